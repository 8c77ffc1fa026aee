/*
 * Code-behind for a WPF user control whose sole behavior is loading its XAML layout.
 */
using System.Windows.Controls;

using TelreVio.CommonControls.UI;

namespace TelreVio.CncWood.ExporterConfiguration.ProjectInfo
{
	/// <summary>
	/// Interaction logic for ProjectInformationView.xaml
	/// </summary>
	public partial class ProjectInformationView : UserControl
	{
		public ProjectInformationView()
		{
			// Creates the XAML-declared elements for this instance.
			InitializeComponent();
		}
	}
}
