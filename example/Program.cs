// Does the host's part: makes a document with framing parts, exports an EZF batch of them to EZX,
// and prints the export file names and a BTL marking code.
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using TelreVio.CncUtils.Model.FileNamimg.Providers;
using TelreVio.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using TelreVio.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using TelreVio.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using TelreVio.CncWood.Service.CncDataFormat;
using TelreVio.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Ezf = EasyFrameEzf.EasyFrameEzf;

var document = new Document();
var studType = new FamilySymbol(document, new Parameter("Hole Radius", 0.046875));
var stud = new Element(document);
stud.ChangeTypeId(studType.Id);
var plate = new Element(document);
plate.ChangeTypeId(studType.Id);

Ezf.Part Part(string id, Element? element, bool cutMe) => new()
{
    PartId = id,
    PartUniqueId = element?.UniqueId ?? id,
    Material = "SPF 2x4",
    PartTypeName = "Stud",
    FamilyTypeId = int.Parse(studType.Id.ToString()),
    CutMe = cutMe,
    ElevationPoints = { new() { X = 0, Y = 0 }, new() { X = 92.625, Y = 0 } },
};

var parts = new List<Ezf.Part> { Part("S1", stud, true), Part("P1", plate, true), Part("B1", null, false) };
var component = new Ezf.BuildingComponent { ComponentName = "Wall W1" };
component.Parts.AddRange(parts);
var bundle = new Ezf.Bundle { BundleName = "Bundle 1", BuildingComponents = { component } };
var batch = new Ezf.Batch { Jobs = { new() { JobName = "House 12", Bundles = { bundle } } } };
var wrappers = new List<EasyFramePartElementWrapper>
{
    new() { P = parts[0], E = stud },
    new() { P = parts[1], E = plate },
};

var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, wrappers);
new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(Console.Out, ezx);
Console.WriteLine();

INameProvider<Element> names = new ElementIdNameProvider();
Console.WriteLine("CDT file: " + FileNameProviderCdt4.Create(names).GetFileName(stud));
Console.WriteLine("BTL file: " + FileNameProviderBtl.Create(names).GetFileName(stud));
var text = new BTLxXml.TextType { TextYesNo = BtlMarkingTextYesNo.TextYes, VerticalPosition = BtlMarkingVerticalPosition.Top, HorizontalPosition = BtlMarkingHorizontalPosition.Left };
Console.WriteLine("BTL marking code (text, top, left): " + new MarkingTextPositionAndAlignmentProvider().CalculateNumber(text));

internal class ElementIdNameProvider : INameProvider<Element>
{
    public string GetName(Element element) => "Frame_" + element.Id;
}
