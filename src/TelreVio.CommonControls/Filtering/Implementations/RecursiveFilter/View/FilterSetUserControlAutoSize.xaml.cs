using System.Windows.Controls;

namespace TelreVio.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControlAutoSize.xaml
/// </summary>
public partial class FilterSetUserControlAutoSize
{
    public FilterSetUserControlAutoSize()
    {
        // Loads the XAML layout; the control's content stays empty without it.
        InitializeComponent();
    }
}
