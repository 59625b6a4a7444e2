// Stand-in for Autodesk.Revit.DB.BuiltInCategory (Revit API): the categories Revit defines.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2,
    }
}
