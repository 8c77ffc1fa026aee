namespace TelreVio.Wpf.Styles;
public enum ThemeType
{
	Light,
	Dark
}
