namespace TelreVio.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace TelreVio.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace TelreVio.Wpf.Common
{
    public class Preload
    {
    }
}

namespace TelreVio.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace TelreVio.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}

namespace TelreVio.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
