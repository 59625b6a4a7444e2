// Stand-in for Autodesk.Revit.DB.FilteredElementCollector (Revit API): filters a Document's elements.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        /// <summary>Collects the elements the view shows.</summary>
        public FilteredElementCollector(Document document, ElementId viewId) : this(document)
        {
            if (!(document.GetElement(viewId) is View view))
            {
                throw new ArgumentException("The id is not the id of a view.", nameof(viewId));
            }

            _elements = _elements.Where(view.Shows);
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public FilteredElementCollector OfCategoryId(ElementId categoryId)
        {
            _elements = _elements.Where(e => e.Category != null && e.Category.Id.Equals(categoryId));
            return this;
        }

        public FilteredElementCollector OfCategory(BuiltInCategory category) => OfCategoryId(new ElementId((int)category));

        public FilteredElementCollector WhereElementIsNotElementType()
        {
            _elements = _elements.Where(e => !(e is ElementType));
            return this;
        }

        /// <summary>
        /// Revit throws if no filter has been applied; this stub then gives every element of the
        /// document.
        /// </summary>
        public IList<Element> ToElements() => _elements.ToList();

        public ICollection<ElementId> ToElementIds() => _elements.Select(e => e.Id).ToList();

        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
