using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;
using TelreVio.Revit.Extentions.Common.Controls;
using TelreVio.SmartBrowser.Mui;
using TelreVio.SplitExtentions.HelperClasses;

namespace TelreVio.Tests;

public class LocalizationTests : IDisposable
{
    private readonly List<string> _files = new();

    private void WriteStrings(Type typeOfAssembly, string language, params string[] lines)
    {
        Assembly assembly = typeOfAssembly.Assembly;
        string path = Path.Combine(Path.GetDirectoryName(assembly.Location)!, $"{assembly.GetName().Name}.{language}.txt");
        File.WriteAllLines(path, lines);
        _files.Add(path);
    }

    public void Dispose()
    {
        Localization.Language = "en";
        _files.ForEach(File.Delete);
    }

    private class LocalizedForm : Form
    {
    }

    [Fact]
    public void DescriptionWrapsTheLocalizedTextOrTheDefault()
    {
        WriteStrings(typeof(LocalizedAttributeSplitExtensions), "en", "keySplit=Split wall");

        Assert.Equal("[Split wall]", new LocalizedAttributeSplitExtensions("keySplit", "Split", "[", "]").Description);
        Assert.Equal("[Join]", new LocalizedAttributeSplitExtensions("keyUnknown", "Join", "[", "]").Description);
    }

    [Fact]
    public void SmartBrowserReadsItsOwnFileOrTheCallersFile()
    {
        WriteStrings(typeof(SmartBrowserMui), "en", "title=Smart Browser");
        WriteStrings(typeof(LocalizationTests), "en", "count={0} of {1} elements", "title=Caller");

        Assert.Equal("Smart Browser", SmartBrowserMui.GetString("title", "Browser"));
        Assert.Equal("2 of 5 elements", SmartBrowserMui.GetString("count", new object[] { 2, 5 }));
    }

    [Fact]
    public void SetControlsTextSetsTheFormAndItsNestedControls()
    {
        WriteStrings(typeof(LocalizationTests), "en", "formMain=Main", "buttonOk=OK");
        using var form = new LocalizedForm { Name = "formMain", Text = "form" };
        var panel = new Panel { Name = "panel", Text = "panel" };
        var button = new Button { Name = "buttonOk", Text = "button" };
        panel.Controls.Add(button);
        form.Controls.Add(panel);

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal(new[] { "Main", "panel", "OK" }, new[] { form.Text, panel.Text, button.Text });
    }

    [Fact]
    public void GroupFieldsAreTranslatedOnlyInOtherLanguages()
    {
        Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));

        Localization.Language = "de";
        Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
        WriteStrings(typeof(ListViewFieldsTranslation), "de", "labelOther=Andere");
        Assert.Equal("Andere", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("Constraints", ListViewFieldsTranslation.TranslateGroupField("Constraints"));
    }
}
