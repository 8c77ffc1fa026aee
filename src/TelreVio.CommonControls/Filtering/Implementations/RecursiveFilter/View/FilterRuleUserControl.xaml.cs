using System.Windows.Controls;

namespace TelreVio.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterRuleUserControl.xaml
/// </summary>
public partial class FilterRuleUserControl
{
    public FilterRuleUserControl()
    {
        // Creates cbSearchBy, cbFilterCriterias and tbSearch; they are null before this.
        InitializeComponent();
    }
}
