using TelreVio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelreVio.Revit.InsertExtensions.Model.Base;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace TelreVio.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host, each with the transform that places it in the host's document.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> FindElements(ElementHost elementHost, SDRule rule);
    }
}
