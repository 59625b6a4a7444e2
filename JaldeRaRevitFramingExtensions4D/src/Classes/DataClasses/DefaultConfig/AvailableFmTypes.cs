namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// The FM types a frame can choose from.
    /// </summary>
    public class AvailableFmTypes
    {
    }
}
