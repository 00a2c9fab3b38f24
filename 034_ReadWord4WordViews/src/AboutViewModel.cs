using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ReadWord4Word.ViewModels
{
    /// <summary>
    /// Binding context of AboutPage: its title and the command behind its "Learn more" button.
    /// </summary>
    public class AboutViewModel
    {
        public string Title { get; } = "About";

        public ICommand OpenWebCommand { get; }

        public AboutViewModel()
        {
#pragma warning disable CS0618 // Device.OpenUri: Xamarin.Essentials' Browser has no implementation here
            OpenWebCommand = new Command(() => Device.OpenUri(new Uri("https://www.biblegateway.com/")));
#pragma warning restore CS0618
        }
    }
}
