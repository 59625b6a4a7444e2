using JaldeRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using JaldeRa.Revit.WPFStyles.ObservableCollections;

namespace JaldeRa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of a configuration tree: its caption and image, the settings it edits and the tabs
    /// shown when it is selected.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            DisplayName = displayName;
            TabsProvider = tabsProvider;
            TAG = tag;
        }

        public string DisplayName { get; }

        public string TAG { get; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

        public string ImageResourceName { get; set; }

        public object Data { get; set; }

        public bool IsVisible { get; set; } = true;
    }
}
