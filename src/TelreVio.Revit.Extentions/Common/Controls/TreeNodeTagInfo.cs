/*
 * Bundles Revit category, family and type element ids with a preview bitmap and a NoImage flag;
 * every value is read and replaced through plain properties, with nothing derived or checked.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace TelreVio.Revit.Extentions.Common.Controls;

public class TreeNodeTagInfo
{
    private ElementId _categoryId;
    private Bitmap _previewImage;
    private ElementId _typeId;
    private ElementId _familyId;
    /// <summary>
    /// Defaults to false and is kept apart from PreviewImage, so it does not change when the image
    /// is null.
    /// </summary>
    public bool NoImage { get; set; } = false;

    /// <summary>
    /// Leaves the family id unset, so FamilyId reads null until assigned.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _previewImage = image;
    }

    public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _familyId = famId;
        _previewImage = image;
    }

    public ElementId TypeId
    {
        get => _typeId;
        set => _typeId = value;
    }

    public ElementId FamilyId
    {
        get => _familyId;
        set => _familyId = value;
    }

    public Bitmap PreviewImage
    {
        get => _previewImage;
        set => _previewImage = value;
    }

    public ElementId CategoryId
    {
        get => _categoryId;
        set => _categoryId = value;
    }
}
