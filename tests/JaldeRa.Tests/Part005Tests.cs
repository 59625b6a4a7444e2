/*
 * Tests pieces of the BID extension against the Revit stubs. They cover a parameter analysis that
 * groups parameter names by category, a menu manager's load flag, wall-end and wall-split records,
 * and licensing calls that refuse a tool when no server gives a licence. Two records are also
 * checked through an XML round trip: the wall-split info and the takeoff catalogue, whose
 * namespace is checked as well. Licensing state is static, so its tests share whatever the shared
 * storage holds.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JaldeRa.ElementUtils;
using JaldeRa.ElementUtils.WallUtils;
using JaldeRa.Revit.Extentions.BID.AnalyzeQuantities;
using JaldeRa.Revit.Extentions.BID.WallJoins;
using JaldeRa.Revit.Extentions.BID.WallSplits;
using JaldeRa.Revit.Extentions.BID.WallSplits.RecalculatedGapDistanceProviders;
using JaldeRa.Revit.Extentions.Common.Controls;
using JaldeRa.Revit.Extentions.Forms;
using JaldeRa.Revit.Extentions.Licencing;
using JaldeRa.Revit.Extentions.Models;
using JaldeRa.Revit.NetworkLicense.SoftwarePotentialTools;
using Xunit;

namespace JaldeRa.Tests
{
    public class Part005Tests
    {
        /// <summary>
        /// xUnit makes a new instance of this class for every test, so this runs before each one.
        /// </summary>
        public Part005Tests()
        {
            // The licence storage lives under the application data folder: keep it in a temporary one.
            TempAppData.Use();
        }

        /// <summary>
        /// Makes an element in the category carrying one parameter per name. Each Parameter
        /// attaches itself to the element in its constructor, which is why the new object is not
        /// kept.
        /// </summary>
        private static Element ElementWith(Document doc, Category category, params string[] parameters)
        {
            var element = new Element(doc, category);
            foreach (var name in parameters)
            {
                new Parameter(element, new Definition(name));
            }
            return element;
        }

        [Fact]
        public void AnalyseParametersController_FillsParameterDataFromEveryListedCategory()
        {
            var doc = new Document();
            var walls = new Category(new ElementId(-2000011), "Walls");
            var doors = new Category(new ElementId(-2000023), "Doors");
            var wall = ElementWith(doc, walls, "Length", "Comments");
            // This wall is never added to the browser, yet its Area appears under Walls. The
            // controller gathers names from every element in the document that has a listed
            // category, not only from the listed elements.
            ElementWith(doc, walls, "Length", "Area");
            var door = ElementWith(doc, doors, "Width");
            // No listed element has this category, so Floors must not appear among the keys.
            ElementWith(doc, new Category(new ElementId(-2000032), "Floors"), "Thickness");

            using (var form = new BidBrowser())
            {
                var browser = new ElementBrowserModify2 { uiApp = new UIApplication(new UIDocument(doc)), bidBrowser = form };
                // Listing the wall twice checks that a repeated element adds neither a second key
                // nor repeated names.
                browser.Elements.AddRange(new[] { wall, door, wall });
                var controller = new AnalyseParametersController();
                // InitController takes the browser by ref and writes its result into the form's
                // ParameterData, which is where the asserts read it.
                controller.InitController(ref browser);

                var data = form.ParameterData;
                // Keys follow the order in which categories first occur among the listed elements.
                // Names are sorted and appear once each, even though Length is on both walls.
                Assert.Equal(new[] { "Walls", "Doors" }, data.Keys);
                Assert.Equal(new[] { "Area", "Comments", "Length" }, data["Walls"]);
                Assert.Equal(new[] { "Width" }, data["Doors"]);
            }
        }

        [Fact]
        public void BidBrowserElementManagerAQ1_OnItsPanel_MarksTheMenuLoaded()
        {
            using (var form = new BidBrowser())
            using (var panel = new Panel())
            {
                var manager = new BidBrowserElementManagerAQ1(form, "Element", new UIApplication(new UIDocument(new Document())), panel);
                Assert.False(manager._isLoaded);
                // Building the menu on the panel is what sets the flag; constructing the manager
                // leaves it false.
                manager.GenerateMenuDl();
                Assert.True(manager._isLoaded);
            }
        }

        [Fact]
        public void IdWallEndType_GetsTheWallBackByItsId_AndNullForAnIdOfNoWall()
        {
            var doc = new Document();
            var wall = new Wall(doc);
            var other = new Element(doc);

            var end = new IdWallEndType(wall.Id, WallEndType.End);
            Assert.Same(wall, end.GetWall(doc));
            Assert.Equal(WallEndType.End, end.EndType);
            // This id exists in the document but belongs to a plain Element, so GetWall must check
            // the element's type and give null.
            Assert.Null(new IdWallEndType(other.Id, WallEndType.Start).GetWall(doc));
        }

        [Fact]
        public void WallSplitPersitInfo_IsPersistedAndCarriedIntoAGapRecalculation()
        {
            var info = new WallSplitPersitInfo { OriginalWallUID = "w-1", WallUID = "w-2", GapDistance = 0.25, SplittedWallAfterGapUID = "w-3" };
            // XmlSerializer uses public read-write members, so all four values compared below must
            // survive the round trip.
            var serializer = new XmlSerializer(typeof(WallSplitPersitInfo));
            var writer = new StringWriter();
            serializer.Serialize(writer, info);
            var read = (WallSplitPersitInfo)serializer.Deserialize(new StringReader(writer.ToString()));

            var doc = new Document();
            var request = new RecalculateDistanceInfo { WallSplitInfo = read, End = 1, W = new Wall(doc), WallJoining = new Wall(doc) };
            Assert.Equal(new object[] { "w-1", "w-2", 0.25, "w-3" },
                new object[] { request.WallSplitInfo.OriginalWallUID, request.WallSplitInfo.WallUID, request.WallSplitInfo.GapDistance, request.WallSplitInfo.SplittedWallAfterGapUID });
            // A fresh result holds -1, not 0, before any distance is set.
            Assert.Equal(-1, new RecalculatedDistanceResult().RecalculatedDistance);
        }

        [Fact]
        public void SelectedElementsInfo_TakesFacingRotationAndHandInTheirOrder()
        {
            var doc = new Document();
            var host = new Wall(doc);
            var facing = new XYZ(0, 1, 0);
            var hand = new XYZ(1, 0, 0);
            // The arguments run facing, then rotation, then hand. Distinct vectors together with
            // Assert.Same catch any swap of facing and hand.
            var info = new SelectedElementsInfo(new ElementId(7), new XYZ(2, 3, 0), host, facing, 1.5, hand);

            Assert.Equal(7, info.Id.IntegerValue);
            Assert.Same(host, info.Host);
            Assert.Same(facing, info.FacingOrientation);
            Assert.Same(hand, info.HandOrientation);
            Assert.Equal(1.5, info.Rotation);
            // The three-argument constructor leaves FacingOrientation null.
            Assert.Null(new SelectedElementsInfo(new ElementId(7), new XYZ(2, 3, 0), host).FacingOrientation);
        }

        [Fact]
        public void LicencingManager_StorageCheckFailsUntilTheSharedStorageIsInitialized()
        {
            Assert.Throws<InvalidOperationException>(() => LicencingManager.CheckInitalized());
            LicencingManager.InitalizeSharedStorage();
            // There is no assert: the test passes as long as this call no longer throws.
            LicencingManager.CheckInitalized();
        }

        [Fact]
        public void ProtectedTool_IsRefusedByTheLicenceServer_NeverStarts_AndTheWarningIsPassedOn()
        {
            var warnings = new System.Collections.Generic.List<string>();
            var started = false;

            // The ShowMSG path, with a warning callback of the test's own in the place of LicencingManager's.
            Hellper.LaunchProtectedToolNL(() => { started = true; }, warnings.Add);
            // With no address set, the single warning concerns the missing server.
            Assert.Equal("No licence server is configured.", warnings.Single());

            LicencingManager.InitalizeSharedStorage();
            // The trailing space is dropped, since the warnings below quote the address without
            // it.
            Hellper.SetServerAddressNL("licence-host:5000 ");
            // A refused launch returns false. This call and the next each add one warning through
            // the callback.
            Assert.False(Hellper.LaunchProtectedToolNL(() => started = true, warnings.Add));
            Hellper.LaunchProtectedToolNL(() => { started = true; }, warnings.Add);
            // Checking out fails as well and returns, in its out parameter, the same text the
            // launches warned with.
            Assert.False(Hellper.CheckOutNL(7, out var checkout));

            // No refused call may run the tool's action.
            Assert.False(started);
            // The three launches give one warning each; CheckOutNL adds none, since it is given no
            // callback.
            Assert.Equal(3, warnings.Count);
            Assert.All(warnings.Skip(1).Concat(new[] { checkout }), w => Assert.Equal("The licence server at licence-host:5000 has no licence to give.", w));
        }

        [Fact]
        public void Takeoff_IsReadBackFromAWrittenFile_AndRejectedInAnotherNamespace()
        {
            // A catalogue of one group holding one inner group is enough to show that the nesting
            // survives serialization.
            var takeoff = new Takeoff
            {
                Catalog = new[]
                {
                    new TakeoffItemGroup
                    {
                        Name = "Walls", WBS = "1",
                        ItemGroup = new[] { new TakeoffItemGroupItemGroup { Name = "Studs", WBS = "1.1", CatalogId = "c7" } },
                    },
                },
            };
            var serializer = new XmlSerializer(typeof(Takeoff));
            var written = new StringWriter();
            serializer.Serialize(written, takeoff);

            var read = (Takeoff)serializer.Deserialize(new StringReader(written.ToString()));
            var group = read.Catalog.Single();
            var inner = group.ItemGroup.Single();
            Assert.Equal(new[] { "Walls", "1", "Studs", "1.1", "c7" }, new[] { group.Name, group.WBS, inner.Name, inner.WBS, inner.CatalogId });

            // Changing this string makes the root element's namespace differ from the one the type
            // declares. XmlSerializer rejects an unexpected root with InvalidOperationException.
            var other = written.ToString().Replace("nw-TakeoffCatalog-10.0.xsd", "nw-TakeoffCatalog-9.0.xsd");
            Assert.Throws<InvalidOperationException>(() => serializer.Deserialize(new StringReader(other)));
        }
    }
}
