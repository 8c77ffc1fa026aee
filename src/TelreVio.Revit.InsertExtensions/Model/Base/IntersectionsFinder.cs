using TelreVio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelreVio.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace TelreVio.Revit.InsertExtensions.Model.Base
{
    public class IntersectionsFinder
    {
        private const double Tolerance = 1e-9;

        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.FindElements(_elementHost, _rule);
        }

        /// <summary>
        /// For each plane, takes the point where the unbound line crosses it, and from there follows each
        /// direction to the location lines of the found elements. Each hit gives the element, its
        /// transform, its moved location line, the hit point and the line from the plane point to the hit.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (Tuple<Element, Transform> found in GetIntersectingElementsLight())
            {
                if (!(found.Item1.Location is LocationCurve { Curve: Line location }))
                {
                    continue;
                }

                Line elementLine = (Line)location.CreateTransformed(found.Item2);
                foreach (Plane plane in elementPlanes)
                {
                    double along = intersectionLine.Direction.DotProduct(plane.Normal);
                    if (Math.Abs(along) < Tolerance)
                    {
                        continue;
                    }

                    XYZ planePoint = intersectionLine.Origin + intersectionLine.Direction * ((plane.Origin - intersectionLine.Origin).DotProduct(plane.Normal) / along);
                    foreach (XYZ direction in intersectionSearchDirections)
                    {
                        XYZ hit = GetRayHit(planePoint, direction.Normalize(), elementLine);
                        if (hit != null)
                        {
                            yield return Tuple.Create(found.Item1, found.Item2, elementLine, hit, Line.CreateBound(planePoint, hit));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The point where the ray meets the bound line, or null when it misses or runs parallel.
        /// </summary>
        private static XYZ GetRayHit(XYZ start, XYZ direction, Line line)
        {
            double cosine = direction.DotProduct(line.Direction);
            double denominator = 1 - cosine * cosine;
            if (denominator < Tolerance)
            {
                return null;
            }

            XYZ offset = start - line.Origin;
            double alongRay = (cosine * offset.DotProduct(line.Direction) - offset.DotProduct(direction)) / denominator;
            double alongLine = (offset.DotProduct(line.Direction) - cosine * offset.DotProduct(direction)) / denominator;
            XYZ hit = start + direction * alongRay;
            if (alongRay < -Tolerance || alongLine < -Tolerance || alongLine > line.Length + Tolerance
                || !hit.IsAlmostEqualTo(line.Origin + line.Direction * alongLine))
            {
                return null;
            }

            return hit;
        }
    }
}
