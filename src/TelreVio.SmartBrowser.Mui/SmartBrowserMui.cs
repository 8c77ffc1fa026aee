using System.Reflection;


namespace TelreVio.SmartBrowser.Mui
{
  /// <summary>
  /// Main assembly class holding all needed localization methods.
  /// </summary>
  public static class SmartBrowserMui
  {
    /// <summary>
    /// Gets the localized string for specified key.
    /// </summary>
    /// <param name="mlCode">Multilanguage code</param>
    /// <param name="defaultValue">Value to return when the value is not found or language file is not available.</param>
    /// <returns>Localized string.</returns>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    {
      // Unlike the overload taking format arguments, this passes this library's own assembly
      // rather than the caller's. NoInlining keeps GetExecutingAssembly returning this library
      // even when the call comes from another assembly.
      return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(),
                                               mlCode, defaultValue,
                                               null, false, false);
    } // GetString


    /// <summary>
    /// Gets the localized string for specified key of the calling assembly, formatted with the arguments.
    /// </summary>
    /// <param name="name">Multilanguage code</param>
    /// <param name="arguments">Format arguments.</param>
    /// <returns>Localized string.</returns>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetString(string name,
                                   object[] arguments)
    {
      // NoInlining keeps this method as its own stack frame, so GetCallingAssembly returns the
      // assembly that called GetString. If it were inlined, it would return the assembly one frame
      // further up.
      return Ac.Mui.Localization.GetString(Assembly.GetCallingAssembly(),
                                               name, arguments,
                                               (string)null, (string)null, false, false);
    } // GetString


    /// <summary>
    /// Goes through specified Window's all controls and theirs child controls and sets Multilanguage text
    /// which are read from resources.
    /// </summary>
    /// <param name="container">Control in which controls will be theirs text set.</param>
    public static void SetControlsText(System.Windows.Forms.Control container)
    {
      Ac.Mui.Localization.SetControlsText(container);
    }
  } // SmartBrowserMui


  public class SmartBrowserMuiHack
  {
  }
}
