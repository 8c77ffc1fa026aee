/*
 * Gathers theme resources: one common set shared by all themes, plus a lookup from each theme type
 * to its own resources.
 */
using System.Collections.Generic;

namespace TelreVio.Wpf.Styles;
internal class AvailableThemeResources
{
	public IThemeResources CommonResources { get; set; }
	public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

	public AvailableThemeResources()
	{
		CommonResources = new CommonTheme();

		// Add throws on a repeated key, so each theme type may appear only once.
		ThemesResources.Add(ThemeType.Light, new LightTheme());
		ThemesResources.Add(ThemeType.Dark, new DarkTheme());
	}
}
