using System.Windows.Controls;

namespace TelreVio.Wpf.Styles.CustomTemplates.IconButtons;
public class IconButton : Button
{
}
