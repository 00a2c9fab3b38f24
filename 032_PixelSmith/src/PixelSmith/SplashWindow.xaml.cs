/*
 * Defines a WPF window whose constructor only loads its XAML-declared content.
 */
using System.Windows;

namespace PixelSmith {
	public partial class SplashWindow : Window {
		public SplashWindow() {
			InitializeComponent();
		}
	}
}
