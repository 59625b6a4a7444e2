namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The end connection settings of a sheathing: where it meets another wall end (inner and
    /// outer side) and its free start and end.
    /// </summary>
    public class FreeEndConnectionSet
    {
        public CornerConnectionSettings StartEndConnectionInnerSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings StartEndConnectionOuterSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings FreeEndConnectionSheatingSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings FreeEndEndConnectionSheatingSettings { get; set; } = new CornerConnectionSettings();

        public void InitDisplayAttributes()
        {
            StartEndConnectionInnerSheatingSettings.InitDisplayAttributes(false);
            StartEndConnectionOuterSheatingSettings.InitDisplayAttributes(false);
            FreeEndConnectionSheatingSettings.InitDisplayAttributes(false);
            FreeEndEndConnectionSheatingSettings.InitDisplayAttributes(false);
        }
    }
}
