using Autodesk.Revit.DB;

namespace TelreVio.ElementUtils;
public static class ParameterExtensions {
  /// <summary>
  /// The parameter of that name on the element's type, or null when the element has no type or the
  /// type has no such parameter.
  /// </summary>
  public static Parameter? GetTypeParameter(this Element element, string name) {
    return element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
  }

  public static double GetParameterValueAsDoubleNotNullable(this Parameter parameter) {
    return parameter.AsDouble();
  }
}
