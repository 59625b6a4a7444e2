// Stand-in for Autodesk.Revit.DB.Definition (Revit API): what a parameter is, by name.
namespace Autodesk.Revit.DB
{
    public class Definition
    {
        public Definition(string name) { Name = name; }

        public string Name { get; }
    }
}
