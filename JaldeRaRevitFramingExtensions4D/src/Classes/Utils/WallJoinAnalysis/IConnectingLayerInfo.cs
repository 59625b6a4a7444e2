namespace JaldeRa.Revit.FramingExtensions4D.Classes.Utils.WallJoinAnalysis
{
    /// <summary>
    /// A layer of a joined wall as seen from the frame's datum plane.
    /// </summary>
    public interface IConnectingLayerInfo
    {
    }
}
