using System.Windows.Controls;

namespace TelreVio.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControlFixedSize.xaml
/// </summary>
public partial class FilterSetUserControlFixedSize
{
    public FilterSetUserControlFixedSize()
    {
        // Loads the XAML layout; the control's content stays empty without it.
        InitializeComponent();
    }
}
