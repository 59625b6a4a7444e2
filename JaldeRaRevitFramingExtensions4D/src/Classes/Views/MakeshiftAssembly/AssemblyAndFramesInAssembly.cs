namespace JaldeRa.Revit.FramingExtensions4D.Classes.Views.MakeshiftAssembly
{
    /// <summary>
    /// An assembly with the frames it holds.
    /// </summary>
    public class AssemblyAndFramesInAssembly
    {
    }
}
