namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// End of a beam.
    /// </summary>
    public enum EndPointType
    {
        Start,
        End
    }
}
