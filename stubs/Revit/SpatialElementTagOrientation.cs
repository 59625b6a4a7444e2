// Stand-in for Autodesk.Revit.DB.SpatialElementTagOrientation (Revit API): how a room tag is turned.
namespace Autodesk.Revit.DB
{
    public enum SpatialElementTagOrientation
    {
        Model,
        Horizontal,
        Vertical
    }
}
