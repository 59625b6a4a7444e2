namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM
{
    /// <summary>
    /// The smart details settings: which detail goes on which face, by priority.
    /// </summary>
    public class SmartDetailsConfiguration
    {
    }
}
