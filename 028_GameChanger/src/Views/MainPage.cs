using Xamarin.Forms;

namespace GameChanger.Views
{
    /// <summary>
    /// The app's first page.
    /// </summary>
    public class MainPage : ContentPage
    {
    }
}
