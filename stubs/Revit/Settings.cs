// Stand-in for Autodesk.Revit.DB.Settings (Revit API): a document's settings.
namespace Autodesk.Revit.DB
{
    public class Settings
    {
        public Categories Categories { get; } = new Categories();
    }
}
