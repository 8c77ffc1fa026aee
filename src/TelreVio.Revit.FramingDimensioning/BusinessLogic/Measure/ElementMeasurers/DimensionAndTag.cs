using Autodesk.Revit.DB;

#nullable disable

namespace TelreVio.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// 尺寸線與標註
    /// </summary>
    public class DimensionAndTag
    {
        /// <summary>
        /// 尺寸線
        /// </summary>
        public Dimension Dimension { get; set; }
        /// <summary>
        /// 標註
        /// </summary>
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// 尺寸線與標註
        /// </summary>
        /// <param name="dimension">尺寸線</param>
        /// <param name="tag">標註</param>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            // Both values are stored as given, with no null check, so either may be null and both
            // can be reassigned later.
            Dimension = dimension;
            Tag = tag;
        }
    }
}
