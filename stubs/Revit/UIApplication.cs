// Stand-in for Autodesk.Revit.UI.UIApplication (Revit API): the running Revit session.
namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
        public UIApplication(UIDocument activeUIDocument) { ActiveUIDocument = activeUIDocument; }

        public UIDocument ActiveUIDocument { get; }
    }
}
