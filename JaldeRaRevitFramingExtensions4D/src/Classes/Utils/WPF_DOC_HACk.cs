namespace JaldeRa.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// The slot through which a configuration window may hold on to the Revit document.
    /// </summary>
    public class WPF_DOC_HACk
    {
    }
}
