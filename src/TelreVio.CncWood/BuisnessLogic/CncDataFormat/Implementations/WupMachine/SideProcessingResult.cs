/*
 * Plain data holder grouping trim operations, blocked-area curve loops and blocked-area
 * operations; each list stays null until assigned.
 */
using Autodesk.Revit.DB;
using TelreVio.CncWood.Service.CncDataFormat;
using System.Collections.Generic;

namespace TelreVio.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine;

internal class SideProcessingResult
{
    public List<ComponentOperation> TrimOperations { get; set; }
    /// <summary>
    /// Each inner list holds the Revit curves of one loop.
    /// </summary>
    public List<List<Curve>> BlockedAreasLoops { get; set; }
    public List<ComponentOperation> BlockedAreaOperations { get; set; }
}
