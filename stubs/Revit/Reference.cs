// Stand-in for Autodesk.Revit.DB.Reference (Revit API): a reference to geometry of an element.
namespace Autodesk.Revit.DB
{
    public class Reference
    {
    }
}
