namespace TelreVio.Wpf.Styles;
public interface IThemeResources
{
}
