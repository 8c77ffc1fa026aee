/*
 * WPF code-behind whose constructor only loads the control's XAML markup.
 */
using System.Windows.Controls;

namespace TelreVio.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    public partial class AdvancedConfigSelectionMainView : UserControl
    {
        public AdvancedConfigSelectionMainView()
        {
            // Without this call, none of the elements declared in the XAML are created.
            InitializeComponent();
        }
    }
}
