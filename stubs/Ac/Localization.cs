// Replaces the Ac.Mui localization library: the strings of an assembly are read from a plain text
// file beside it, "<assembly name>.<Language>.txt", one key=value a line.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui;

public static class Localization
{
    public static string Language { get; set; } = "en";

    /// <summary>
    /// Looks the key up in the calling assembly's file.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string key, string defaultValue) =>
        GetString(Assembly.GetCallingAssembly(), key, defaultValue, null, false, false);

    /// <summary>
    /// The two flags are not used by this replacement.
    /// </summary>
    public static string GetString(Assembly assembly, string key, string? defaultValue, object[]? arguments,
        bool option1, bool option2)
    {
        string text = ReadStrings(assembly).TryGetValue(key, out var value) ? value : defaultValue ?? key;
        return arguments is { Length: > 0 } ? string.Format(text, arguments) : text;
    }

    /// <summary>
    /// The unnamed text and the two flags are not used by this replacement.
    /// </summary>
    public static string GetString(Assembly assembly, string key, object[]? arguments, string? defaultValue,
        string? text, bool option1, bool option2) =>
        GetString(assembly, key, defaultValue, arguments, option1, option2);

    /// <summary>
    /// Sets the text of the container and of every nested control whose name is a key in the file
    /// of the container's assembly.
    /// </summary>
    public static void SetControlsText(Control container)
    {
        SetControlsText(container, ReadStrings(container.GetType().Assembly));
    }

    private static void SetControlsText(Control control, Dictionary<string, string> strings)
    {
        if (strings.TryGetValue(control.Name, out var text))
        {
            control.Text = text;
        }

        foreach (Control child in control.Controls)
        {
            SetControlsText(child, strings);
        }
    }

    private static Dictionary<string, string> ReadStrings(Assembly assembly)
    {
        var strings = new Dictionary<string, string>();
        string path = Path.Combine(Path.GetDirectoryName(assembly.Location)!,
            assembly.GetName().Name + "." + Language + ".txt");
        if (!File.Exists(path))
        {
            return strings;
        }

        foreach (string line in File.ReadAllLines(path))
        {
            int separator = line.IndexOf('=');
            if (separator > 0)
            {
                strings[line.Substring(0, separator)] = line.Substring(separator + 1);
            }
        }

        return strings;
    }
}
