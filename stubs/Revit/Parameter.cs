// Stand-in for Autodesk.Revit.DB.Parameter (Revit API): a parameter that an element carries.
namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        /// <summary>Makes the parameter and adds it to the element's parameters.</summary>
        public Parameter(Element element, Definition definition)
        {
            Definition = definition;
            element.AddParameter(this);
        }

        public Definition Definition { get; }
    }
}
