/*
 * Holds a church's descriptive fields on top of the login and address fields inherited from
 * Common.
 */
namespace GameChanger
{
    class Church : Common
    {
        public string churchName;
        public string leader;
        public string streetAddress;
        public string city;
        public string state;
        public string country = "USA";
        public string denomination;

        /// <summary>
        /// These counters are static, so one pair is shared by all Church instances rather than
        /// kept per church.
        /// </summary>
        public static int numberOfSmallGroups = 0;
        public static int numberOfMembers = 0;

    }
}
