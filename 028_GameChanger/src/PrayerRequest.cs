/*
 * Stores one prayer request's text, timing, distribution and answered state on top of Common's
 * fields.
 */
using System;

namespace GameChanger
{
    class PrayerRequest : Common
    {
        public long prayerNumber;
        public string request;
        public DateTime created;
        public string distribution;
        public string urgency;
        private DateTime refreshed;
        /// <summary>
        /// New requests start as unanswered.
        /// </summary>
        public bool answered = false;
        private DateTime answeredDT;
        private DateTime expired;

        /// <summary>
        /// One static count is shared across all requests.
        /// </summary>
        public static int prayerCount = 0;

    }
}
