/*
 * Memoizes the two element searches of the base IntersectionsFinder: each search runs once on its
 * first call, its results are materialized into a list, and every later call on the same instance
 * returns that list.
 */
using TelreVio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelreVio.Revit.InsertExtensions.Model.Base;
using TelreVio.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelreVio.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder: IntersectionsFinder
    {
        /// <summary>
        /// Stays null until the first full search; an empty result is still cached because ToList
        /// yields an empty list, not null.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // The arguments matter only on this first call; later calls return the stored list
                // even when given a different line, planes or directions.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if(_cachedAroundElementsLight == null)
            {
                // Cached separately from the full search, so calling one does not fill the other.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }   

            return _cachedAroundElementsLight;
        }
    }
}
