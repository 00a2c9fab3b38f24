/*
 * Base class for Church, PrayerRequest, SmallGroup and User. It holds login, contact, address and
 * notification-setting fields, plus one NLog logger.
 */
using NLog;

namespace GameChanger
{
    class Common
    {
        public string UserName;
        public string Password;

        /// <summary>
        /// These private fields are not reachable from the derived classes.
        /// </summary>
        private string FirstName;
        private string LastName;
        private string cellPhone;

        public string StreetAddress;
        public string City;
        public string State;
        public string Country = "USA";

        private string emailAddress;

        private int updateFrequency;
        private bool pushNotifications;
        private bool unLock = false;

        /// <summary>
        /// Every subclass shares this one logger, which is named after Common, the class that
        /// declares the field.
        /// </summary>
        public static Logger logger = LogManager.GetCurrentClassLogger();
    }
}
