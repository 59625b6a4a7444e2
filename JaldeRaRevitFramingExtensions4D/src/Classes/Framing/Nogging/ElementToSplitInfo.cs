/*
 * Holds a segment's line, UID, beam and stud type through the base class, and adds a gap value and
 * an optional join view-model item.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses;
using JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using JaldeRa.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
public class ElementToSplitInfo : LineBeamAndSegmentUID
{
    public ItemInJoinVm CustomItemRepresentingBeam { get; set; }
    public double Gap { get; set; }
    
    /// <summary>
    /// When omitted, the stud type is StudType.INVALID and the item is null.
    /// </summary>
    public ElementToSplitInfo(Line segmentLine, string segmentUid, 
        FamilyInstance segmentBeam, double gap, StudType typeOStud = StudType.INVALID, ItemInJoinVm item = null) 
        : base(segmentLine, segmentUid, segmentBeam, typeOStud)
    {
        CustomItemRepresentingBeam = item;
        Gap = gap;
    }
}
}
