using ReadWord4Word.Views;
using Xamarin.Forms;

namespace ReadWord4Word
{
    public partial class App : Application
    {
        /// <summary>
        /// Loads App.xaml first: AboutPage takes its Primary colour from the application's resources.
        /// The main page shows the About page and Display_Site as tabs.
        /// </summary>
        public App()
        {
            InitializeComponent();
            MainPage = new TabbedPage { Children = { new AboutPage(), new Display_Site() } };
        }
    }
}
