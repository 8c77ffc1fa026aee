/*
 * Code-behind for a WPF user control with no logic beyond loading its markup.
 */
using System.Windows.Controls;

using TelreVio.CommonControls.UI;

namespace TelreVio.CncWood.ExporterConfiguration.FileVersion
{
	/// <summary>
	/// Interaction logic for FileVersionSelection.xaml
	/// </summary>
	public partial class FileVersionSelection : UserControl
	{
		public FileVersionSelection()
		{
			// Named elements from the markup exist only after this call.
			InitializeComponent();
		}
	}
}
