// Stand-in for Autodesk.Revit.DB.Element (Revit API): an element held by an in-memory Document.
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

        public Document Document { get; }

        public ElementId Id { get; }

        public virtual string Name { get; set; }

        public Category Category { get; internal set; }
    }
}
