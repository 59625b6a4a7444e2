// Stand-in for Autodesk.Revit.DB.Document (Revit API): an in-memory document holding elements by id.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly Dictionary<int, Element> _elements = new Dictionary<int, Element>();
        private int _nextId = 1;

        internal ElementId Add(Element element)
        {
            var id = new ElementId(_nextId++);
            _elements[id.IntegerValue] = element;
            return id;
        }

        internal IEnumerable<Element> Elements => _elements.Values;

        public Settings Settings { get; } = new Settings();

        /// <summary>Brings the model up to date after changes; the in-memory model is always up to date.</summary>
        public void Regenerate()
        {
        }

        public Element GetElement(ElementId id) =>
            id != null && _elements.TryGetValue(id.IntegerValue, out var element) ? element : null;
    }
}
