using System.Windows.Controls;

namespace TelreVio.CommonControls.LoadFamilies;

/// <summary>
/// Interaction logic for MultiSelectItemsWithButtonControl.xaml
/// </summary>
public partial class MultiSelectItemsWithButtonControl
{
    public MultiSelectItemsWithButtonControl()
    {
        // Must run first, since it creates dgPersonalLibrary from the XAML.
        InitializeComponent();
    }
}
