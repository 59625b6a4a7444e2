using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags.TagOverlap
{
    /// <summary>
    /// A tag, of whatever kind, as the overlap code moves and turns it.
    /// </summary>
    internal interface ITagElement
    {
        Element GetElement();
        bool HasLeader { get; set; }
        LeaderEndCondition LeaderEndCondition { get; set; }
        XYZ TagHeadPosition { get; set; }
        int TagOrientation { get; set; }
        ElementId ChangeTypeId(ElementId typeId);
        BoundingBoxXYZ get_BoundingBox(View v);
    }
}
