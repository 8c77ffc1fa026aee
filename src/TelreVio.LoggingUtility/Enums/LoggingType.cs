/*
 * Defines logging severity kinds, each carrying a Description attribute with its upper-case
 * display label.
 */
namespace TelreVio.LoggingUtility.Enums
{
    public enum LoggingType
    {
        [System.ComponentModel.Description("EMPTY")]
        Empty = 0,
        [System.ComponentModel.Description("DEBUG")]
        Debug = 1,
        [System.ComponentModel.Description("ERROR")]
        Error = 2,
        [System.ComponentModel.Description("SOFT ERROR")]
        SoftError = 3,
        [System.ComponentModel.Description("HARD ERROR")]
        HardError = 4
    }
}
