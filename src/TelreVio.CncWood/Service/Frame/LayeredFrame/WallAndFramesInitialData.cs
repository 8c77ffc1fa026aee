/*
 * Holds the starting inputs for one WallAndFrames frame: its host configuration and its
 * compound-structure layers. All three are set only by the constructor, because the setters are
 * private.
 */
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using TelreVio.CompoundStructureExtensions.Classes;
using TelreVio.Revit.FramingExtensions4D.Classes.Selection;
using System.Collections.Generic;

namespace TelreVio.CncWood.Service.Frame.LayeredFrame
{
	public class WallAndFramesInitialData
	{
		public WallAndFrames Frame { get; private set; }

		public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }

        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
		{
			Frame = frame;
			FrameHostConfig = frameHostConfig;
			// The list reference is stored as passed, so later changes made through the caller's
			// list show up here too.
			Layers = layers;
		}
	}
}
