/*
 * Checks that the part and sheathing configuration tree windows build their nodes, tabs and image
 * paths from the current host type and sub-product, and that the single-configuration repository,
 * split settings, sheet dimensions, hover-driven tab images, group items and combo source behave
 * as the tests expect. The constructor points application data at a temporary folder before each
 * test. Dispose resets the host type, the open-all-tree switch, the static document, the
 * sub-product and the desired language, because all of them are process-wide statics. Tests that
 * change these values rely on that reset and do not restore them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Autodesk.Revit.DB;
using JaldeRa.CommonControls.UI.TreeConfiguration.Classes;
using JaldeRa.Revit.FramingExtensions4D;
using JaldeRa.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using JaldeRa.Utilities.AppDomainUtils;
using Xunit;

namespace JaldeRa.Tests
{
    /// <summary>
    /// Part 007, Forms/PartConfiguration: the configuration trees, their tabs and settings.
    /// </summary>
    public class Part007PartConfigurationTests : IDisposable
    {
        /// <summary>
        /// Expected image paths are this pack URI prefix plus a relative path, so moving the form's
        /// resource folder breaks every image assertion below.
        /// </summary>
        const string Root = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";

        public Part007PartConfigurationTests()
        {
            TempAppData.Use();
        }

        public void Dispose()
        {
            // Wall framing is the host type the tree tests assume, and the floor test relies on
            // this line to undo its switch to floor framing.
            GLOBAL_STATE.FRAME_HOST_TYPE = FRAME_HOST_TYPES.WALL_FRAMING;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            GLOBAL_SETTINGS.DocumentStatic = null;
            // Clearing the sub-product undoes the "STEEL" value some tests set, which sends image
            // lookups to the metal folders.
            ConfigAppDomain.SetValue("ApplicationData_SubProductC41", null);
            ConfigAppDomain.SetValue(ConfigAppDomain.DesiredLanguageDomainKey, null);
        }

        /// <summary>
        /// Returns the TAG of each visible node in tree order; tags can repeat (two
        /// "LOutterCornerInner" nodes), so callers compare ordered sequences, not sets.
        /// </summary>
        static string[] Visible(TreeWindowVM vm) => vm.TreeNodes.Where(n => n.IsVisible).Select(n => n.TAG).ToArray();

        [Fact]
        public void PartTree_OnAWall_BuildsItsNodesWithPartImagesAndPartCaptions()
        {
            var part = new PartConfigurationVM();
            // The tree wraps the given configuration, so the Data of its nodes and tabs must be
            // the very settings objects of that configuration, which the Assert.Same checks rely
            // on.
            var vm = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(part);

            // Nine of the ten nodes are visible on a wall, and the last one stays hidden.
            Assert.Equal(new[] { "SheatingDimensions", "SheathingLayout", "DivisionProfile", "SheathingMark", "Opening",
                "LOutterCornerInner", "LOutterCornerInner", "FConnection", "TConnection" }, Visible(vm));
            Assert.False(vm.TreeNodes.Last().IsVisible);
            // A part configuration takes its images from the NonSheathingParts subfolder of the
            // resources.
            Assert.Equal(Root + @"NonSheathingParts\Images\Tree\SheathingDimensionsTree.png", vm.TreeNodes[0].ImageResourceName);

            // The dimensions node has exactly one tab, and hovering over it changes its image.
            var dimensionsTab = (MouseMoveChangeImageTabBase)vm.TreeNodes[0].TabsProvider.Single();
            Assert.Same(part.SheatingDimensionSettings, dimensionsTab.Data);
            Assert.Equal(Root + @"NonSheathingParts\Images\Tabs\SheatingDimensions\SheathingDimensionsTree_Tab1_2D.png", dimensionsTab.TabInnerImage);
            // Part captions carry no "Sheating" suffix, unlike the sheathing captions checked in
            // the next test.
            Assert.Equal("globalCaptionVertical", part.SheatingDimensionSettings.Vertical.DisplayName);

            Assert.NotNull(part.SplitSettings.SplitS);
            // The split settings sit on the second tab (index 1) of the layout node, not on its
            // first.
            Assert.Same(part.SplitSettings, ((TreeViewTabProviderBase)vm.TreeNodes[1].TabsProvider[1]).Data);
            Assert.Same(part.TConnectionSettings, vm.TreeNodes[8].Data);
        }

        [Fact]
        public void SheathingTree_OnAWall_BuildsInnerAndOuterTabsAndInitialisesTheGroups()
        {
            var sheathing = new SheathingConfigurationVM();
            var vm = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(sheathing);

            Assert.Equal(new[] { "SheatingDimensions", "SheathingLayout", "DivisionProfile", "SheathingMark", "Opening",
                "LOutterCornerInner", "LOutterCornerInner", "FConnection", "TConnection" }, Visible(vm));
            // Sheathing takes images straight from the Images folder, without the
            // NonSheathingParts subfolder used for parts.
            Assert.Equal(Root + @"Images\Tree\LConnectionTree.png", vm.TreeNodes[5].ImageResourceName);
            Assert.Equal(4, vm.TreeNodes[5].TabsProvider.Count);
            Assert.True(vm.TreeNodes[7].TabsProvider.Cast<TreeViewTabProviderBase>().All(t => t.IsVisible));

            Assert.Equal("globalCaptionVerticalSheating", sheathing.SheatingDimensionSettings.Vertical.DisplayName);
            Assert.Equal("globalCaptionInnerSheating", sheathing.SheatingLayoutSettings.InnerSheathing.DisplayName);
            // Building the tree initialises each group with its display image code and caption;
            // the tab providers append these codes to image names when a group is hovered.
            Assert.Equal("L1", sheathing.LConnectionSettings.InnerCornerInnerSheatingSettings.LConnectionFirstLayerSettings.DisplayImage);
            Assert.Equal("V2", sheathing.VConnectionSettings.OuterCornerOuterSheatingSettings.LConnectionSecondLayerSettings.DisplayImage);
            Assert.Equal("T1", sheathing.TConnectionSettings.Settings.LConnectionFirstLayerSettings.DisplayImage);
            Assert.Equal("globalCaptionTConnectedWallSecondLayer", sheathing.TConnectionSettings.Settings.LConnectionSecondLayerSettings.DisplayName);
            Assert.Same(sheathing.TConnectionSettings.Settings, ((TreeViewTabProviderBase)vm.TreeNodes[8].TabsProvider.Single()).Data);
        }

        [Fact]
        public void Tree_OnAFloor_HidesTheConnectionsUnlessOpenAllTree_AndTakesFloorImages()
        {
            // A floor host changes which nodes and tabs are shown, and which image folders are
            // used.
            GLOBAL_STATE.FRAME_HOST_TYPE = FRAME_HOST_TYPES.FLOOR_FRAMING;

            var vm = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(new SheathingConfigurationVM());
            // On a floor only six nodes stay visible: the L, second L and T connection nodes drop
            // out, and the last node stays hidden.
            Assert.Equal(new[] { "SheatingDimensions", "SheathingLayout", "DivisionProfile", "SheathingMark", "Opening", "FConnection" }, Visible(vm));
            var endTabs = vm.TreeNodes[7].TabsProvider.Cast<TreeViewTabProviderBase>().ToList();
            // On a floor, the end-connection node at index 7 shows only its last two tabs.
            Assert.Equal(new[] { false, false, true, true }, endTabs.Select(t => t.IsVisible));
            // With no sub-product set, floor sheathing images come from ImagesFloorWood.
            Assert.Equal(Root + @"ImagesFloorWood\Tree\OpeningTree.png", vm.TreeNodes[4].ImageResourceName);
            Assert.Equal(Root + @"ImagesFloorWood\Tabs\EndConnection\Free-End-Outer-Inner\EndConnectionTree_Tab3_2D.png", endTabs[2].TabInnerImage);

            // The "STEEL" sub-product sends floor part images to
            // NonSheathingParts\ImagesFloorMetal.
            ConfigAppDomain.SetValue("ApplicationData_SubProductC41", "STEEL");
            var part = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(new PartConfigurationVM());
            Assert.Equal(Root + @"NonSheathingParts\ImagesFloorMetal\Tree\OpeningTree.png", part.TreeNodes[4].ImageResourceName);
            Assert.Equal(Root + @"NonSheathingParts\ImagesFloorMetal\Tabs\Opening\Sheathing_OpeningTree_Tab1_3D.png",
                ((TreeViewTabProviderBase)part.TreeNodes[4].TabsProvider.Single()).TabOutterImage);

            // OPEN_ALL_TREE overrides the floor rules: all ten nodes are visible, including the
            // last node that is hidden even on a wall, and every end-connection tab is shown.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            vm = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(new SheathingConfigurationVM());
            Assert.Equal(10, Visible(vm).Length);
            Assert.True(vm.TreeNodes[7].TabsProvider.Cast<TreeViewTabProviderBase>().All(t => t.IsVisible));
        }

        [Fact]
        public void Tree_WithoutConfiguration_IsBuiltFromADefaultOne()
        {
            // Without an argument the window builds a default configuration, which is exposed
            // through SAS and still yields all ten nodes.
            var vm = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>();
            Assert.NotNull(vm.SAS);
            Assert.Equal(10, vm.TreeNodes.Count);
        }

        [Fact]
        public void ModifySingleRepository_SavesAnInstanceOverItsOriginal_AndTurnsOtherConfigurationsIntoInstances()
        {
            var original = new PartConfigurationVM { ConfigurationName = "Walls", GUID = "abc" };
            var repository = new ModifySingePartOrSheathingConfigurationVmRepository<PartConfigurationVM>(
                new PartOrSheathingConfiguration { PanelingConfiguration = original });
            // Part configurations are saved to the split-parts path; the sheathing repository uses
            // the split-sheathing path.
            Assert.Equal(GLOBAL_PARAMETERS.GetSplitPartsConfigPath(), repository.GetPath());
            Assert.Equal("Walls", repository.DefaultConfigInfo.ConfigurationName);

            var edited = original.Copy();
            edited.ConfigurationName = "Edited";
            // The first save of a copy turns it into an instance: "Instance" is appended to its
            // GUID, the call returns true, and the copy's name becomes the default config info.
            Assert.True(repository.SaveConfigurationWithInstanceLogic(edited));
            Assert.Equal("abcInstance", edited.GUID);
            Assert.Equal("Edited", repository.DefaultConfigInfo.ConfigurationName);

            edited.TConnectionSettings.Gap = 5;
            // Saving an instance again writes its settings over the stored original, but the
            // stored item is a separate object and keeps the original's GUID "abc" and name
            // "Walls", while taking the edited Gap of 5.
            Assert.True(repository.SaveConfigurationWithInstanceLogic(edited));
            var saved = repository.Configurations.Single().Item;
            Assert.NotSame(edited, saved);
            Assert.Equal(("abc", "Walls", 5d), (saved.GUID, saved.ConfigurationName, saved.TConnectionSettings.Gap));

            var plain = new PartConfigurationVM { GUID = "xyz" };
            // An unrelated GUID is rejected even with the second argument set to true, and its
            // GUID is not changed; an "Instance" GUID without a stored original ("zzzInstance") is
            // rejected too.
            Assert.False(repository.SaveConfigurationWithInstanceLogic(plain, true));
            Assert.Equal("xyz", plain.GUID);
            Assert.False(repository.SaveConfigurationWithInstanceLogic(new PartConfigurationVM { GUID = "zzzInstance" }));
        }

        [Fact]
        public void ModifySingleRepository_InsertSwapsTheList_AndSheathingGetsTheDocumentsDivisionProfiles()
        {
            // The static document holds one division-profile type and one wall type, so only
            // "Wave" can appear in the profile lists.
            GLOBAL_SETTINGS.DocumentStatic = new Document();
            new FamilySymbol(GLOBAL_SETTINGS.DocumentStatic, BuiltInCategory.OST_DivisionProfile, "Profiles", "Wave");
            new FamilySymbol(GLOBAL_SETTINGS.DocumentStatic, BuiltInCategory.OST_Walls, "Walls", "Basic");
            var sheathing = new SheathingConfigurationVM();

            var repository = new ModifySingePartOrSheathingConfigurationVmRepository<SheathingConfigurationVM>(
                new PartOrSheathingConfiguration { SheathingConfiguration = sheathing });
            Assert.Equal(GLOBAL_PARAMETERS.GetSplitSheathingPartsConfigPath(), repository.GetPath());
            // Creating the sheathing repository fills both layers' profile lists from the
            // document, and each list ends with a "-- None --" entry whose TypeUID is "-1".
            Assert.Equal(new[] { "Wave", "-- None --" }, sheathing.SheatingLayoutSettings.OuterSheathing.DivisionProfiles.Select(p => p.TypeName));
            Assert.Equal("-1", sheathing.SheatingLayoutSettings.InnerSheathing.DivisionProfiles.Last().TypeUID);

            // The insert replaces the Configurations list instead of adding to it, so the
            // enumeration taken here still has one item while the repository now has two.
            var before = repository.Configurations;
            Assert.True(repository.InsertToConfigurationsPartOrSheathing(new SheathingConfigurationVM()));
            Assert.Single(before);
            Assert.Equal(2, repository.Configurations.Count());
        }

        [Fact]
        public void PartConnectionSettings_AStudNumberOverridesTheOffsetFromTheEnd()
        {
            var settings = new PartConnectionSettings { SplitWithOffsetFromEnd = 100 };
            // An offset from the end of 100 counts as a predefined split position.
            Assert.True(settings.HasPreDefinedSplitPositionWithOffsetFromEnd());
            var changed = new List<string>();
            settings.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // Setting a stud number of 3 raises a change only for IsSplitWithOffsetFromEndEnabled
            // and disables the offset. The position then counts as set by stud number, but no
            // longer by offset.
            settings.SplitAtStudPossition = 3;
            Assert.Equal(new[] { "IsSplitWithOffsetFromEndEnabled" }, changed);
            Assert.False(settings.IsSplitWithOffsetFromEndEnabled);
            Assert.False(settings.HasPreDefinedSplitPositionWithOffsetFromEnd());
            Assert.True(settings.HasPreDefinedSplitPositionByStudNumberOrOffset());

            // Zero means "not set" for both values, so with both at zero there is no predefined
            // split position.
            settings.SplitAtStudPossition = 0;
            settings.SplitWithOffsetFromEnd = 0;
            Assert.False(settings.HasPreDefinedSplitPositionByStudNumberOrOffset());
        }

        [Fact]
        public void SheetDimensions_FlipSwapsWidthAndLength_AndAllowsEitherOrientation()
        {
            // On a 1250 x 2500 sheet, a 2000 x 1200 piece fits; a 2000 x 1300 piece is too wide
            // (1300 > 1250), and a 2600 x 100 piece is too long (2600 > 2500).
            var sheet = new SheetDimensions { Width = 1250, Length = 2500 };
            Assert.True(sheet.AllowsDimensions(2000, 1200));
            Assert.False(sheet.AllowsDimensions(2000, 1300));
            Assert.False(sheet.AllowsDimensions(2600, 100));

            // Flip(true) swaps width and length. The same pieces are accepted and rejected as
            // before, so the fit check does not depend on the sheet's orientation.
            sheet.Flip(true);
            Assert.Equal((2500d, 1250d), (sheet.Width, sheet.Length));
            Assert.True(sheet.AllowsDimensions(2000, 1200));
            Assert.False(sheet.AllowsDimensions(2000, 1300));

            // After the flip, setting the width also sets the length to 1000.
            sheet.Width = 1000;
            Assert.Equal(1000, sheet.Length);
        }

        [Fact]
        public void TabImages_FollowTheHoveredGroup_AndReturnOnLeave()
        {
            var tab = new ConnectionTabProvider();
            // Base image names are this path plus "_2D.png" for the inner image and "_3D.png" for
            // the outer image.
            const string path = Root + @"Images\Tabs\T\TConnectionTree_Tab1";
            Assert.Equal(("PartConnectionSettingsTab", "globalCaptionTConnectionInnerSheating"), (tab.TAG, tab.DisplayName));
            Assert.Equal((path + "_2D.png", path + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));

            // Hovering a group appends "_" plus its DisplayImage to the inner image and "_" plus
            // its DisplayImageSecondary to the outer image.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "T1", DisplayImageSecondary = "S" });
            Assert.Equal((path + "_2D_T1.png", path + "_3D_S.png"), (tab.TabInnerImage, tab.TabOutterImage));
            // A parameter that is not a UiGroupCaption leaves both images as they were.
            tab.MouseEnterCommand.Execute("not a group");
            Assert.Equal(path + "_2D_T1.png", tab.TabInnerImage);
            // A group without a DisplayImage puts the inner image back to its base name but still
            // applies its secondary image.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImageSecondary = "S" });
            Assert.Equal((path + "_2D.png", path + "_3D_S.png"), (tab.TabInnerImage, tab.TabOutterImage));

            // Leaving the tab restores both base images.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal((path + "_2D.png", path + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));

            ConfigAppDomain.SetValue("ApplicationData_SubProductC41", "STEEL");
            // The "STEEL" sub-product is read when the tab is created, so a new tab takes its
            // images from the ImagesM folder.
            Assert.Equal(Root + @"ImagesM\Tabs\T\TConnectionTree_Tab1_2D.png", new ConnectionTabProvider().TabInnerImage);
        }

        [Fact]
        public void SmartDetailsTabs_TakeTheIllustrationOfTheDesiredLanguage()
        {
            // With German as the desired language, the tab's illustration name ends in "_DE"; the
            // expected display name stays "Detail Priority 3".
            ConfigAppDomain.SetDesiredLanguage("de");
            var tab = new PointBasedTab3();
            Assert.Equal("PointBasedTab3", tab.TAG);
            Assert.Equal("Detail Priority 3", tab.DisplayName);
            Assert.EndsWith(@"SmartDetails\Resources\Images\Tabs\PointTopBottomFacesTree_Tab1_2D_DE.png", tab.TabInnerImage);
        }

        [Fact]
        public void ConfigurationGroupItem_IsEqualById_AndValidUnlessNamedAsTheNotAssignedItem()
        {
            // Group items are equal by ID alone: the same ID with another name is equal, and a
            // HashSet keeps only one of them.
            var group = new ConfigurationGroupItem("7", "Walls");
            Assert.Equal(new ConfigurationGroupItem("7", "Other name"), group);
            Assert.NotEqual(new ConfigurationGroupItem("8", "Walls"), group);
            Assert.Single(new HashSet<ConfigurationGroupItem> { group, new ConfigurationGroupItem("7", "Copy") });

            Assert.True(group.IsValidConfigurationGroup());
            Assert.False(ConfigurationGroupItem.GetNotAssignedItem().IsValidConfigurationGroup());
            // An item is invalid when its name is "labelNotAssigned", whatever its ID, just like
            // the item returned by GetNotAssignedItem.
            Assert.False(new ConfigurationGroupItem("3", "labelNotAssigned").IsValidConfigurationGroup());
        }

        [Fact]
        public void DetailSettingsTypesComboboxSource_TellsWhenAListIsReplaced()
        {
            var source = new DetailSettingsTypesComboboxSource();
            // The list starts empty, not null. Each later assignment raises a change for its own
            // property, in the order the lists are set.
            Assert.Empty(source.AllStructuralTypes);
            var changed = new List<string>();
            source.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            source.LineBasedTypes = new List<ElementIdAndName> { new ElementIdAndName(new ElementId(3), "Beam") };
            source.AllStructuralTypes = new List<ElementIdAndName>();
            Assert.Equal(new[] { "LineBasedTypes", "AllStructuralTypes" }, changed);
        }
    }
}
