using Xamarin.Forms;

namespace Mobile_App
{
    /// <summary>
    /// Application entry point; the aquarium list is the first page the user sees.
    /// </summary>
    public class App : Application
    {
        /// <summary>
        /// MainPage is assigned here, so no page exists until OnStart runs.
        /// </summary>
        protected override void OnStart()
        {
            //We want the main page to be our aquarium list page.
            MainPage = new AquariumListPage();
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
