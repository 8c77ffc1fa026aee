namespace TelreVio.CncWood.Service.CncDataFormat
{
    public class ComponentOperation
    {
    }

    public class LayeredHostM
    {
    }
}

namespace TelreVio.CncWood.Service.Frame
{
    public interface ICncFrame
    {
    }
}

namespace TelreVio.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}

namespace TelreVio.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}

namespace TelreVio.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
