using System.Windows.Controls;

namespace TelreVio.CommonControls.UI.Ordering;

public class OrderByView : UserControl
{
}
