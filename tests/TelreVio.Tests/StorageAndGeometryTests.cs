using TelreVio.ElementExtentions.StorageClasses;
using TelreVio.Geometry;
using TelreVio.Revit.ExcelReader.Utils;
using TelreVio.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using TelreVio.Revit.FramingDimensioning.BusinessLogic.Measure;
using TelreVio.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace TelreVio.Tests;

public class StorageAndGeometryTests
{
    private static Line L(double x0, double y0, double x1, double y1) => Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

    [Fact]
    public void DeleteRemovesOnlyTheFirstItemOfTheInsertedElement()
    {
        var doc = new Document();
        Element host = new(doc), inserted = new(doc), other = new(doc);
        var data = new InsertedElementData();
        var first = data.AddItem(host, inserted);
        var second = data.AddItem(other, inserted);
        var third = data.AddItem(host, other);

        data.Delete(doc.GetElement(inserted.Id)!);

        Assert.Equal(new[] { second, third }, data.Items);
    }

    [Fact]
    public void ArgumentValueIsReadThroughItsInterface()
    {
        IArgument<string> argument = new Argument<string>("sheet");
        Assert.Equal("sheet", argument.Value);
    }

    [Fact]
    public void LineComparerMatchesEndPointsInOrder()
    {
        var comparer = new LineComparer();
        Assert.True(comparer.Equals(L(0, 0, 1, 2), L(0, 0, 1, 2)));
        Assert.Equal(comparer.GetHashCode(L(0, 0, 1, 2)), comparer.GetHashCode(L(0, 0, 1, 2)));
        Assert.False(comparer.Equals(L(0, 0, 1, 2), L(1, 2, 0, 0)));
        var unbound = Line.CreateUnbound(XYZ.Zero, new XYZ(1, 0, 0));
        Assert.Equal(unbound.GetHashCode(), comparer.GetHashCode(unbound));
    }

    [Fact]
    public void ParallelLinesComparerGroupsParallelAndOppositeLines()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        Line line = L(0, 0, 1, 1), parallel = L(5, 3, 7, 5), opposite = L(2, 0, -1, -3);
        Assert.True(comparer.Equals(line, parallel));
        Assert.True(comparer.Equals(line, opposite));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(parallel));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
        Assert.False(comparer.Equals(line, L(0, 0, 1, -1)));
    }

    [Fact]
    public void MeasurementMovesItsLineAndKnowsSlopedCategory()
    {
        var measurement = new MeasurementBase { MeasureLine = L(1, 1, 1, 4) };
        Assert.False(measurement.IsSlopedStrFraming());

        measurement.MoveTo(new XYZ(5, 0, 2));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(5, 0, 2)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(5, 3, 2)));
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }
}
