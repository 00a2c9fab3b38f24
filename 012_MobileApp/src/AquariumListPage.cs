using Xamarin.Forms;

namespace Mobile_App
{
    /// <summary>
    /// The aquarium list, the app's first page. The app holds no aquarium data yet, so the list
    /// starts empty.
    /// </summary>
    public class AquariumListPage : ContentPage
    {
        public AquariumListPage()
        {
            Title = "Aquariums";
            Content = new ListView();
        }
    }
}
