namespace TelreVio.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public enum CncCommand
    {
    }
}
