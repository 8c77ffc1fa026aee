namespace TelreVio.GeometryAnalyzer.Models;
public class CutInfo
{
}
