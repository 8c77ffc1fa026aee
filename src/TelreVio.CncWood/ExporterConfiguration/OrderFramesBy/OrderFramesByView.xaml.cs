using System.Windows.Controls;

namespace TelreVio.CncWood.ExporterConfiguration.OrderFramesBy
{
	/// <summary>
	/// Interaction logic for OrderFramesByView.xaml
	/// </summary>
	public partial class OrderFramesByView : UserControl
	{
		public OrderFramesByView()
		{
			// Creates OrderByControl and OrderMembersByControl; both are null before this call.
			InitializeComponent();
		}
	}
}
