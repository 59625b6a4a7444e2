// Stand-in for Autodesk.Revit.DB.TextNoteType (Revit API): the type of a text note.
namespace Autodesk.Revit.DB
{
    public class TextNoteType : ElementType
    {
        public TextNoteType(Document document) : base(document) { }
    }
}
