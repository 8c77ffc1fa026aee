// Stand-in for the Revit API (the host program is not rebuilt): documents, elements and parameters.
namespace Autodesk.Revit.DB;

public class ElementId
{
    private readonly int _value;

    public ElementId(int value) => _value = value;

    public override string ToString() => _value.ToString();

    public override bool Equals(object? obj) => obj is ElementId other && other._value == _value;

    public override int GetHashCode() => _value;
}

public class Document
{
    internal readonly List<Element> Elements = new();

    public Element? GetElement(ElementId id) => Elements.Find(e => e.Id.Equals(id));
}

public class Element
{
    private readonly List<Parameter> _parameters;
    private ElementId _typeId = new(-1);

    public Element(Document document, params Parameter[] parameters)
    {
        Document = document;
        _parameters = parameters.ToList();
        document.Elements.Add(this);
        Id = new ElementId(document.Elements.Count);
    }

    public ElementId Id { get; }
    public string UniqueId { get; } = Guid.NewGuid().ToString();
    public Document Document { get; }
    public Location? Location { get; set; }

    public Parameter? LookupParameter(string name) => _parameters.Find(p => p.Name == name);

    public ElementId GetTypeId() => _typeId;

    public ElementId ChangeTypeId(ElementId typeId) => _typeId = typeId;
}

public class ElementType : Element
{
    public ElementType(Document document, params Parameter[] parameters) : base(document, parameters) { }
}

public class FamilySymbol : ElementType
{
    public FamilySymbol(Document document, params Parameter[] parameters) : base(document, parameters) { }
}

public class Dimension : Element
{
    public Dimension(Document document, params Parameter[] parameters) : base(document, parameters) { }
}

public class IndependentTag : Element
{
    public IndependentTag(Document document, params Parameter[] parameters) : base(document, parameters) { }
}

public class Parameter
{
    private readonly double _value;

    public Parameter(string name, double value)
    {
        Name = name;
        _value = value;
    }

    internal string Name { get; }

    public double AsDouble() => _value;
}

public class FilteredElementCollector
{
    private IEnumerable<Element> _elements;

    public FilteredElementCollector(Document document) => _elements = document.Elements;

    public FilteredElementCollector OfClass(Type type)
    {
        _elements = _elements.Where(type.IsInstanceOfType);
        return this;
    }

    public IList<Element> ToElements() => _elements.ToList();
}

public class Location
{
}

public class LocationCurve : Location
{
    public LocationCurve(Curve curve) => Curve = curve;

    public Curve Curve { get; set; }
}
