/*
 * Wraps a Revit IndependentTag behind ITagElement so that overlap handling can move, re-type and
 * measure it the same way as other tag kinds, with most members forwarding to the wrapped tag.
 */
using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags.TagOverlap
{
    internal class TagIndependent : ITagElement
    {
        IndependentTag _independentTag;
        public Element GetElement()=> _independentTag;
        public TagIndependent(IndependentTag independentTag)
        { _independentTag = independentTag; }
        public bool HasLeader { get => _independentTag.HasLeader; set => _independentTag.HasLeader = value; }
        /// <summary>
        /// Always reports Attached, and the setter discards any value, so the tag's own leader end
        /// condition is never read or changed.
        /// </summary>
        public LeaderEndCondition LeaderEndCondition  { get => LeaderEndCondition.Attached; set { } }
        public XYZ TagHeadPosition { get => _independentTag.TagHeadPosition; set=> _independentTag.TagHeadPosition = value; }
        /// <summary>
        /// Orientation crosses the interface as an int and is cast to and from Revit's
        /// TagOrientation enum.
        /// </summary>
        public int TagOrientation { get => (int)_independentTag.TagOrientation; set => _independentTag.TagOrientation = (TagOrientation)value; }
        public ElementId ChangeTypeId(ElementId typeId)
        {
            return _independentTag.ChangeTypeId(typeId);
        }
        public BoundingBoxXYZ get_BoundingBox(View v)   {
            return _independentTag.get_BoundingBox(v);
        }

    }
}
