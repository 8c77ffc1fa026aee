/*
 * Implements ICutsPrecollector by ignoring the element and its faces and returning the Cuts list,
 * which starts empty.
 */
using System.Collections.Generic;
using TelreVio.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TelreVio.GeometryAnalyzer.Models;

namespace TelreVio.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
public class CutsPrecollectorEmpty: ICutsPrecollector
{
  public List<CutInfo> Cuts { get; set; } = new();

  public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
  {
    // Returns the same list instance, so any change the caller makes also changes Cuts.
    return Cuts;
  }
}
