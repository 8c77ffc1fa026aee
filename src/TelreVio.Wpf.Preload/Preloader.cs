namespace TelreVio.Wpf.Preload
{
    /// <summary>
    /// Central place to preload/init Wpf assemblies that can't be JIT'ed.
    /// </summary>
    public static class Preloader
    {
        /// <summary>
        /// Invokes static constructors of classes that, when used for the first time, do not
        /// load properly without an explicit prior call.
        ///
        /// https://support.microsoft.com/en-us/help/313395/how-to-force-static-initialization-constructor-to-run-without-creatin
        /// </summary>
        public static void Load()
        {
            // Each new instance is discarded; only the side effect of creating it matters.
            // Creating one forces the type's assembly to load and its static initialization to run
            // now, before any XAML first refers to it.
            new TelreVio.Wpf.Extensions.WpfStylesPreload();
            new TelreVio.Wpf.Styles.WpfStylesPreload();
            new TelreVio.Wpf.Controls.Preload();
            new TelreVio.Wpf.Common.Preload();
            
            // The IntegerUpDown initialization runs when the module is initialized
            // rather than when the control is created, so it is triggered here.
            new Ac.WpfControls.IntegerUpDown();
            // These types come from other assemblies, so creating one of each loads that assembly
            // up front.
            new TelreVio.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new TelreVio.HelpWindow.ToolTipModlessWindow.HelpItem();
            new TelreVio.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
