// Stand-in for Autodesk.Revit.DB.Parameter (Revit API): a value an element carries.
namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        public Parameter(Definition definition) { Definition = definition; }

        public Definition Definition { get; }
    }
}
