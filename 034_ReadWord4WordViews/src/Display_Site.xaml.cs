/*
 * Code-behind for a Xamarin.Forms page built entirely from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ReadWord4Word.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Display_Site : ContentPage
    {
        public Display_Site()
        {
            // Creates the XAML-declared controls; named elements stay null until this call.
            InitializeComponent();
        }
    }
}
