/*
 * Adds a user's church, small group, prayer lists, contact permissions and request count to
 * Common's fields.
 */
using System;
using System.Collections.Generic;

namespace GameChanger
{
    class User : Common
    {
        public string church;
        public string smallGroup;
        private List<String> prayers;
        private List<string> prayedFor;
        /// <summary>
        /// Text, email and push permissions all start off, so each one must be turned on
        /// explicitly.
        /// </summary>
        private bool textOK = false;
        private bool emailOK = false;
        private bool pushNotificationsOK = false;
        public bool prayerWarrior = false;
        public int numberOfRequests = 0;
    }
}
