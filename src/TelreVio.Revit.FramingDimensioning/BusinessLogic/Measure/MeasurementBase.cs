/*
 * Holds one dimension measurement: the line to place it on, the references it measures, a
 * direction and a category that marks sloped framing. The constructor gives the collections empty
 * instances and Direction the zero vector. MeasureLine must be set before MoveTo is called.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

using TelreVio.Geometry.Extensions;
using TelreVio.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace TelreVio.Revit.FramingDimensioning.BusinessLogic.Measure
{
	public class MeasurementBase
	{
		public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

		public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

		public bool FlipDimension { get; set; }

		public virtual Line MeasureLine { get; set; }

		public virtual ReferenceArray References { get; set; }
		public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
		public virtual XYZ Direction { get; set; }

		public MeasurementCategory MeasurementCategoryType { get; set; }

		public string Tag { get; set; }

		public MeasurementBase()
		{
			// These properties are virtual, so any overriding setter runs here, before the derived
			// constructor body.
			Initialize();
		}

		private void Initialize()
		{
			References = new ReferenceArray();
			DuplicateReferences = new Dictionary<string, Reference>();
			Direction = XYZ.Zero;
		}

		public virtual void MoveTo(XYZ point)
		{
			// The extension's result replaces the stored line.
			MeasureLine = MeasureLine.MoveTo(point);
		}

		public bool IsSlopedStrFraming()
		{
			// Only the category is checked here, not the two sloped-direction vectors.
			return MeasurementCategoryType == MeasurementCategory.Sloped;
		}
	}
}
