using System.Collections.Generic;
using TelreVio.GeometryAnalyzer.Models;

namespace TelreVio.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
public interface ICutsPrecollector
{
  List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
