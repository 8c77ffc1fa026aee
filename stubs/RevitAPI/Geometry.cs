// Stand-in for the Revit API (the host program is not rebuilt): points, curves, planes and transforms.
namespace Autodesk.Revit.DB;

public class XYZ
{
    private const double Tolerance = 1e-9;

    public XYZ(double x, double y, double z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public static XYZ Zero { get; } = new(0, 0, 0);

    public double X { get; }
    public double Y { get; }
    public double Z { get; }

    public static XYZ operator +(XYZ a, XYZ b) => new(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

    public static XYZ operator -(XYZ a, XYZ b) => new(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

    public static XYZ operator -(XYZ a) => new(-a.X, -a.Y, -a.Z);

    public static XYZ operator *(XYZ a, double value) => new(a.X * value, a.Y * value, a.Z * value);

    public static XYZ operator *(double value, XYZ a) => a * value;

    public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

    public double GetLength() => Math.Sqrt(DotProduct(this));

    public XYZ Normalize() => GetLength() < Tolerance ? Zero : this * (1 / GetLength());

    public double DistanceTo(XYZ other) => (this - other).GetLength();

    public bool IsAlmostEqualTo(XYZ other) => DistanceTo(other) < Tolerance;

    public override string ToString() => FormattableString.Invariant($"({X:F9}, {Y:F9}, {Z:F9})");
}

public abstract class Curve
{
    public abstract bool IsBound { get; }

    public abstract XYZ GetEndPoint(int index);

    public abstract Curve CreateTransformed(Transform transform);
}

public class Line : Curve
{
    private Line(XYZ origin, XYZ direction, double length, bool isBound)
    {
        Origin = origin;
        Direction = direction.Normalize();
        Length = length;
        IsBound = isBound;
    }

    public XYZ Origin { get; }
    public XYZ Direction { get; }
    public double Length { get; }
    public override bool IsBound { get; }

    public static Line CreateBound(XYZ start, XYZ end) => new(start, end - start, start.DistanceTo(end), true);

    public static Line CreateUnbound(XYZ origin, XYZ direction) => new(origin, direction, double.PositiveInfinity, false);

    public override XYZ GetEndPoint(int index)
    {
        if (!IsBound || index < 0 || index > 1)
            throw new InvalidOperationException("The curve has no end point " + index + ".");
        return index == 0 ? Origin : Origin + Direction * Length;
    }

    public override Curve CreateTransformed(Transform transform) =>
        new Line(transform.OfPoint(Origin), transform.OfVector(Direction), Length, IsBound);
}

public class Plane
{
    private Plane(XYZ normal, XYZ origin)
    {
        Normal = normal.Normalize();
        Origin = origin;
    }

    public XYZ Normal { get; }
    public XYZ Origin { get; }

    public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new(normal, origin);
}

/// <summary>
/// Only the identity and translations are made here, so a vector is never changed.
/// </summary>
public class Transform
{
    private readonly XYZ _translation;

    private Transform(XYZ translation) => _translation = translation;

    public static Transform Identity => new(XYZ.Zero);

    public static Transform CreateTranslation(XYZ translation) => new(translation);

    public XYZ OfPoint(XYZ point) => point + _translation;

    public XYZ OfVector(XYZ vector) => vector;
}

public class Reference
{
}

public class ReferenceArray
{
}
