namespace TelreVio.Wpf.Styles;
public class WpfStylesPreload
{
}
