/*
 * A plain tree tab whose tag and caption come from the caller; it has no preview images or hover
 * commands.
 */
using JaldeRa.CommonControls.UI.TreeConfiguration.Classes;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {

        public TreeWindowTab(string displayName, string tag) : base()
        {
            base.TAG = tag;
            base.DisplayName = displayName;
        }
    }
}
