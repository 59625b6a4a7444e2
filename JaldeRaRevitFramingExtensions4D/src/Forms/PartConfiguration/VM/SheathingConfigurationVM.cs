using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// How sheathing is made on both sides of a wall: sheet sizes, layout, mark and openings per
    /// side, L, V, T and end connections, and CNC nailing.
    /// </summary>
    public class SheathingConfigurationVM : PartOrSheathingConfigurationBase<SheathingConfigurationVM>
    {
        public SheatingDimensions SheatingDimensionSettings { get; set; } = new SheatingDimensions();

        public InnerOuterSheathingSettings<SheathingLayoutSettings> SheatingLayoutSettings { get; set; } = new InnerOuterSheathingSettings<SheathingLayoutSettings>();

        public InnerOuterSheathingSettings<UiGroupCaption> SheatingMarkSettings { get; set; } = new InnerOuterSheathingSettings<UiGroupCaption>();

        public InnerOuterSheathingSettings<UiGroupCaption> AdditionalOpeningOffsets { get; set; } = new InnerOuterSheathingSettings<UiGroupCaption>();

        public LConnectionSet LConnectionSettings { get; set; } = new LConnectionSet();

        public LConnectionSet VConnectionSettings { get; set; } = new LConnectionSet();

        public TConnectionSet TConnectionSettings { get; set; } = new TConnectionSet();

        public FreeEndConnectionSet FreeEndConnectionSettings { get; set; } = new FreeEndConnectionSet();

        public UiGroupCaption CncNailingSettings { get; set; } = new UiGroupCaption();
    }
}
