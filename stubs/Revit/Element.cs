// Stand-in for Autodesk.Revit.DB.Element (Revit API): an element held by an in-memory Document.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        /// <summary>Makes the element and adds it to the document, which gives it its id.</summary>
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
        }

        /// <summary>Makes the element in the category and adds it to the document.</summary>
        public Element(Document document, Category category) : this(document)
        {
            Category = category;
        }

        private readonly List<Parameter> _parameters = new List<Parameter>();

        public Document Document { get; }

        public ElementId Id { get; }

        public Category Category { get; }

        public string Name { get; set; }

        public IList<Parameter> GetOrderedParameters() => new List<Parameter>(_parameters);

        internal void AddParameter(Parameter parameter) => _parameters.Add(parameter);
    }
}
