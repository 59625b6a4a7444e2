// Stand-in for Autodesk.Revit.DB.ExtensibleStorage.AccessLevel (Revit API): who may read or write a schema's data.
namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public
    }
}
