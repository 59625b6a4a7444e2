/*
 * Builds the navigation tree for a configuration window that edits either a part configuration or
 * a sheathing configuration, held in one object of type T. The constructor stores that object,
 * subscribes to its PropertyChanged event when it has one, and calls InitTabs. InitTabs checks the
 * runtime type and fills the inherited TreeNodes with nodes, each holding a collection of tab
 * providers whose Data points at a sub-object of the configuration. Node icons and the visibility
 * of some nodes depend on the global host type, the steel-tool check and the OPEN_ALL_TREE
 * setting, read while the tree is built. After that, each property change on the configuration,
 * plus one initial call, makes SettingsChangeed call RefreshTabImages on every tab that exposes
 * it.
 */
using System.ComponentModel;
using JaldeRa.CommonControls.UI.TreeConfiguration.Classes;
using JaldeRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using JaldeRa.Repository.Configuration;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using JaldeRa.Revit.WPFStyles.ObservableCollections;
using JaldeRa.SplitExtentions;
using JaldeRa.Utilities.ErrorLogUtils;
using Ac.Mui;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The new() constraint lets the backing field start as a fresh T, and the class constraint
    /// allows null as the constructor's default argument.
    /// </summary>
    public class PartOrSheathingConfigurationTreeWindowVM<T> : TreeWindowVM
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        public WPF_DOC_HACk RDOC { get; set; }

        /// <summary>
        /// The configuration object the tree edits. Setting it swaps only the backing field: the
        /// nodes built in the constructor keep their Data references to the first object, and the
        /// event subscription stays on it. Later SettingsChangeed calls, however, pass the new
        /// value to RefreshTabImages.
        /// </summary>
        public T SAS
        {
            get => _sas;
            set => _sas = value;
        }

        /// <summary>
        /// Starts as a new T so the constructor has a fallback; this instance is created even when
        /// the caller supplies one.
        /// </summary>
        private T _sas = new T();

        /// <summary>
        /// Passing null, or omitting the argument, keeps the default instance, so the tree is built
        /// from a new T.
        /// </summary>
        public PartOrSheathingConfigurationTreeWindowVM(T sas = null)
        {
            // A supplied object replaces the default before anything reads it, so the subscription
            // and every node's Data use the supplied object.
            _sas = sas ?? _sas;
            // The subscription is optional. If T does not implement INotifyPropertyChanged, tab
            // images are refreshed only by the single call at the end of InitTabs. The handler is
            // attached before the tree exists, so an event raised while InitTabs is still building
            // walks only the nodes added so far.
            var notifyPropertyChanged = _sas as INotifyPropertyChanged;
            if (notifyPropertyChanged != null)
                notifyPropertyChanged.PropertyChanged += SettingsChangeed;
            InitTabs();
        }

        /// <summary>
        /// Base pack URI for node icons in the part (non-sheathing) tree, recomputed from global
        /// state on every read. Two checks give four folders. A host type other than wall framing
        /// selects a floor folder, metal or wood by IsSteelTool. Wall framing selects ImagesM for
        /// the steel tool and Images otherwise. Example: wall framing with IsSteelTool true gives
        /// the NonSheathingParts\ImagesM\Tree\ folder, and each node appends a file name such as
        /// OpeningTree.png.
        /// </summary>
        private string TreeImagesBasePathPartConf
        {
            get
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_HOST_TYPES.WALL_FRAMING)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return
                            @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal\Tree\";
                    }

                    return
                            @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood\Tree\";

                }

                if (GLOBAL_STATE.IsSteelTool())
                    return
                        @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM\Tree\";
                return
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tree\";
            }
        }

        /// <summary>
        /// Same four-way choice as TreeImagesBasePathPartConf, but the folders sit directly under
        /// Resources instead of under NonSheathingParts; used for the sheathing tree's node icons.
        /// </summary>
        private string TreeImagesBasePathSheathingConf
        {
            get
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_HOST_TYPES.WALL_FRAMING)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return
                            @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal\Tree\";
                    }

                    return
                            @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood\Tree\";

                }

                if (GLOBAL_STATE.IsSteelTool())
                    return
                        @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM\Tree\";
                return
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tree\";
            }
        }

        /// <summary>
        /// Builds the tree; called once from the constructor.
        /// </summary>
        private void InitTabs()
        {
            // Visibility flag handed to the node builders. It controls the L, V and T connection
            // nodes and the start/end connection tabs.
            var isVisibleTreeOrTab = true;

            try
            {
                // The flag turns false only when the host is not wall framing and OPEN_ALL_TREE is
                // false, so wall framing always keeps those nodes visible. Example: a non-wall
                // host with OPEN_ALL_TREE true also keeps them visible.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_HOST_TYPES.WALL_FRAMING)
                {
                    if (GLOBAL_SETTINGS.OPEN_ALL_TREE == false)
                    {
                        isVisibleTreeOrTab = false;
                    }
                }

                // Both type checks run independently. If the object is neither type, no nodes are
                // added here.
                if (_sas is PartConfigurationVM sasPartConf) InitTabsPartConfiguration(sasPartConf, isVisibleTreeOrTab);
                if (_sas is SheathingConfigurationVM sasSheathingConf) InitTabsSheathingConfiguration(sasSheathingConf, isVisibleTreeOrTab);

                // Passes the current configuration to each tab's RefreshTabImages once, so the
                // first images match the loaded values without waiting for a property change. It
                // must come after the nodes are added, because SettingsChangeed only visits
                // TreeNodes.
                SettingsChangeed(null, null);

            }
            catch (System.Exception exception)
            {
                // An exception during building is logged and not rethrown, so the window keeps
                // whatever nodes were added before the failure.
                exception.LogError();
            }
            return;
        }

        // Configuration for part
        private void InitTabsPartConfiguration(PartConfigurationVM sas, bool isVisibleTreeOrTab)
        {
            // The part configuration prepares its display attributes before any tab takes its
            // Data; every node and tab below refers to sub-objects of this same instance.
            sas.InitDisplayAttributes();

            // Part tabs use the generic provider, given two identifier strings, a localized
            // caption and an image folder. The tab image folders are fixed under
            // NonSheathingParts\Images\Tabs for every host type and steel setting, unlike the node
            // icons, which follow TreeImagesBasePathPartConf.
            var tabProviderSheatingDimensions = new
                GenericMouseMoveChangeImageTabProviderBase("SheathingDimensionsTree_Tab1",
                    Localization.GetString("globalCaptionPartDimensions"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\SheatingDimensions\",
                    "SheathingDimensionsTree_Tab1")
                { Data = sas.SheatingDimensionSettings };

            // Each node gets its own tab collection, which keeps the providers in the order they
            // are listed.
            ObservableCollectionEx<ITreeViewTabProvider> tabSheatingDimensions = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                   tabProviderSheatingDimensions
               };

            // Nodes are added in a fixed order: dimensions, layout, division profile, mark,
            // opening, L, V, free end, T and CNC nailing. Each node's Data is the settings object
            // its tabs edit, except for the nailing node.
            var treeNodeSheatingDimensions = new TreeViewNodeProvider(Localization.GetString("globalCaptionPartDimensions") , tabSheatingDimensions, "SheatingDimensions")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathPartConf + @"SheathingDimensionsTree.png",
                Data = sas.SheatingDimensionSettings
            };

            this.TreeNodes.Add(treeNodeSheatingDimensions);

            var tabProviderLayout = new
                GenericMouseMoveChangeImageTabProviderBase("SheathingLayoutTabSingleLayer",
                    FramingLocalizationUtils.GetString("globalCaptionPartLayout"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\SheathingLayout\",
                    "Sheathing_LayoutTree_Tab1")
                { Data = sas.SheatingLayoutSettings };

            // The layout node carries a second tab for split settings next to the generic layout
            // tab.
            var splitTabProvider = new SplitSettingsTabProvider();
            // The split tab needs a non-null SplitS, so a missing one is created here. This writes
            // a new SplitSettings into the configuration object itself.
            if (sas.SplitSettings.SplitS == null)
            {
                sas.SplitSettings.SplitS = new SplitSettings();
            }
            splitTabProvider.Data = sas.SplitSettings;

            string captionLayout = Localization.GetString("globalCaptionPartLayout");
            ObservableCollectionEx<ITreeViewTabProvider> tabsLayout = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                   tabProviderLayout,
                   splitTabProvider
               };

            var treeNodeLayout = new TreeViewNodeProvider(captionLayout, tabsLayout, "SheathingLayout")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathPartConf + @"SheathingLayoutTree.png",
                Data = sas.SheatingLayoutSettings
            };

            this.TreeNodes.Add(treeNodeLayout);

            // Division profile reuses the layout settings as Data, and the same image folder and
            // image key as the layout tab, so both nodes work on one settings object.
            var tabProviderDivisionProfile = new
                GenericMouseMoveChangeImageTabProviderBase("DivisionProfileSingleLayerTab",
                    FramingLocalizationUtils.GetString("globalCaptionPartLayout"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\SheathingLayout\",
                    "Sheathing_LayoutTree_Tab1")
                { Data = sas.SheatingLayoutSettings };


            string captionDivisionProfile = Localization.GetString("globalCaptionDivisionProfile");
            ObservableCollectionEx<ITreeViewTabProvider> tabsDivisionProfile = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                   tabProviderDivisionProfile
               };

            var treeDivisionProfile = new TreeViewNodeProvider(captionDivisionProfile, tabsDivisionProfile, "DivisionProfile")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathPartConf + @"SheathingLayoutTree.png",
                Data = sas.SheatingLayoutSettings
            };

            this.TreeNodes.Add(treeDivisionProfile);

            var tabProviderMark = new
                GenericMouseMoveChangeImageTabProviderBase("SheatingMarkTabSingleLayer",
                    FramingLocalizationUtils.GetString("globalCaptionSheathingMark"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\Mark\",
                    "Sheathing_MarkTree_Tab1")
                { Data = sas.SheatingMarkSettings};

            string captionMark = Localization.GetString("globalCaptionSheathingMark");
            ObservableCollectionEx<ITreeViewTabProvider> tabsMark = new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    tabProviderMark
                };

            var treeMarkNode = new TreeViewNodeProvider(captionMark, tabsMark, "SheathingMark")
            {
                ImageResourceName = "" + TreeImagesBasePathPartConf + @"SheathingLayoutTree.png",
                Data = sas.SheatingMarkSettings
            };

            this.TreeNodes.Add(treeMarkNode);

            var tabProviderOpening = new
                GenericMouseMoveChangeImageTabProviderBase("AdditionalOpeningOffsetTabTabSingleLayer",
                    FramingLocalizationUtils.GetString("globalCaptionOpening"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\Opening\",
                    "Sheathing_OpeningTree_Tab1")
                { Data = sas.AdditionalOpeningOffsets };

            string captionOpening = Localization.GetString("globalCaptionOpening");
            ObservableCollectionEx<ITreeViewTabProvider> tabsOpening = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                   tabProviderOpening
               };

            var treeOpening = new TreeViewNodeProvider(captionOpening, tabsOpening, "Opening")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathPartConf + @"OpeningTree.png",
                Data = sas.AdditionalOpeningOffsets
            };

            this.TreeNodes.Add(treeOpening);

            // The L connection node has two tabs, one per corner kind, each bound to its own
            // sub-object of LConnectionSettings.
            var tabProviderLOuterCorner = new
                GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer",
                    Localization.GetString("globalCaptionOuterCorner"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\L\Outer-Corner-Inner-Sheating\",
                    "LConnectionTree_Tab1")
                { Data = sas.LConnectionSettings.OuterCorner };

            var tabProviderLInnerCorner = new
                GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer",
                    Localization.GetString("globalCaptionInnerInnerCorner"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\L\Inner-Corner-Inner-Sheating\",
                    "LConnectionTree_Tab2")
                { Data = sas.LConnectionSettings.InnerCorner };

            string captionL = Localization.GetString("globalCaptionLConnection");
            // The inner-corner tab is listed first even though the outer-corner provider is
            // created first; the list order, not the creation order, sets the collection order.
            ObservableCollectionEx<ITreeViewTabProvider> tabsL = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                   tabProviderLInnerCorner,
                   tabProviderLOuterCorner
               };

            // Hidden when isVisibleTreeOrTab is false; the V and T nodes below follow the same
            // rule.
            var treeLNode = new TreeViewNodeProvider(captionL, tabsL, "LOutterCornerInner")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathPartConf + @"LConnectionTree.png",
                Data = sas.LConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            this.TreeNodes.Add(treeLNode);

            // The V connection node mirrors L, taking its images from the V folder and its data
            // from VConnectionSettings.
            var tabProviderVOuterCorner = new
                GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer",
                    Localization.GetString("globalCaptionOuterCorner"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\V\Outer-Corner-Inner-Sheating\",
                    "LConnectionTree_Tab1")
                { Data = sas.VConnectionSettings.OuterCorner };

            var tabProviderVInnerCorner = new
                GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer",
                    Localization.GetString("globalCaptionInnerInnerCorner"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\V\Inner-Corner-Inner-Sheating\",
                    "LConnectionTree_Tab2")
                { Data = sas.VConnectionSettings.InnerCorner };

            string captionV = Localization.GetString("globalCaptionVConnectionTree");
            ObservableCollectionEx<ITreeViewTabProvider> tabsV = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                    tabProviderVInnerCorner,
                    tabProviderVOuterCorner
               };

            var treeVNode = new TreeViewNodeProvider(captionV, tabsV, "LOutterCornerInner")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathPartConf + @"VConnectionTree.png",
                Data = sas.VConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            this.TreeNodes.Add(treeVNode);

            // Only this tab takes isVisibleTreeOrTab. The two free-end tabs and the free-end node
            // itself get no visibility setting here.
            var tabProviderStartEnd = new
            GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer",
                Localization.GetString("globalCaptionStartEndConnection"),
                @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\EndConnection\Start-End-Connection-Inner\",
                "EndConnectionTree_Tab1")
            { Data = sas.FreeEndConnectionSettings.StartEndConnectionSheatingSettings, IsVisible = isVisibleTreeOrTab};

            var tabProviderFreeEndStart = new
            GenericMouseMoveChangeImageTabProviderBase("PartConnectionSingleSettingsTabSingleLayer",
                FramingLocalizationUtils.GetString("globalCaptionFreeEndStart"),
                @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\EndConnection\Free-End-Outer-Inner\",
                "EndConnectionTree_Tab3")
            { Data = sas.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings };

            var tabProviderFreeEndEnd = new
            GenericMouseMoveChangeImageTabProviderBase("PartConnectionSingleSettingsTabSingleLayer",
                Localization.GetString("globalCaptionFreeEndEnd"),
                @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\EndConnection\Free-End-End-Outer-Inner\",
                "EndConnectionTree_Tab4")
            { Data = sas.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings };
            string caption = Localization.GetString("globalCaptionFreeEndConnection");
            // Three tabs in listed order: start/end, free end start, free end end.
            ObservableCollectionEx<ITreeViewTabProvider> tabs = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                    tabProviderStartEnd,
                    tabProviderFreeEndStart ,
                    tabProviderFreeEndEnd
               };

            var treeFreeEndNode = new TreeViewNodeProvider(caption, tabs, "FConnection")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathPartConf + @"EndConnectionTree.png",
                Data = sas.FreeEndConnectionSettings
            };

            this.TreeNodes.Add(treeFreeEndNode);

            // The T connection node has a single tab bound to the whole TConnectionSettings
            // object.
            var tabProviderTConnection = new
                GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer",
                    Localization.GetString("globalCaptionTConnection"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\T\",
                    "TConnectionTree_Tab1")
                { Data = sas.TConnectionSettings };

            string captionT = Localization.GetString("globalCaptionTConnection");
            ObservableCollectionEx<ITreeViewTabProvider> tabsT = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                   tabProviderTConnection
               };

            var treeTNode = new TreeViewNodeProvider(captionT, tabsT, "TConnection")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathPartConf + @"TConnectionTree.png",
                Data = sas.TConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            this.TreeNodes.Add(treeTNode);

            // CNC nailing uses its own tab type, with the caption set as DisplayName instead of
            // being passed to a generic provider.
            var nailingSettings = new CncNailingTab()
            {
                DisplayName = Localization.GetString("globalCaptionPartCncNailing"),
                Data = sas.CncNailingSettings
            };

            string captionNailing = Localization.GetString("globalCaptionPartCncNailing");
            ObservableCollectionEx<ITreeViewTabProvider> tabsNailing = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                nailingSettings
            };

            // Shown only when OPEN_ALL_TREE is true, whatever the host type. The node's Data is
            // the layout settings, while its tab edits CncNailingSettings. Example: wall framing
            // with OPEN_ALL_TREE false shows L, V and T but hides this node.
            var treeNailingNode = new TreeViewNodeProvider(captionNailing, tabsNailing, "SheathingCncNailing")
            {
                ImageResourceName = "" + TreeImagesBasePathPartConf + @"SheathingLayoutTree.png",
                Data = sas.SheatingLayoutSettings,
                IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE
            };

            this.TreeNodes.Add(treeNailingNode);
        }

        // Configuration for sheathing
        private void InitTabsSheathingConfiguration(SheathingConfigurationVM sas, bool isVisibleTreeOrTab)
        {
            // Display attributes are set up on each sub-settings object instead of once on the
            // whole configuration. Dimensions and L pass false, V passes true, and the rest are
            // called without an argument. This all runs before the providers below take their
            // Data.
            sas.SheatingDimensionSettings.InitDisplayAttributes(false);
            sas.LConnectionSettings.InitDisplayAttributes(false);
            sas.VConnectionSettings.InitDisplayAttributes(true);
            sas.TConnectionSettings.InitDisplayAttributes();
            sas.FreeEndConnectionSettings.InitDisplayAttributes();
            sas.SheatingLayoutSettings.InitDisplayAttributes();
            sas.SheatingMarkSettings.InitDisplayAttributes();
            sas.AdditionalOpeningOffsets.InitDisplayAttributes();

            // Sheathing tabs mostly use dedicated provider types, one per inner or outer side,
            // each with Data set to that side's sub-object.
            var tabProviderSheatingDimensions = new
                SheatingDimensionsTabProvider{ Data = sas.SheatingDimensionSettings };

            string captionSheathingDimensions =
                Localization.GetString("globalCaptionSheatingDimensions");
            ObservableCollectionEx<ITreeViewTabProvider> tabSheatingDimensions = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                   tabProviderSheatingDimensions
               };

            var treeNodeSheatingDimensions = new TreeViewNodeProvider(captionSheathingDimensions, tabSheatingDimensions, "SheatingDimensions")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathSheathingConf + @"SheathingDimensionsTree.png",
                Data = sas.SheatingDimensionSettings
            };

            this.TreeNodes.Add(treeNodeSheatingDimensions);

            // Layered settings split into InnerSheathing and OuterSheathing. In the layout,
            // division profile, mark, opening, L, V and free-end nodes, tabs for the inner
            // sheathing are listed before those for the outer.
            var tabLayoutInner = new
                    SheatingLayoutInnerTabProvider{ Data = sas.SheatingLayoutSettings.InnerSheathing};

            var tabLayoutOuter = new
                SheatingLayoutOuterTabProvider{ Data = sas.SheatingLayoutSettings.OuterSheathing};

            // The division profile providers bind to the same inner and outer layout objects as
            // the layout tabs. They are created here but go into the node added after layout.
            var tabProviderDivisionProfileInner = new
                    DivisionProfileInnerTabProvider{ Data = sas.SheatingLayoutSettings.InnerSheathing};

            var tabProviderDivisionProfileOutter = new
                DivisionProfileOuterTabProvider{ Data = sas.SheatingLayoutSettings.OuterSheathing};

            string captionSheathingLayout = Localization.GetString("globalCaptionSheathingLayout");
            ObservableCollectionEx<ITreeViewTabProvider> tabsSheathingLayout = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                   tabLayoutInner,
                   tabLayoutOuter
               };

            var treeSheathingLayoutNode = new TreeViewNodeProvider(captionSheathingLayout, tabsSheathingLayout, "SheathingLayout")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathSheathingConf + @"SheathingLayoutTree.png",
                Data = sas.SheatingLayoutSettings
            };

            this.TreeNodes.Add(treeSheathingLayoutNode);

            // This node repeats the layout node's Data and icon but lists the division profile
            // tabs instead of the layout tabs.
            string captionDivisionProfile = Localization.GetString("globalCaptionDivisionProfile");
            ObservableCollectionEx<ITreeViewTabProvider> tabsDivisionProfile = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                   tabProviderDivisionProfileInner,
                   tabProviderDivisionProfileOutter
               };

            var treeDivisionProfile = new TreeViewNodeProvider(captionDivisionProfile, tabsDivisionProfile,
                "DivisionProfile")
            {
                ImageResourceName = "" +
                                    TreeImagesBasePathSheathingConf + @"SheathingLayoutTree.png",
                Data = sas.SheatingLayoutSettings
            };

            this.TreeNodes.Add(treeDivisionProfile);

            var tabProviderMarkInner = new
                SheatingMarkInnerTabProvider{ Data = sas.SheatingMarkSettings.InnerSheathing};

            var tabProviderMarkOuter = new
                SheatingMarkOuterTabProvider{ Data = sas.SheatingMarkSettings.OuterSheathing};

            string captionMark = Localization.GetString("globalCaptionSheathingMark");
            ObservableCollectionEx<ITreeViewTabProvider> tabsMark = new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    tabProviderMarkInner,
                    tabProviderMarkOuter
                };

            var treeMarkNode = new TreeViewNodeProvider(captionMark, tabsMark, "SheathingMark")
            {
                ImageResourceName = "" +
                                    TreeImagesBasePathSheathingConf + @"SheathingLayoutTree.png",
                Data = sas.SheatingMarkSettings
            };

            this.TreeNodes.Add(treeMarkNode);

            // Opening offsets split the same way, with one tab for each sheathing side.
            var tabOffsetInner = new
                    AdditionalOpeningOffsetInnerTabProvider {Data = sas.AdditionalOpeningOffsets.InnerSheathing};

            var tabOffsetOutter = new
                AdditionalOpeningOffsetOutterTabProvider {Data = sas.AdditionalOpeningOffsets.OuterSheathing};

            string captionOpening = Localization.GetString("globalCaptionOpening");
            ObservableCollectionEx<ITreeViewTabProvider> tabsOpening = new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    tabOffsetInner,
                    tabOffsetOutter
                };

            var treeOpeningNode = new TreeViewNodeProvider(captionOpening, tabsOpening, "Opening")
            {
                ImageResourceName = "" + TreeImagesBasePathSheathingConf + @"OpeningTree.png",
                Data = sas.AdditionalOpeningOffsets
            };

            this.TreeNodes.Add(treeOpeningNode);
            
            // Four L tabs, one for each pairing of corner (outer, inner) with sheathing side
            // (inner, outer).
            var tabProviderLOuterCornerInner = new LOutterCornerInnerTabProvider{Data = sas.LConnectionSettings.OuterCornerInnerSheatingSettings};

            var tabProviderLOuterCornerOuter = new LOuterCornerOuterTabProvider{Data = sas.LConnectionSettings.OuterCornerOuterSheatingSettings};

            var tabProviderLInnerCornerOuter = new LInnerCornerOuterTabProvider{Data = sas.LConnectionSettings.InnerCornerOuterSheatingSettings};

            var tabProviderLInnerCornerInner = new LInnerCornerInnerTabProvider{Data = sas.LConnectionSettings.InnerCornerInnerSheatingSettings};

            // Created next to the L providers but placed in the T node further down. It binds to
            // TConnectionSettings.Settings, not to the whole T settings object.
            var tabProviderT = new ConnectionTabProvider{Data = sas.TConnectionSettings.Settings};
            
            string captionL = Localization.GetString("globalCaptionLConnection");
            // Ordered by sheathing side first: both inner-sheathing tabs, then both
            // outer-sheathing tabs.
            ObservableCollectionEx<ITreeViewTabProvider> tabsL = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                   tabProviderLOuterCornerInner,
                   tabProviderLInnerCornerInner,
                   tabProviderLOuterCornerOuter,
                   tabProviderLInnerCornerOuter,
               };

            var treeLNode = new TreeViewNodeProvider(captionL, tabsL, "LOutterCornerInner")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathSheathingConf + @"LConnectionTree.png",
                Data = sas.LConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            this.TreeNodes.Add(treeLNode);

            // V tabs use the generic provider, with image folders fixed under
            // Resources\Images\Tabs\V whatever the host type or steel setting.
            var tabProviderVOuterInner = new
                GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTab",
                    Localization.GetString("globalCaptionOuterInnerSheating"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\",
                    "LConnectionTree_Tab1")
                { Data = sas.VConnectionSettings.OuterCornerInnerSheatingSettings };

            var tabProviderVOuterOutter = new
                GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTab",
                    Localization.GetString("globalCaptionOuterOutterSheating"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\",
                    "LConnectionTree_Tab3")
                { Data = sas.VConnectionSettings.OuterCornerOuterSheatingSettings };

            var tabProviderVInnerOuter = new
                GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTab",
                    Localization.GetString("globalCaptionInnerOuterSheating"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\",
                    "LConnectionTree_Tab4")
                { Data = sas.VConnectionSettings.InnerCornerOuterSheatingSettings };

            var tabProviderVInnerInner = new
                GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTab",
                    Localization.GetString("globalCaptionInnerInnerSheating"),
                    @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\",
                    "LConnectionTree_Tab2")
                { Data = sas.VConnectionSettings.InnerCornerInnerSheatingSettings };

            string captionV = Localization.GetString("globalCaptionVConnectionTree");
            // Same side-first ordering as the L node.
            ObservableCollectionEx<ITreeViewTabProvider> tabsV = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                   tabProviderVOuterInner,
                   tabProviderVInnerInner,
                   tabProviderVOuterOutter,
                   tabProviderVInnerOuter
               };

            var treeVNode = new TreeViewNodeProvider(captionV, tabsV, "LOutterCornerInner")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathSheathingConf + @"VConnectionTree.png",
                Data = sas.VConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            this.TreeNodes.Add(treeVNode);

            // As in the part tree, only the start/end tabs take isVisibleTreeOrTab; here there are
            // two, one for each sheathing side.
            var tabProviderStartEndInner = new FreeStartEndInner{Data = sas.FreeEndConnectionSettings.StartEndConnectionInnerSheatingSettings, IsVisible = isVisibleTreeOrTab};

            var tabProviderStartEndOuter = new FreeStartEndOuter{Data = sas.FreeEndConnectionSettings.StartEndConnectionOuterSheatingSettings, IsVisible = isVisibleTreeOrTab};

            var tabProviderFreeEndStart = new FreeEndStartTabProvider{Data = sas.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings};

            var tabProviderFreeEndEnd = new FreeEndEndTabProvider {Data = sas.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings};

            string caption = Localization.GetString("globalCaptionFreeEndConnection");
            ObservableCollectionEx<ITreeViewTabProvider> tabs = new ObservableCollectionEx<ITreeViewTabProvider>()
               {
                   tabProviderStartEndInner,
                   tabProviderStartEndOuter,
                   tabProviderFreeEndStart ,
                   tabProviderFreeEndEnd
               };

            // The free-end node gets no visibility setting, so it is not tied to
            // isVisibleTreeOrTab.
            var treeFreeEndNode = new TreeViewNodeProvider(caption, tabs, "FConnection")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathSheathingConf + @"EndConnectionTree.png",
                Data = sas.FreeEndConnectionSettings
            };

            this.TreeNodes.Add(treeFreeEndNode);

            var captionT = Localization.GetString("globalCaptionTConnection");
            ObservableCollectionEx<ITreeViewTabProvider> tabsT = new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    tabProviderT
                };

            var treeTNode = new TreeViewNodeProvider(captionT, tabsT, "TConnection")
            {
                ImageResourceName = "" +
                    TreeImagesBasePathSheathingConf + @"TConnectionTree.png",
                Data = sas.TConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            this.TreeNodes.Add(treeTNode);

            // Unlike in the part tree, the nailing tab gets no DisplayName here; only the node
            // gets a caption.
            var nailingSettings = new CncNailingTab { Data = sas.CncNailingSettings };

            string captionSheathingNailing = Localization.GetString("globalCaptionSheathingCncNailing");
            ObservableCollectionEx<ITreeViewTabProvider> tabsNailing = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                nailingSettings
            };

            // Same rules as the part tree's nailing node: OPEN_ALL_TREE alone decides visibility,
            // and Data is the layout settings.
            var treeNailingNode = new TreeViewNodeProvider(captionSheathingNailing, tabsNailing, "SheathingCncNailing")
            {
                ImageResourceName = "" + TreeImagesBasePathSheathingConf + @"SheathingLayoutTree.png",
                Data = sas.SheatingLayoutSettings,
                IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE
            };

            this.TreeNodes.Add(treeNailingNode);
        }

        /// <summary>
        /// Handles the configuration's PropertyChanged and is also called directly with nulls from
        /// InitTabs. Neither sender nor e is read, so any property change triggers a full pass over
        /// all nodes and tabs.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // The explicit cast in foreach throws InvalidCastException if TreeNodes holds
                // another node type. The outer catch then ends the whole pass silently, as it does
                // for any other failure while enumerating.
                foreach (TreeViewNodeProvider treeNode in this.TreeNodes)
                {
                    foreach (var childTab in treeNode.TabsProvider)
                    {
                        try
                        {
                            // Reflection looks for a public method named RefreshTabImages on the
                            // tab's runtime type, so a tab class takes part just by declaring one,
                            // and tabs without it are skipped. If the name is overloaded,
                            // GetMethod throws AmbiguousMatchException, which the inner catch
                            // absorbs for that tab only.
                            var method = childTab.GetType().GetMethod("RefreshTabImages");
                            // The current SAS value is passed as the only argument, and only when
                            // it is a part or sheathing view model. If the method's parameters do
                            // not accept it, Invoke throws, and the inner catch skips that tab
                            // while the loop carries on.
                            if (method != null && (SAS is PartConfigurationVM
                                || SAS is SheathingConfigurationVM))
                                method.Invoke(childTab, new object[] { SAS });
                        }
                        catch { }
                    }
                }
            }

            catch { }
        }

    }
}
