/*
 * Unit tests for framing-extension classes, each built and checked on its own: XML round trips and
 * change notifications of settings objects, type-info matching, transforms of insert-line data,
 * brace-group beam gathering, CNC cut flipping, removal of solid cuts, factory choices, default
 * presets, datum-plane geometry, title-block listing and view renaming. Most tests build a fresh
 * Document and its elements inline. The renaming test reads the static AssemblyErrorLoger.Items,
 * so it clears that list before asserting counts. A nested subclass of the separate-ends cutter
 * exposes its protected members so the cutter test can call them.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using JaldeRa.CompoundStructureExtensions.Classes;
using JaldeRa.ElementUtils.StorageClasses;
using JaldeRa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingRules;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.AdditionalElement;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Config;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using JaldeRa.Revit.FramingExtensions4D.Classes.Framing;
using JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups;
using JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update;
using JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut;
using JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut.Cutters;
using JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Cripples.Top;
using JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.OpeningElementUpdaters.PostUpdate;
using JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;
using JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using JaldeRa.Revit.FramingExtensions4D.Classes.Mark;
using JaldeRa.Revit.FramingExtensions4D.Classes.Profile;
using JaldeRa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using JaldeRa.Revit.FramingExtensions4D.Classes.Split.StudSplit;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils.WallJoinAnalysis;
using JaldeRa.Revit.FramingExtensions4D.Classes.Views.MakeshiftAssembly;
using JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop;
using JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.ViewManagement.VisibilityByLayer;
using JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using JaldeRa.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using Xunit;

namespace JaldeRa.Tests
{
#pragma warning disable CS0618 // NamingRuleCommon is obsolete for new items, still read from old files
    public class Part007ClassesTests
    {
        [Fact]
        public void NamingRuleCommon_RoundTripsThroughXml_EnableMarkPositionMembersAlwaysTrue()
        {
            // A fresh rule marks on the outer side and projects right-hand member positions to the
            // outer side.
            var fresh = new NamingRuleCommon();
            Assert.Equal(LayoutMarkingSideEnum.Outer, fresh.MarkingSide);
            Assert.Equal(LayoutMarkingSideEnum.Outer, fresh.MembersRightPositionsProjectedToSide);

            var rule = new NamingRuleCommon
            {
                MarkMembers = false,
                MarkPositionSide = LayoutMarkingSideEnum.Inner,
                MembersLeftPositionsProjectedToSide = LayoutMarkingSideEnum.Inner,
                EnableMarkPositionMembers = false,
                ProjectionSides = new List<LayoutMarkingSideEnum>(),
            };
            // The rule is written to a string and read back with the same serializer to see which
            // values survive.
            var serializer = new XmlSerializer(typeof(NamingRuleCommon));
            var writer = new StringWriter();
            serializer.Serialize(writer, rule);
            var read = (NamingRuleCommon)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.False(read.MarkMembers);
            Assert.Equal(LayoutMarkingSideEnum.Inner, read.MarkPositionSide);
            Assert.Equal(LayoutMarkingSideEnum.Inner, read.MembersLeftPositionsProjectedToSide);
            // MembersRightPositionsProjectedToSide was never set, so it keeps its Outer default.
            Assert.Equal(LayoutMarkingSideEnum.Outer, read.MembersRightPositionsProjectedToSide);
            // EnableMarkPositionMembers comes back true even though it was written as false.
            Assert.True(read.EnableMarkPositionMembers);
            // The empty list that was written does not replace the two-entry Outer, Inner list the
            // deserialized object holds.
            Assert.Equal(new List<LayoutMarkingSideEnum> { LayoutMarkingSideEnum.Outer, LayoutMarkingSideEnum.Inner }, read.ProjectionSides);
        }

        [Fact]
        public void ConfigurationNaming_NotifiesEachNewName_AndKeepsTheOldOne()
        {
            // OldName comes from the constructor and setting NewName leaves it alone.
            var naming = new ConfigurationNaming("Old");
            var changed = new List<string>();
            naming.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            naming.NewName = "New";
            // Setting the same value a second time still raises a notification, so the expected
            // list holds "NewName" twice.
            naming.NewName = "New";
            naming.OverwriteExisting = true;

            Assert.Equal("Old", naming.OldName);
            Assert.Equal(new[] { "NewName", "NewName", "OverwriteExisting" }, changed);
        }

        [Fact]
        public void FmTypeAndLevels_StartsWithOneItem_WhoseTypeChangeIsNotified()
        {
            var levels = new FmTypeAndLevels();
            // The collection starts with exactly one item, with gauge 30 and type 33.
            var item = Assert.Single(levels.Items);
            Assert.Equal(30, item.FM_Gauge);
            Assert.Equal(33, item.FM_Type);

            var changed = new List<string>();
            item.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            item.FM_Type = 40;
            // Changing FM_Gauge raises no PropertyChanged, so only "FM_Type" is recorded.
            item.FM_Gauge = 20;

            Assert.Equal(new[] { "FM_Type" }, changed);
        }

        [Fact]
        public void OriginalTypeInfo_MatchesByNameFamilyAndUid_NotBySize()
        {
            // Width and Depth are set here to show that the match ignores size.
            var serialized = new SerializedType { TypeName = "45x95", TypeFamilyName = "Stud", TypeUID = "u1", Width = 1, Depth = 2 };
            var info = new OriginalTypeInfoNotFoundInCurrentProject(serialized);
            var sameOtherSize = serialized.ToCommonTypeInfoBase();
            // Same name, family and UID but a different width still matches.
            sameOtherSize.Width = 9;

            Assert.True(info.IsEqaulTo(sameOtherSize));
            Assert.True(info.IsEqaulTo(serialized));
            // A different UID ("u2" against "u1") is enough to fail the match.
            Assert.False(info.IsEqaulTo(new CommonTypeInfoBase { TypeName = "45x95", TypeFamilyName = "Stud", TypeUID = "u2" }));
            // Both overloads return false for null rather than throwing.
            Assert.False(info.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(info.IsEqaulTo((SerializedType)null));
            // Depth 2 is carried from the serialized type through ToCommonTypeInfoBase into the
            // new info object.
            Assert.Equal(2, new OriginalTypeInfoNotFoundInCurrentProject(sameOtherSize).Depth);
        }

        [Fact]
        public void InsertLineData_TransformGivesAMovedCopy_AndLeavesTheOriginal()
        {
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 0, 10));
            var move = Transform.CreateTranslation(new XYZ(5, 0, 0));
            // The last two constructor arguments are null; the properties set here are the ones
            // checked for copying after the transform.
            var cripple = new CrippleInsertLineData(line, 1, 2, null, null) { TopUID = "top", JoinsOnEnd = new PointAndElement(), ElementIsMovedWhenIntersectsWithOtherElement = true };

            // Transform returns a new object of the same type; the end point (0,0,10) moved by
            // (5,0,0) becomes (5,0,10).
            var moved = (CrippleInsertLineData)cripple.Transform(move);
            Assert.True(moved.InsertLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(5, 0, 10)));
            // The original keeps its own line instance, so the transform does not move it in
            // place.
            Assert.Same(line, cripple.InsertLine);
            Assert.Equal(2, moved.TopFlange);
            Assert.Equal("top", moved.TopUID);
            // JoinsOnEnd is the same reference on both objects, not a copy.
            Assert.Same(cripple.JoinsOnEnd, moved.JoinsOnEnd);
            Assert.True(moved.ElementIsMovedWhenIntersectsWithOtherElement);

            var stud = new StudInsertLineData(line, true);
            var movedStud = (StudInsertLineData)stud.Transform(move);
            // The start point (0,0,0) moved by (5,0,0) becomes (5,0,0).
            Assert.True(movedStud.InsertLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(5, 0, 0)));
            Assert.True(movedStud.ElementIsMovedWhenIntersectsWithOtherElement);
            Assert.Same(line, stud.InsertLine);
        }

        [Fact]
        public void HorizontalAdditionalNogging_CreateStandard_BuildsTheBlockFromTheFramesSettings()
        {
            // The nogging settings need a Block for the standard nogging to be built from them.
            var block = new CustomConnectionBase();
            var settings = new AdditionalElementCreateData { NoggingSettings = new NoggingSettings { Block = block } };
            // A floor frame with formulas for wood elements enabled supplies the tools settings
            // the factory reads.
            var frame = new TotalFrame(ConfigurationType.Floor,
                new CommonWallFrameInfo { ToolsSettings = new ToolsSettings { EnableFormulasForWoodElements = true } });

            // Passing null for the remaining arguments is enough to get a non-null view model.
            Assert.NotNull(HorizontalAdditonalNoggingVmFactory.CreateStandard(settings, frame, null, true, new Document(), FormShowReason.Edit, null));
        }

        [Fact]
        public void BraceGroupManager_GetAllBeams_GathersEveryGroup_AndKeepsWhatCameBeforeAThrowingGroup()
        {
            var doc = new Document();
            var a = new FamilyInstance(doc);
            var b = new FamilyInstance(doc);
            var c = new FamilyInstance(doc);
            var manager = new BraceGroupManager(new BraceGroupSettings());
            manager.Groups.Add(new BraceGroup { BeamIds = { a.Id } });
            // Id 999 belongs to no element in the document, so GetAllBeams skips it and yields
            // only b from this group.
            manager.Groups.Add(new BraceGroup { BeamIds = { b.Id, new ElementId(999) } });
            Assert.Equal(new[] { a, b }, manager.GetAllBeams(doc));

            // A group with null BeamIds stops the gathering; beams from earlier groups are still
            // returned, but c in the later group is not.
            manager.Groups.Add(new BraceGroup { BeamIds = null });
            manager.Groups.Add(new BraceGroup { BeamIds = { c.Id } });
            Assert.Equal(new[] { a, b }, manager.GetAllBeams(doc));

            // With no group list at all the result is empty rather than an exception.
            manager.Groups = null;
            Assert.Empty(manager.GetAllBeams(doc));
        }

        /// <summary>
        /// Subclass that exposes the protected AllowToCutWithMiddle, SetCncInverse and the recorded
        /// NoggingEndsCuts list to the test.
        /// </summary>
        private class SeparateEndsCutter : CustomConnectionOnlySeparateEndsCutter
        {
            /// <summary>
            /// Only the vertical flag matters for these checks; every other base argument is null.
            /// </summary>
            public SeparateEndsCutter(bool isVertical) : base(isVertical, null, null, null, null, null, null) { }

            public bool CutsWithMiddle => AllowToCutWithMiddle();

            public List<(FamilyInstance Beam, BridgingCutType CutType, EndPointType CutEndPoint)> Cut(FamilyInstance beam, BridgingCutType cutType)
            {
                SetCncInverse(beam, cutType, EndPointType.End);
                // The list belongs to the cutter, so entries from earlier calls remain in it.
                return _cncInverseCommands.NoggingEndsCuts;
            }
        }

        [Fact]
        public void SeparateEndsCutter_NeverCutsTheMiddle_AndFlipsTheCncCutOnlyOnAVerticalConnection()
        {
            var beam = new FamilyInstance(new Document());
            var vertical = new SeparateEndsCutter(true);
            var horizontal = new SeparateEndsCutter(false);

            Assert.False(vertical.CutsWithMiddle);
            // On a vertical connection a Left cut is recorded as Right, with the end point passed
            // in.
            Assert.Equal((beam, BridgingCutType.Right, EndPointType.End), vertical.Cut(beam, BridgingCutType.Left).Single());
            // None stays None; Last is used because the list still holds the entry from the
            // previous call.
            Assert.Equal(BridgingCutType.None, vertical.Cut(beam, BridgingCutType.None).Last().CutType);
            // On a horizontal connection the Left cut is kept unchanged.
            Assert.Equal((beam, BridgingCutType.Left, EndPointType.End), horizontal.Cut(beam, BridgingCutType.Left).Single());
        }

        [Fact]
        public void BeamsUnCuter_RemovesCutsWithTheOtherBeams_AndSaysWhetherAnyWasRemoved()
        {
            var doc = new Document();
            var beam = new FamilyInstance(doc);
            var cutting = new FamilyInstance(doc);
            var cut = new FamilyInstance(doc);
            var unrelated = new FamilyInstance(doc);
            // beam cuts cutting, cut cuts beam, and unrelated cuts cutting, so beam takes part in
            // both roles.
            SolidSolidCutUtils.AddCutBetweenSolids(doc, beam, cutting);
            SolidSolidCutUtils.AddCutBetweenSolids(doc, cut, beam);
            SolidSolidCutUtils.AddCutBetweenSolids(doc, unrelated, cutting);
            // The list includes beam itself alongside both of its cut partners.
            var all = new[] { beam, cutting, cut };

            // Cuts are removed in both directions between beam and the other listed elements, and
            // true reports that at least one was removed.
            Assert.True(new BeamsUnCuter().Cut(beam, all));
            Assert.False(SolidSolidCutUtils.CutExistsBetweenElements(beam, cutting, out _));
            Assert.False(SolidSolidCutUtils.CutExistsBetweenElements(beam, cut, out _));
            // The cut between two elements that do not involve beam is left in place.
            Assert.True(SolidSolidCutUtils.CutExistsBetweenElements(unrelated, cutting, out _));
            // A second run finds nothing left to remove and returns false.
            Assert.False(new BeamsUnCuter().Cut(beam, all));
        }

        [Fact]
        public void LeftRightManager_IsSingleOnlyForOneSegmentOnOneSideAndNoneOnTheOther()
        {
            // Exactly one segment on one side and none on the other counts as single; one on each
            // side, two on one side, or none at all does not.
            Assert.True(new LeftRightManager(1, 0).IsTopOrBottomSegmentSingleOne());
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(2, 0).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(0, 0).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void Factories_PickTheManagerMiterAndVisibilityStrategy()
        {
            var manager = new WallFramingManager();
            // A plain opening gets the base manager, while a joined opening gets the joined
            // variant.
            Assert.IsType<DeletedVerticalOpeningElementsManager>(DeletedVerticalOpeningElementsManagerFactory.Create(manager, new FrameOpening()));
            Assert.IsType<DeletedVerticalJoinedOpeningElementsManager>(DeletedVerticalOpeningElementsManagerFactory.Create(manager, new JoinedFrameOpening()));
            // With a null argument and an INVALID stud type the factory still returns the mixed
            // sloped and non-sloped miter.
            Assert.IsType<SlopedNonSlopedMixedMiter>(PlateMiterFactory.Create(null, StudType.INVALID));
            // An empty assembly-and-frames object yields the multi-host visibility strategy.
            Assert.IsType<AssemblyViewLayerVisibilityByLayerCountMultiHostAssembly>(
                AssemblyViewLayerElementVisibilityFactory.Create(new AssemblyAndFramesInAssembly()));
        }

        [Fact]
        public void Settings_FirstPlateTypeInfo_BeamOptionPresets_AndStudSplitDefaults()
        {
            var plate = new PlateSettings();
            // With no Block, and then with a Block whose definition has no items, there is no
            // first type info.
            Assert.Null(plate.GetFirstCommonTypeInfoBase());
            plate.Block = new CustomConnectionBase { Definition = new CustomConnectionDefinition() };
            Assert.Null(plate.GetFirstCommonTypeInfoBase());
            plate.Block.Definition.Items.Add(new ItemInJoin { TypeDefinition = new SerializedType { TypeName = "T1", TypeUID = "u", Width = 3 } });
            plate.Block.Definition.Items.Add(new ItemInJoin { TypeDefinition = new SerializedType { TypeName = "T2" } });
            // Only the first item counts: T1 with UID "u" and width 3, not T2.
            var info = plate.GetFirstCommonTypeInfoBase();
            Assert.Equal(("T1", "u", 3.0), (info.TypeName, info.TypeUID, info.Width));

            var studs = FrameBeamsOptions.GetAdditionalDetailsStudOptions();
            // The additional-details preset turns on all three stud options checked here.
            Assert.True(studs.GetAdditionalStudsAsStuds && studs.GetCopiedFrameStudsAsStuds && studs.GetVerticalBlocksAsAdditionalStuds);
            // The split-lines preset and the limiting-boxes preset each switch off one option that
            // the default preset keeps on.
            Assert.False(FrameBeamsOptions.GetVerticalStudsSplitLinesOptions().GetVerticalAdditionalSupportStudsAsAdditionalStuds);
            Assert.False(FrameBeamsOptions.GetLimitingFrameBoxesOptions().GetVerticalBlocksAsAdditionalStuds);
            Assert.True(FrameBeamsOptions.GetDefaultOptions().GetVerticalBlocksAsAdditionalStuds);

            var split = new StudSplitSettings();
            // Defaults: array from the bottom, spacing 2, one split, no gap.
            Assert.Equal((ArrayFromTopBottom.FromBottom, 2.0, 1, 0.0), (split.ArrayDirection, split.Spacing, split.Number, split.Gap));
        }

        [Fact]
        public void ConnectingLayerInfo_IntersectsAndProjectsOnTheDatumPlane()
        {
            var center = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            var layer = new CompoundStructureLayerInfo(new CompoundStructureLayer { Width = 0.5 }, center);
            // The datum plane passes through (4,0,0) with its normal along X, so it is the plane x
            // = 4.
            var info = new ConnectingLayerInfo(layer, new FrameDatumPlane(new XYZ(4, 0, 0), new XYZ(2, 0, 0)));

            Assert.Equal(0.5, info.Width);
            Assert.Same(center, info.LayerCurve);
            Assert.Same(layer, info.GetLayer());
            // The segment ends at x = 2, yet the result is (4,1,4), so the intersection is taken
            // on the unbounded line along (1,0,1).
            Assert.True(info.GetIntersection(Line.CreateBound(new XYZ(0, 1, 0), new XYZ(2, 1, 2))).IsAlmostEqualTo(new XYZ(4, 1, 4)));
            // A line at constant x = 0 runs parallel to the plane and gives null.
            Assert.Null(info.GetIntersection(Line.CreateBound(new XYZ(0, 1, 0), new XYZ(0, 5, 0))));
            // Projection keeps Y and Z and sets X to 4.
            Assert.True(info.Project(new XYZ(9, 3, 1)).IsAlmostEqualTo(new XYZ(4, 3, 1)));
        }

        [Fact]
        public void AssemblyViewSheetConfigItemVM_ListsTheTitleBlocksAndNoTitleBlock_SortedByName()
        {
            var doc = new Document();
            var a4 = new FamilySymbol(doc, BuiltInCategory.OST_TitleBlocks, "Title", "A4");
            // Only title-block symbols are listed, so this door symbol is left out.
            new FamilySymbol(doc, BuiltInCategory.INVALID, "Door", "Single");
            var a3 = new FamilySymbol(doc, BuiltInCategory.OST_TitleBlocks, "Title", "A3");
            var config = new AssemblyViewSheetConfigItem { TitleBlockName = "Title: A4" };

            var vm = new AssemblyViewSheetConfigItemVM(doc, config);

            // Names read "Family: Type", are sorted by name, and are preceded by the
            // no-title-block entry.
            Assert.Equal(new[] { "-- No Titleblock --", "Title: A3", "Title: A4" }, vm.AllTitleBlocks.Select(t => t.Name));
            // The no-title-block entry carries InvalidElementId.
            Assert.Equal(new[] { ElementId.InvalidElementId, a3.Id, a4.Id }, vm.AllTitleBlocks.Select(t => t.Id));
            // The stored name "Title: A4" resolves to the A4 symbol's id.
            Assert.Equal(a4.Id, config.GetTitleBlockId(doc));
            // A document with no title blocks yields an empty list, without even the
            // no-title-block entry.
            Assert.Empty(new AssemblyViewSheetConfigItemVM(new Document(), config).AllTitleBlocks);
        }

        [Fact]
        public void SetViewName_RetriesATakenNameWithANumber_AndLogsThatTheNameWasNotSet()
        {
            var doc = new Document();
            new View(doc, "P-Front");
            new View(doc, "P-Front1");
            var view = new View(doc, "Old");
            var item = new ViewConfigItem();
            // The error log is static and shared, so it is cleared before its count is checked.
            AssemblyErrorLoger.Items.Clear();

            // "P-Front" and "P-Front1" are taken, so the retry picks "P-Front2"; the call still
            // returns false and logs one item because the requested name was not set.
            Assert.False(item.SetViewName(view, "Front", "P-", tryToSetOtherNameIfFailedToSetPassedOne: true));
            Assert.Equal("P-Front2", view.Name);
            var logged = Assert.Single(AssemblyErrorLoger.Items);
            Assert.Equal(ReportItemType.SettingAssemblyViewNameFailed, logged.Type);
            Assert.Same(view, logged.Element);
            Assert.Contains("P-Front", logged.Message);

            // Without retry the taken "P-Front" fails, the view keeps "P-Front2", and because
            // logging is off no second item is added.
            Assert.False(item.SetViewName(view, "Front", "P-", addErrorsToLog: false));
            Assert.Equal("P-Front2", view.Name);
            Assert.Single(AssemblyErrorLoger.Items);

            // "P-Side" is free, so it is set directly and the call succeeds.
            Assert.True(item.SetViewName(view, "Side", "P-"));
            Assert.Equal("P-Side", view.Name);
        }

        [Fact]
        public void SetViewName_WithNothingPassed_LeavesTheViewAndSucceeds()
        {
            var view = new View(new Document(), "Old");
            var item = new ViewConfigItem();

            // A whitespace-only name with an empty prefix changes nothing and counts as success,
            // and so does a null view.
            Assert.True(item.SetViewName(view, " ", ""));
            Assert.True(item.SetViewName(null, "Name"));
            Assert.Equal("Old", view.Name);
        }
    }
#pragma warning restore CS0618
}
