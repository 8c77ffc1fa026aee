namespace TelreVio.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public enum BtlMarkingTextYesNo
    {
        TextYes,
        TextNo
    }

    public enum BtlMarkingVerticalPosition
    {
        Top,
        Middle,
        Bottom
    }

    public enum BtlMarkingHorizontalPosition
    {
        Left,
        Center,
        Right
    }
}
