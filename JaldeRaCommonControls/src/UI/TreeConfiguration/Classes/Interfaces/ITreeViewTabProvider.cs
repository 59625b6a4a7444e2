namespace JaldeRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// A tab shown on the right of a configuration tree when its node is selected.
    /// </summary>
    public interface ITreeViewTabProvider
    {
    }
}
