namespace JaldeRa.Revit.FramingDimensioning.Plugin
{
    /// <summary>
    /// What a command starts in the Revit session it is given.
    /// </summary>
    public interface ICommandStart
    {
    }
}
