using System.Collections.ObjectModel;

namespace JaldeRa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// View model of a configuration window: a tree of nodes, each with its tabs.
    /// </summary>
    public class TreeWindowVM
    {
        public ObservableCollection<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollection<TreeViewNodeProvider>();
    }
}
