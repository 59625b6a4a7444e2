// Stand-in for Autodesk.Revit.DB.LeaderEndCondition (Revit API): whether a tag's leader end sticks to its element.
namespace Autodesk.Revit.DB
{
    public enum LeaderEndCondition
    {
        Attached,
        Free
    }
}
