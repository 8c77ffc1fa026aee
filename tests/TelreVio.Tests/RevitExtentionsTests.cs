using System.Windows.Forms;
using TelreVio.Revit.Extentions.Calculate.Heating;
using TelreVio.Revit.Extentions.Common.Controls;
using TelreVio.Revit.Extentions.Forms;

namespace TelreVio.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void RadiatorSymbolInfoListsTypeIdPowerAndLength()
    {
        var doc = new Document();
        new Element(doc);
        var info = new RadiatorSymbolInfo(new FamilySymbol(doc), 1500, 2);

        Assert.Equal("symbolId=2;Power=1500;Length=2", info.ToString());
    }

    [Fact]
    public void SorterRestoresDefaultOrder()
    {
        var rows = new List<ListViewFieldsOrderListClass>
        {
            new(new ListViewItem("Width"), 0, 2, true),
            new(new ListViewItem("Name"), 1, 0, false),
            new(new ListViewItem("Height"), 2, 1, true),
        };

        rows.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { "Name", "Height", "Width" }, rows.Select(r => r.clone.Text));
    }

    private static FailureProcessingResult Preprocess(FailureDefinitionId id, params FailureResolutionType[] attempted)
    {
        var messages = new Dictionary<FailureMessageAccessor, IList<FailureResolutionType>>
        {
            [new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()))] = new List<FailureResolutionType>(),
            [new FailureMessageAccessor(id)] = attempted,
        };
        return new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(messages));
    }

    [Fact]
    public void SwallowerRollsBackRepeatedOrTypeFailuresOnly()
    {
        var other = new FailureDefinitionId(Guid.NewGuid());
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);

        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(other, FailureResolutionType.Default,
            FailureResolutionType.DeleteElements, FailureResolutionType.SetValue));
        Console.SetOut(console);
        Assert.Contains("Cannot resolve failures", output.ToString());
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
        Assert.Equal(FailureProcessingResult.Continue, Preprocess(other, FailureResolutionType.Default));
    }
}
