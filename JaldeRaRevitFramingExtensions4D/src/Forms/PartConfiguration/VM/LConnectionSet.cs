namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The L or V connection settings of a sheathing: one for each corner (outer, inner) and
    /// sheathing side (inner, outer).
    /// </summary>
    public class LConnectionSet
    {
        public CornerConnectionSettings OuterCornerInnerSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings OuterCornerOuterSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings InnerCornerOuterSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings InnerCornerInnerSheatingSettings { get; set; } = new CornerConnectionSettings();

        public void InitDisplayAttributes(bool isVConnection)
        {
            OuterCornerInnerSheatingSettings.InitDisplayAttributes(isVConnection);
            OuterCornerOuterSheatingSettings.InitDisplayAttributes(isVConnection);
            InnerCornerOuterSheatingSettings.InitDisplayAttributes(isVConnection);
            InnerCornerInnerSheatingSettings.InitDisplayAttributes(isVConnection);
        }
    }
}
