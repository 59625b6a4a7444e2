// Stand-in for Autodesk.Revit.DB.IndependentTag (Revit API): a tag of an element in a view; its
// box is its head position.
namespace Autodesk.Revit.DB
{
    public class IndependentTag : Element
    {
        public IndependentTag(Document document, XYZ tagHeadPosition) : base(document)
        {
            TagHeadPosition = tagHeadPosition;
        }

        public bool HasLeader { get; set; }

        public XYZ TagHeadPosition { get; set; }

        public TagOrientation TagOrientation { get; set; }

        protected override BoundingBoxXYZ GetBoundingBox(View view) => new BoundingBoxXYZ { Min = TagHeadPosition, Max = TagHeadPosition };
    }
}
