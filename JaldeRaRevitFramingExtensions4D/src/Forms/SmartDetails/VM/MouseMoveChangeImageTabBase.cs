namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM
{
    /// <summary>
    /// The smart details tabs' name for the part configuration's hover-image tab.
    /// </summary>
    public class MouseMoveChangeImageTabBase : PartConfiguration.VM.Tabs.MouseMoveChangeImageTabBase
    {
    }
}
