/*
 * Pairs one frame with per-part analyzer configurations, keyed by string, and a list of Revit
 * elements that have none; both collections start empty.
 */
using Autodesk.Revit.DB;
using TelreVio.CncWood.ExporterConfiguration;
using System.Collections.Generic;

namespace TelreVio.CncWood.Service.Frame.LayeredFrame
{
	public class CncFrameWithPartsConfig
	{
		public ICncFrame Frame { get; private set; }
		public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();
		/// <summary>
		/// This is a public field, not a property, so callers can add to it or replace it directly.
		/// </summary>
		public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame)
		{
			Frame = frame;
		}
	}
}
