/*
 * Lets hash-based collections compare Revit lines with LineUtils.AreLinesEqual, hashing the
 * concatenated start and end point strings.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TelreVio.Geometry;

public class LineComparer : IEqualityComparer<Line>
{
	public bool Equals(Line x, Line y)
	{
		return LineUtils.AreLinesEqual(x, y);
	}

	public int GetHashCode(Line obj)
	{
		try
		{
			return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString())
				.GetHashCode();
		}
		catch
		{
		}

		// Reached only when reading or formatting an endpoint throws.
		return obj.GetHashCode();
	}
}
