using System.Windows.Controls;

namespace TelreVio.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControl.xaml
/// </summary>
public partial class FilterSetUserControl
{
    public FilterSetUserControl()
    {
        // Loads the XAML layout; the control's content stays empty without it.
        InitializeComponent();
    }
}
