using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags.TagOverlap
{
    /// <summary>
    /// Adapts a RoomTag to ITagElement, forwarding leader, head position, type and bounds.
    /// </summary>
    internal class TagRoom : ITagElement
    {
        RoomTag _rt;
        public Element GetElement()=> _rt;
        public TagRoom(RoomTag rt)
        { _rt = rt; }
        public bool HasLeader { get =>  _rt.HasLeader; set => _rt.HasLeader = value; }
        /// <summary>
        /// Reads always return Attached and writes are dropped, matching the independent tag
        /// wrapper.
        /// </summary>
        public LeaderEndCondition LeaderEndCondition { get => LeaderEndCondition.Attached; set { } }
        public XYZ TagHeadPosition { get =>  _rt.TagHeadPosition; set=> _rt.TagHeadPosition = value; }
        /// <summary>
        /// The int is cast to SpatialElementTagOrientation here, so the same number can mean a
        /// different orientation than on an independent tag.
        /// </summary>
        public int TagOrientation { get => (int)_rt.TagOrientation; set => _rt.TagOrientation = (SpatialElementTagOrientation)value; }
        public ElementId ChangeTypeId(ElementId typeId)
        {
            return ((Element)_rt).ChangeTypeId(typeId);
        }
        public BoundingBoxXYZ get_BoundingBox(View v)   {
            return ((Element)_rt).get_BoundingBox(v);
        }
    }
}
