/*
 * A Xamarin.Forms page whose constructor loads its content from the matching XAML markup.
 */
using Xamarin.Forms;

namespace ReadWord4Word.Views
{
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            InitializeComponent();
        }
    }
}
