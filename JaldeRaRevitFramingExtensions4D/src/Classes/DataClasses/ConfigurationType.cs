namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Kind of host a frame configuration is made for.
    /// </summary>
    public enum ConfigurationType
    {
        Wall,
        Floor,
        Roof
    }
}
