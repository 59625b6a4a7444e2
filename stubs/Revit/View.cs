// Stand-in for Autodesk.Revit.DB.View (Revit API): a view of its document; it shows every
// element but those hidden in it.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        private readonly HashSet<ElementId> _hidden = new HashSet<ElementId>();

        public View(Document document) : base(document) { }

        public void HideElements(ICollection<ElementId> elementIdSet)
        {
            _hidden.UnionWith(elementIdSet);
        }

        internal bool Shows(Element element) => element != this && !_hidden.Contains(element.Id);
    }
}
