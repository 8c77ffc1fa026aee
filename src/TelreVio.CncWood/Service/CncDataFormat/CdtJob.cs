/*
 * Pairs a file name with analyzed frames; the frame list starts empty, not null.
 */
using System.Collections.Generic;

namespace TelreVio.CncWood.Service.CncDataFormat;
public class CdtJob
{
	public string FileName { get; set; }
	public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
}
