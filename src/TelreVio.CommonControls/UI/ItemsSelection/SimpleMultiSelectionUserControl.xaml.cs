using System.Windows.Controls;

namespace TelreVio.CommonControls.UI.ItemsSelection;

/// <summary>
/// The SimpleMultiSelectionUserControl hosts a DataGrid of available items.
/// </summary>
public partial class SimpleMultiSelectionUserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Loads the XAML; the public AvailableItemsDataGrid field stays null until then.
        InitializeComponent();
    }
}
