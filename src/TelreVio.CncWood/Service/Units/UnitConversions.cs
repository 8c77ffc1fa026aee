using System;
using Autodesk.Revit.DB;

namespace TelreVio.Revit.UnitUtilities
{
    public static class UnitConversions
    {
        /// <summary>
        /// Converts feet, the API's internal length unit, to decimal inches rounded to the given digits.
        /// </summary>
        public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(this double feet, Document document, int digits)
        {
            return Math.Round(feet * 12, digits);
        }
    }
}
