// Stand-in for Android.Runtime.ResourceIdManager of the Xamarin.Android runtime, which exists only
// on an Android device. The resource tables call UpdateIdValues() from their static constructors;
// off a device there are no ids to update, so it does nothing and the tables keep their values.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
