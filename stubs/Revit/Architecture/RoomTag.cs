// Stand-in for Autodesk.Revit.DB.Architecture.RoomTag (Revit API): a tag of a room.
namespace Autodesk.Revit.DB.Architecture
{
    public class RoomTag : Element
    {
        public RoomTag(Document document) : base(document) { }
    }
}
