using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags.TagOverlap
{
    /// <summary>
    /// Adapts an IndependentTag to ITagElement so overlap code treats it like a room tag.
    /// </summary>
    internal class TagIndependent : ITagElement
    {
        IndependentTag _it;
        public Element GetElement()=> _it;
        public TagIndependent(IndependentTag it)
        { _it = it; }
        public bool HasLeader { get => _it.HasLeader; set => _it.HasLeader = value; }
        /// <summary>
        /// LeaderEndCondition is fixed: reads always return Attached and writes are ignored, so
        /// callers cannot change the tag's leader end through this wrapper.
        /// </summary>
        public LeaderEndCondition LeaderEndCondition  { get => LeaderEndCondition.Attached; set { } }
        public XYZ TagHeadPosition { get => _it.TagHeadPosition; set=> _it.TagHeadPosition = value; }
        /// <summary>
        /// Orientation passes through as an int cast to and from the Revit TagOrientation enum; an
        /// int with no matching member is still cast.
        /// </summary>
        public int TagOrientation { get => (int)_it.TagOrientation; set => _it.TagOrientation = (TagOrientation)value; }
        public ElementId ChangeTypeId(ElementId typeId)
        {
            return ((Element)_it).ChangeTypeId(typeId);
        }
        public BoundingBoxXYZ get_BoundingBox(View v)   {
            return ((Element)_it).get_BoundingBox(v);
        }

    }
}
