namespace TelreVio.CommonControls.UI.ItemsSelection;

/// <summary>
///     ListViewItemSelectionView.xaml 的交互逻辑
/// </summary>
public partial class ListViewItemSelectionView
{
    /// <summary>
    ///     The constructor
    /// </summary>
    public ListViewItemSelectionView()
    {
        // Loads the XAML markup; named elements stay null until this runs.
        InitializeComponent();
    }
}
