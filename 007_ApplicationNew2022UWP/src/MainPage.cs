namespace ApplicationNew2022.UWP
{
    /// <summary>
    /// The page App.OnLaunched navigates to: it hosts the shared Xamarin.Forms app.
    /// </summary>
    public sealed class MainPage : Xamarin.Forms.Platform.UWP.WindowsPage
    {
        public MainPage()
        {
            LoadApplication(new ApplicationNew2022.App());
        }
    }
}
