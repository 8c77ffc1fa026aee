/*
 * Holds a Type fixed at construction and, for each document passed to Provide, returns the element
 * list CollectorUtils builds for that type.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TelreVio.ElementUtils;
using TelreVio.Common.ValueProviders.Interfaces;

namespace TelreVio.BimCore.Services.ElementProviders;
public class ElementsProviderOfType : IValueProvider<Document, List<Element>> {

  private Type _type;
  public ElementsProviderOfType(Type type) {
    _type = type;
  }

  /// <summary>
  /// The stored type stays the same across calls, so one provider instance can be reused on
  /// different documents.
  /// </summary>
  public List<Element> Provide(Document doc) {
    return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
  }
}
