// Replaces classes of the Ac.* libraries that the parts only construct or hold.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}
