namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// The end of the wall from which horizontal sheathing is placed.
    /// </summary>
    public enum HorizontalSheathingDirection
    {
        FromStart,
        FromEnd
    }
}
