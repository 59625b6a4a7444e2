// Stand-in for Autodesk.Revit.DB.View (Revit API): a view of its document. Its name is unique
// among the document's views; it shows every element but those hidden in it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        private readonly HashSet<ElementId> _hidden = new HashSet<ElementId>();

        public View(Document document, string name = null) : base(document)
        {
            if (name != null)
            {
                Name = name;
            }
        }

        public override string Name
        {
            get => base.Name;
            set
            {
                if (new FilteredElementCollector(Document).OfClass(typeof(View)).Any(v => v != this && v.Name == value))
                {
                    throw new ArgumentException("The name is already in use by another view.");
                }

                base.Name = value;
            }
        }

        public void HideElements(ICollection<ElementId> elementIdSet)
        {
            _hidden.UnionWith(elementIdSet);
        }

        internal bool Shows(Element element) => element != this && !_hidden.Contains(element.Id);
    }
}
