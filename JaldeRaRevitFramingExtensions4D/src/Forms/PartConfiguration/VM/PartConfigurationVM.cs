/*
 * Groups every setting of a single-layer part as a property that starts with its own new object,
 * so a new configuration has no null group. The base class copies this through XML and saves it to
 * a path.
 */
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// How single-layer parts are made from a wall layer: sizes, layout, split, mark, openings,
    /// connections and CNC nailing.
    /// </summary>
    public class PartConfigurationVM : PartOrSheathingConfigurationBase<PartConfigurationVM>
    {
        public SheatingDimensions SheatingDimensionSettings { get; set; } = new SheatingDimensions();

        /// <summary>
        /// A part has one layout group, unlike a sheathing's inner and outer pair; FillNeededData
        /// sets its DivisionProfiles after the configuration is read from disk.
        /// </summary>
        public SheathingLayoutSettings SheatingLayoutSettings { get; set; } = new SheathingLayoutSettings();

        public PartSplitSettings SplitSettings { get; set; } = new PartSplitSettings();

        public UiGroupCaption SheatingMarkSettings { get; set; } = new UiGroupCaption();

        public UiGroupCaption AdditionalOpeningOffsets { get; set; } = new UiGroupCaption();

        /// <summary>
        /// L and V connections share PartCornerConnectionSet, which has one setting for the outer
        /// and one for the inner corner.
        /// </summary>
        public PartCornerConnectionSet LConnectionSettings { get; set; } = new PartCornerConnectionSet();

        public PartCornerConnectionSet VConnectionSettings { get; set; } = new PartCornerConnectionSet();

        public PartFreeEndConnectionSet FreeEndConnectionSettings { get; set; } = new PartFreeEndConnectionSet();

        /// <summary>
        /// A T connection is a single group, with no corner split.
        /// </summary>
        public PartConnectionSettings TConnectionSettings { get; set; } = new PartConnectionSettings();

        public UiGroupCaption CncNailingSettings { get; set; } = new UiGroupCaption();

        /// <summary>
        /// Gives the sizes the part captions.
        /// </summary>
        public void InitDisplayAttributes()
        {
            // Only the sizes get captions here; the connection and layout groups are left as they
            // are.
            SheatingDimensionSettings.InitDisplayAttributes(true);
        }
    }
}
