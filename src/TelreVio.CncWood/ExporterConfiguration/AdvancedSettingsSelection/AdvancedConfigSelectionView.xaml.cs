/*
 * Same pattern: a WPF user control with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace TelreVio.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
   public partial class AdvancedConfigSelectionView : UserControl
   {
      public AdvancedConfigSelectionView()
      {
         InitializeComponent();
      }
   }
}
