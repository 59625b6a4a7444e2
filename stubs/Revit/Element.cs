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

        public virtual string Name { get; set; }

        public Category Category { get; internal set; }

        private ElementId _typeId = ElementId.InvalidElementId;

        public ElementId GetTypeId() => _typeId;

        /// <summary>Gives the element another type; its id stays.</summary>
        public ElementId ChangeTypeId(ElementId typeId)
        {
            _typeId = typeId;
            return Id;
        }

        /// <summary>The element's box in the view; null for an element without geometry.</summary>
        public BoundingBoxXYZ get_BoundingBox(View view) => GetBoundingBox(view);

        protected virtual BoundingBoxXYZ GetBoundingBox(View view) => null;

        public IList<Parameter> GetOrderedParameters() => new List<Parameter>(_parameters);

        internal void AddParameter(Parameter parameter) => _parameters.Add(parameter);
    }
}
