// Stand-in for Autodesk.Revit.DB.ElementSet (Revit API): a set of elements.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementSet : HashSet<Element>
    {
    }
}
