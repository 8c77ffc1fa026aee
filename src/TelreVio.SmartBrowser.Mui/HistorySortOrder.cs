namespace TelreVio.SmartBrowser.Mui
{
  /// <summary>
  /// Sort type 
  /// </summary>
  public enum HistorySortOrder
  {
    /// <summary>
    /// No sorting
    /// </summary>
    NONE = 0,

    /// <summary>
    /// Date asc
    /// </summary>
    DATE_ASC,

    /// <summary>
    /// Date desc
    /// </summary>
    DATE_DESC,

    /// <summary>
    /// Index asc
    /// </summary>
    INDEX_ASC,

    /// <summary>
    /// Index desc
    /// </summary>
    INDEX_DESC,
  }
}
