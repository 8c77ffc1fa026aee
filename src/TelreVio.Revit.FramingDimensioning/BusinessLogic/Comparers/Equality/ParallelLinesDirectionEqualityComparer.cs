/*
 * Compares Revit lines only by their Direction vectors, passing both equality and hashing to one
 * vector comparer, so a line's position never affects the result.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TelreVio.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;
        
        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line? line1, Line? line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Hashes the same Direction through the same comparer that Equals uses, which keeps lines
        /// that compare equal in the same hash bucket.
        /// </summary>
        public int GetHashCode(Line line)
        {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
