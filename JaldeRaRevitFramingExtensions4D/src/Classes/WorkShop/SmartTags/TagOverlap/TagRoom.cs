/*
 * Adapts a Revit RoomTag to ITagElement with the same members as the independent-tag adapter,
 * forwarding leader, head position, type change and bounding box to the room tag.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags.TagOverlap
{
    internal class TagRoom : ITagElement
    {
        RoomTag _roomTag;
        public Element GetElement()=> _roomTag;
        public TagRoom(RoomTag roomTag)
        { _roomTag = roomTag; }
        public bool HasLeader { get =>  _roomTag.HasLeader; set => _roomTag.HasLeader = value; }
        /// <summary>
        /// Fixed at Attached, with the setter ignoring any value.
        /// </summary>
        public LeaderEndCondition LeaderEndCondition { get => LeaderEndCondition.Attached; set { } }
        public XYZ TagHeadPosition { get =>  _roomTag.TagHeadPosition; set=> _roomTag.TagHeadPosition = value; }
        /// <summary>
        /// Here the int maps to SpatialElementTagOrientation rather than TagOrientation, so the
        /// same number is read as a different enum.
        /// </summary>
        public int TagOrientation { get => (int)_roomTag.TagOrientation; set => _roomTag.TagOrientation = (SpatialElementTagOrientation)value; }
        public ElementId ChangeTypeId(ElementId typeId)
        {
            return _roomTag.ChangeTypeId(typeId);
        }
        public BoundingBoxXYZ get_BoundingBox(View v)   {
            return _roomTag.get_BoundingBox(v);
        }
    }
}
