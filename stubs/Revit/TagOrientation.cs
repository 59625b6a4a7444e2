// Stand-in for Autodesk.Revit.DB.TagOrientation (Revit API): how an independent tag is turned.
namespace Autodesk.Revit.DB
{
    public enum TagOrientation
    {
        Horizontal,
        Vertical
    }
}
