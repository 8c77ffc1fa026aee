namespace TelreVio.GeometryAnalyzer.Models;
public class FaceInfo
{
}
