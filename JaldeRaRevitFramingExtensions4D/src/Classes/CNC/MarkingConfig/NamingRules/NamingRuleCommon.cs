using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingRules;

/// <summary>
/// Common naming rule settings for marked items
/// </summary>
[Obsolete("For new items with marking rules use NamingRuleByParameterCommon")]
public class NamingRuleCommon : NamingRule, INotifyPropertyChanged
{
    /// <summary>
    /// Marking members
    /// </summary>
    public bool MarkMembers { get; set; } = true;

    /// <summary>
    /// Flag for marking side positions of a structural element
    /// </summary>
    public bool MarkPositionMembers { get; set; }

    /// <summary>
    /// Flag for marking side positions of a structural element
    /// </summary>
    private bool _enableMarkPositionMembers = true;
    
    /// <summary>
    /// Flag for marking side positions of a structural element.
    /// This flag is close to <see cref="MarkPositionMembers"/> but has constant value <c>TRUE</c>.
    /// </summary>
    public bool EnableMarkPositionMembers
    {
        // Always returns true whatever was assigned, so the saved XML always holds true for this
        // setting.
        get { return true; }
        // XmlSerializer only writes public read/write properties, so the setter keeps this one in
        // the XML; the stored value never changes what the getter returns.
        set => _enableMarkPositionMembers = value;
    }

    /// <summary>
    /// Position member (inner and outer sides) or a wall (sides) position lines will be printed
    /// </summary>
    public bool PrintMembersPositions { get; set; } = true;

    /// <summary>
    /// Positions of rotated print elements will be printed
    /// </summary>
    public bool IncludeRotatedPrintElementPositions { get; set; } = true;

    /// <summary>
    /// Positions of print elements with cut ends will be printed
    /// </summary>
    public bool IncludeWithCutEndsPrintElementPositions { get; set; } = true;

    /// <summary>
    /// Flag for projecting position arrows to a side
    /// </summary>
    public bool PrintMembersPositionsProjectedToSide { get; set; }

    /// <summary>
    /// Print detail lines for vertical projection lines to mark the components of rotated print elements
    /// </summary>
    public bool PrintDetailPositionLines { get; set; }

    /// <summary>
    /// Position members (inner and outer sides) or wall sides (no matter width) projection side.
    /// </summary>
    public LayoutMarkingSideEnum MembersPositionsProjectedToSide
    {
        // Defaults to Outer when the XML has no value for it; any value is stored without checking
        // it against ProjectionSides.
        get { return _membersPositionsProjectedToSide; }
        set => _membersPositionsProjectedToSide = value;
    }

    /// <summary>
    /// Flag for projecting left position arrows to a side
    /// </summary>
    public bool ProjectMembersLeftSidePositionsToSide { get; set; }
    
    /// <summary>
    /// Flag for projecting right position arrows to a side
    /// </summary>
    public bool ProjectMembersRightSidePositionsToSide { get; set; }

    /// <summary>
    /// Left position members (inner and outer sides) or wall (sides) position lines to projection side.
    /// </summary>
    public LayoutMarkingSideEnum MembersLeftPositionsProjectedToSide
    {
        // Defaults to Outer, and is read and written independently of
        // MembersPositionsProjectedToSide.
        get { return _membersLeftPositionsProjectedToSide; }
        set => _membersLeftPositionsProjectedToSide = value;
    }

    /// <summary>
    /// Right position members (inner and outer sides) or wall (sides) position lines to projection side.
    /// </summary>
    public LayoutMarkingSideEnum MembersRightPositionsProjectedToSide
    {
        // Defaults to Outer, separately from the left-side value.
        get { return _membersRightPositionsProjectedToSide; }
        set => _membersRightPositionsProjectedToSide = value;
    }

    /// <summary>
    /// Element marking side
    /// </summary>
    public LayoutMarkingSideEnum MarkingSide
    {
        // Defaults to Outer; the setter takes any enum value without checking it.
        get { return _markingSide; }
        set => _markingSide = value;
    }

    /// <summary>
    /// Element positions side marking
    /// </summary>
    public LayoutMarkingSideEnum MarkPositionSide
    {
        // Defaults to Outer, independently of MarkingSide.
        get { return _markPositionSide; }
        set => _markPositionSide = value;
    }

    /// <summary>
    ///  Flag to enable/disable printing of side position arrows.
    /// </summary>
    public bool PrintSidePositionArrows { get; set; } = false;

    /// <summary>
    /// Flag to move overlapping position marks apart
    /// </summary>
    public bool MoveOverlappingPositionMarks { get; set; } = false;
    
    /// <summary>
    /// Possible projection sides (Inner, Outer)
    /// </summary>
    [XmlIgnore]
    public List<LayoutMarkingSideEnum> ProjectionSides
    {
        // Not saved to XML, so after loading it holds the field initializer's list. The getter
        // returns that same instance, so changing it changes this object's list.
        get { return _projectionSides; }
        // Replaces the list instance; the value is stored as given.
        set => _projectionSides = value;
    }
    
    /// <summary>
    /// Position members projection side
    /// </summary>
    private LayoutMarkingSideEnum _membersPositionsProjectedToSide = LayoutMarkingSideEnum.Outer;
    
    /// <summary>
    /// Left position members projection side
    /// </summary>
    private LayoutMarkingSideEnum _membersLeftPositionsProjectedToSide = LayoutMarkingSideEnum.Outer;
    
    /// <summary>
    /// Right position members projection side
    /// </summary>
    private LayoutMarkingSideEnum _membersRightPositionsProjectedToSide = LayoutMarkingSideEnum.Outer;
    
    /// <summary>
    /// Element marking side
    /// </summary>
    private LayoutMarkingSideEnum _markingSide = LayoutMarkingSideEnum.Outer;
    
    /// <summary>
    /// Element positions marking side
    /// </summary>
    private LayoutMarkingSideEnum _markPositionSide = LayoutMarkingSideEnum.Outer;
    
    /// <summary>
    /// Default offer is Outer first, then Inner.
    /// </summary>
    private List<LayoutMarkingSideEnum> _projectionSides = [LayoutMarkingSideEnum.Outer, LayoutMarkingSideEnum.Inner];
}
