/*
 * Defines the siding nailing tab as a tree-view tab provider with add and remove actions, rather
 * than a MouseMoveChangeImageTabBase like the other CNC tabs.
 */
using JaldeRa.CommonControls.UI.TreeConfiguration.Classes;
using JaldeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;
using JaldeRa.Revit.WPFStyles.EventsHandlers.WeakAction;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SidingNailingConfigTab : TreeViewTabProviderWithAddRemove
    {
        /// <summary>
        /// The add and remove actions are passed straight to the base constructor; this class keeps
        /// no reference of its own to them.
        /// </summary>
        public SidingNailingConfigTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
            TAG = "SidingNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSidingNailingConfig",
                "Siding Nailing");
            // A single full image URI, including the .png file, is set as TabInnerImage, and no
            // SetDefaultImages call follows it.
            TabInnerImage =
                "pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        }

        #region Methods

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            try
            {
            }
            catch
            {
            }
        }

        #endregion
    }
}
