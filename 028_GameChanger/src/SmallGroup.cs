/*
 * Describes a small group by its leader and number.
 */
namespace GameChanger
{
    class SmallGroup : Common
    {
        public string leader;

        public int smallGroupNumber;
        /// <summary>
        /// This count is shared by all groups, not kept per group.
        /// </summary>
        public static int numberOfMembers = 0;

    }
}
