using System.Windows;

namespace PixelSmith {
	public partial class App : System.Windows.Application {
	}
}
