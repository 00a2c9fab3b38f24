namespace MauiTest1
{
    public partial class Resource
    {
        public partial class Style
        {
            static Style ()
            {
                // The static constructor runs this once, before any Style member is first
                // accessed.
                Android.Runtime.ResourceIdManager.UpdateIdValues ();
            }

            /// <summary>
            /// A private constructor blocks instantiation.
            /// </summary>
            private Style ()
            {
            }
        }

    }
}
