// Stand-in for Autodesk.Revit.DB.Architecture.RoomTag (Revit API): a tag of a room in a view; its
// box is its head position.
namespace Autodesk.Revit.DB.Architecture
{
    public class RoomTag : Element
    {
        public RoomTag(Document document, XYZ tagHeadPosition) : base(document)
        {
            TagHeadPosition = tagHeadPosition;
        }

        public bool HasLeader { get; set; }

        public XYZ TagHeadPosition { get; set; }

        public SpatialElementTagOrientation TagOrientation { get; set; }

        protected override BoundingBoxXYZ GetBoundingBox(View view) => new BoundingBoxXYZ { Min = TagHeadPosition, Max = TagHeadPosition };
    }
}
