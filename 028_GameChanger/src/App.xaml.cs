/*
 * Starts the Xamarin.Forms app. The constructor loads the XAML, registers one data store with
 * DependencyService, and then sets the main page.
 */
using GameChanger.Services;
using GameChanger.Views;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GameChanger
{
    public partial class App : Application
    {
        //local testing
        public static string AzureBackendUrl = DeviceInfo.Platform == DevicePlatform.Android ? "http://10.0.2.2:5000" : "http://localhost:5000";

        /// <summary>
        /// The constructor reads this flag once to pick the store, so changing it after startup
        /// does not change what is registered.
        /// </summary>
        public static bool UseMockDataStore = true;

        public App()
        {
            InitializeComponent();

            // The store is registered before MainPage is built, so it is already available if the
            // page resolves it while being constructed.
            if (UseMockDataStore)
                DependencyService.Register<MockDataStore>();
            else
                DependencyService.Register<AzureDataStore>();
            MainPage = new MainPage();
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
