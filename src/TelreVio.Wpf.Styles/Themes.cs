namespace TelreVio.Wpf.Styles;
public class CommonTheme : IThemeResources
{
}

public class LightTheme : IThemeResources
{
}

public class DarkTheme : IThemeResources
{
}
