using TelreVio.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using TelreVio.GeometryAnalyzer.Models;
using TelreVio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelreVio.Revit.InsertExtensions.Model;
using TelreVio.Revit.InsertExtensions.Model.Base;
using TelreVio.Revit.InsertExtensions.Searching.ElementSearchers;

namespace TelreVio.Tests;

public class GeometryAnalysisTests
{
    [Fact]
    public void EmptyPrecollectorReturnsItsOwnCuts()
    {
        var precollector = new CutsPrecollectorEmpty();
        precollector.Cuts.Add(new CutInfo());

        Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null!, new List<FaceInfo> { new() }));
    }

    private class Searcher : IElementSearcher
    {
        public List<Tuple<Element, Transform>> Found = new();

        public IEnumerable<Tuple<Element, Transform>> FindElements(ElementHost elementHost, SDRule rule) => Found;
    }

    private class Finder : CachedIntersectionFinder
    {
        public Finder(ElementHost host, IElementSearcher searcher) : base(host, new SDRule(), searcher) { }

        public List<Tuple<Element, Transform, Line, XYZ, Line>> Find(Line line, List<Plane> planes, List<XYZ> directions) =>
            GetIntesectingElements(line, planes, directions).ToList();

        public List<Tuple<Element, Transform>> FindLight() => GetIntersectingElementsLight().ToList();
    }

    private static Element Beam(Document doc, double x, double y0, double y1) =>
        new(doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(x, y0, -1), new XYZ(x, y1, -1))) };

    [Fact]
    public void CachedFinderHitsCrossedBeamsAndKeepsItsFirstResults()
    {
        var doc = new Document();
        var up = Transform.CreateTranslation(new XYZ(0, 0, 1));
        Element crossed = Beam(doc, 5, -1, 1), beside = Beam(doc, 5, 2, 4);
        var searcher = new Searcher();
        searcher.Found.AddRange(new[] { crossed, beside, new Element(doc) }.Select(e => Tuple.Create(e, up)));
        var finder = new Finder(new ElementHost(new Element(doc)), searcher);
        var vertical = Line.CreateUnbound(new XYZ(0, 0, -3), new XYZ(0, 0, 1));
        var planes = new List<Plane>
        {
            Plane.CreateByNormalAndOrigin(new XYZ(0, 0, 1), XYZ.Zero),
            Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), XYZ.Zero),
        };

        var hits = finder.Find(vertical, planes, new List<XYZ> { new(1, 0, 0), new(0, 1, 0) });

        var hit = Assert.Single(hits);
        Assert.Same(crossed, hit.Item1);
        Assert.True(hit.Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(5, -1, 0)));
        Assert.True(hit.Item4.IsAlmostEqualTo(new XYZ(5, 0, 0)));
        Assert.True(hit.Item5.GetEndPoint(0).IsAlmostEqualTo(XYZ.Zero) && hit.Item5.GetEndPoint(1).IsAlmostEqualTo(hit.Item4));
        searcher.Found.Clear();
        Assert.Same(hit, Assert.Single(finder.Find(vertical, planes, new List<XYZ> { new(-1, 0, 0) })));
        Assert.Equal(3, finder.FindLight().Count);
    }
}
