// Stand-in for Autodesk.Revit.DB.BuiltInParameterGroup (Revit API): where a parameter is listed.
namespace Autodesk.Revit.DB
{
    public enum BuiltInParameterGroup
    {
        INVALID = -1,
        PG_GEOMETRY = 1,
        PG_IDENTITY_DATA,
    }
}
