/*
 * Defines a Xamarin.Forms page whose layout comes from its XAML markup.
 */
using Xamarin.Forms;

namespace ApplicationNew2022.Views
{
	public partial class AboutPage : ContentPage
	{
		public AboutPage()
		{
			// Loads the XAML-declared layout into this page.
			InitializeComponent();
		}
	}
}
