// Stand-in for Autodesk.Revit.UI.ExternalCommandData (Revit API): what Revit hands a command.
namespace Autodesk.Revit.UI
{
    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }

        public UIApplication Application { get; }
    }
}
