namespace TelreVio.CommonControls.LoadFamilies;

/// <summary>
/// Interaction logic for MultiSelectItemsControlListView.xaml
/// </summary>
public partial class MultiSelectItemsControlListView
{
    public MultiSelectItemsControlListView()
    {
        // Must run first, since it creates lvProvidedLibraries from the XAML.
        InitializeComponent();
    }
}
