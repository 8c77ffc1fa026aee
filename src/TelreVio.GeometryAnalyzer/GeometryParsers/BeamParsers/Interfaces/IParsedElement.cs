namespace TelreVio.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
public interface IParsedElement
{
}
