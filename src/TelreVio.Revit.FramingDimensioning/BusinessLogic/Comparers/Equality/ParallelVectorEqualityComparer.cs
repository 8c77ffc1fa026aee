using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TelreVio.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Parallel or opposite vectors are equal, whatever their lengths.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const int HashDigits = 6;

        public bool Equals(XYZ? vector1, XYZ? vector2)
        {
            XYZ direction1 = vector1.Normalize();
            XYZ direction2 = vector2.Normalize();
            return direction1.IsAlmostEqualTo(direction2) || direction1.IsAlmostEqualTo(-direction2);
        }

        public int GetHashCode(XYZ vector)
        {
            // Opposite vectors are turned one way first, so they hash alike.
            XYZ direction = vector.Normalize();
            double first = Math.Abs(direction.X) > 1e-9 ? direction.X : Math.Abs(direction.Y) > 1e-9 ? direction.Y : direction.Z;
            if (first < 0)
            {
                direction = -direction;
            }

            // Adding zero turns a negative zero into zero, which hashes the same.
            return Tuple.Create(Math.Round(direction.X, HashDigits) + 0.0, Math.Round(direction.Y, HashDigits) + 0.0,
                Math.Round(direction.Z, HashDigits) + 0.0).GetHashCode();
        }
    }
}
