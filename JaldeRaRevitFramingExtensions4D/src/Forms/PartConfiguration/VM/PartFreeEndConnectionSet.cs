namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The end connection settings of a single-layer part: at another wall end, and at its free
    /// start and end.
    /// </summary>
    public class PartFreeEndConnectionSet
    {
        public PartConnectionSettings StartEndConnectionSheatingSettings { get; set; } = new PartConnectionSettings();

        public PartConnectionSettings FreeEndConnectionSheatingSettings { get; set; } = new PartConnectionSettings();

        public PartConnectionSettings FreeEndEndConnectionSheatingSettings { get; set; } = new PartConnectionSettings();
    }
}
