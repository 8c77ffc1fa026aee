/*
 * Code-behind for a WPF user control whose only behavior is loading its XAML layout.
 */
using System.Windows.Controls;

using TelreVio.CommonControls.UI;

namespace TelreVio.CncWood.ExporterConfiguration.ExportSaveLocations
{
	/// <summary>
	/// Interaction logic for ExportPersistanceSelectionView.xaml
	/// </summary>
	public partial class ExportPersistanceSelection : UserControl
	{
		public ExportPersistanceSelection()
		{
			// Builds this control's element tree from its XAML markup.
			InitializeComponent();
		}
	}
}
