/*
 * Defines a WPF user control whose constructor only loads its XAML-declared content.
 */
using System.Windows.Controls;

namespace WpfTemplate.UserControls {
	public partial class Star : UserControl {
		public Star() {
			InitializeComponent();
		}
	}
}
