using System.Xml.Serialization;
using TelreVio.BimCore.Services.ElementProviders;
using TelreVio.CncUtils.Model.FileNamimg.Providers;
using TelreVio.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using TelreVio.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using TelreVio.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using TelreVio.CncWood.Service.CncDataFormat;
using TelreVio.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Ezf = EasyFrameEzf.EasyFrameEzf;

namespace TelreVio.Tests;

public class CncExportTests
{
    [Fact]
    public void MarkingCodeFollowsTextPositionAndRotation()
    {
        var provider = new MarkingTextPositionAndAlignmentProvider();
        var text = new BTLxXml.TextType
        {
            TextYesNo = BtlMarkingTextYesNo.TextNo,
            VerticalPosition = BtlMarkingVerticalPosition.Bottom,
            HorizontalPosition = BtlMarkingHorizontalPosition.Center,
        };

        Assert.Equal(168, provider.CalculateNumber(text));
        text.RotatedAsOverllaping = true;
        Assert.Equal(1093, provider.CalculateNumber(text));
        Assert.Equal(197, provider.CalculateNumber(null!));
    }

    [Fact]
    public void EzxPartsAreFlattenedWithDiameterFromTheElementType()
    {
        var doc = new Document();
        var type = new FamilySymbol(doc, new Parameter("Hole Radius", 0.046875));
        var stud = new Element(doc);
        stud.ChangeTypeId(type.Id);
        var drilled = new Ezf.Part { PartId = "S1", PartUniqueId = stud.UniqueId, CutMe = true };
        var plain = new Ezf.Part { PartId = "P1", PartUniqueId = "none" };
        var component = new Ezf.BuildingComponent { ComponentName = "Wall", Parts = { drilled, plain } };
        var batch = new Ezf.Batch { Jobs = { new() { JobName = "House", Bundles = { new() { BundleName = "B1", BuildingComponents = { component } } } } } };

        var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, new List<EasyFramePartElementWrapper> { new() { P = drilled, E = stud } });

        var first = ezx.ArrayOfEzxPart[0];
        Assert.Equal(("House", "B1", "Wall"), (first.JobName, first.PackageName, first.StructureName));
        Assert.Equal(new[] { false, true }, ezx.ArrayOfEzxPart.Select(p => p.Optionals.DoNotCut));
        Assert.Equal(1.12, first.Optionals.Diameter);
        var xml = new StringWriter();
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(xml, ezx);
        Assert.Single(xml.ToString().Split(new[] { "Diameter=" }, StringSplitOptions.None).Skip(1));
        Assert.Contains("SourceApplication=\"TelreVio.CncWood ", xml.ToString());
    }

    private class IdNameProvider : INameProvider<Element>
    {
        public string GetName(Element element) => "Frame" + element.Id;
    }

    [Fact]
    public void FileNamesGetTheFormatExtension()
    {
        var element = new Element(new Document());

        Assert.Equal("Frame1.btl", FileNameProviderBtl.Create(new IdNameProvider()).GetFileName(element));
        Assert.Equal("Frame1.CDT", FileNameProviderCdt4.Create(new IdNameProvider()).GetFileName(element));
    }

    [Fact]
    public void ElementsProviderGivesOnlyElementsOfTheClass()
    {
        var doc = new Document();
        new Element(doc);
        var symbol = new FamilySymbol(doc);
        new Dimension(doc);

        Assert.Equal(new Element[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
    }
}
