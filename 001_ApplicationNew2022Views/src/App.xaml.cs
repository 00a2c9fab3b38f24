using ApplicationNew2022.Views;
using Xamarin.Forms;

namespace ApplicationNew2022
{
    public partial class App : Application
    {
        /// <summary>
        /// Loads App.xaml first: AboutPage takes its Primary colour from the application's resources.
        /// </summary>
        public App()
        {
            InitializeComponent();
            MainPage = new AboutPage();
        }
    }
}
