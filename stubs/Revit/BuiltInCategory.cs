// Stand-in for Autodesk.Revit.DB.BuiltInCategory (Revit API): the categories the code names.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2,
        OST_TitleBlocks = -3,
        OST_DivisionProfile = -4,
    }
}
