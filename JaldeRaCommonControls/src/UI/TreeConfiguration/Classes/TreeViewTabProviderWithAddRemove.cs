using JaldeRa.Revit.WPFStyles.EventsHandlers.WeakAction;

namespace JaldeRa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that can add a tab like itself to its node or remove itself, through the actions its
    /// window hands in.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            AddTabAction = addTabAction;
            RemoveTabAction = removeTabAction;
        }

        public WeakAction<TreeViewTabProviderWithAddRemove> AddTabAction { get; }

        public WeakAction<TreeViewTabProviderWithAddRemove> RemoveTabAction { get; }
    }
}
