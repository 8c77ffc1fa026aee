/*
 * Declares three nested enums inside an internal class, giving named integer codes for other code
 * to pass around and compare.
 */
namespace TelreVio.Revit.Extentions.VB;

#nullable disable
internal class FormElementsBid
{
    /// <summary>
    /// Members are numbered from zero in order, so inserting or reordering one renumbers everything
    /// after it; ExplodeWall is 26.
    /// </summary>
    internal enum ExitCodes
    {
        None,
        AdjustView,
        PickElement,
        Configuration,
        AnalyseAreas,
        ChooseCategory,
        Changed,
        AnalyseQuantities,
        ConfigureGrouping,
        InsertComponents,
        RoomNumbering,
        SpaceNumbering,
        SetAreaName,
        SetAreaNumber,
        BackToEnergy,
        CalculateThermalLossParameters,
        Loading,
        ReplaceWindowWithWindow,
        ReplaceCurtWallWithWindow,
        ReplaceDoorWithDoor,
        ModifyWindowAssembly,
        ModifyDoorAssembly,
        AddWindowToCurtainWall,
        ResizeAssemblyByWindow,
        ResizeWindowByAssembly,
        DataInit,
        ExplodeWall
    }

    /// <summary>
    /// Public, but reachable only within the assembly because its containing class is internal.
    /// </summary>
    public enum WorkMode
    {
        Normal,
        FromAnalyseEnergy,
        ModifyEnergy
    }

    /// <summary>
    /// Private, so only code inside FormElementsBid can name it.
    /// </summary>
    private enum ModificationModes
    {
        None,
        ChangeValues,
        ChangeMaterial,
        ChangeFamilyType,
        ChangeEnergyGroup
    }
}
