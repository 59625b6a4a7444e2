/*
 * Checks the two tag wrappers behind ITagElement, the add-in manifest entry for the smart tags
 * command, and what the command does without a network licence. Both wrappers pass their settings
 * on to the wrapped tag, but each reports an attached leader end even after being set to free. The
 * room wrapper casts the integer orientation to the room tag's own enum. The command test closes
 * the modal warning from a timer, so that Execute can return.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags.TagOverlap;
using JaldeRa.Revit.SmartTags;
using JaldeRa.Revit.SmartTags.QuickMenu;
using Xunit;

namespace JaldeRa.Tests
{
    public class Part009Tests
    {
        [Fact]
        public void TagIndependent_ForwardsToTheTag_WithTheLeaderEndAlwaysAttached()
        {
            var doc = new Document();
            var tag = new IndependentTag(doc, new XYZ(1, 2, 0));
            ITagElement element = new TagIndependent(tag);

            element.HasLeader = true;
            element.LeaderEndCondition = LeaderEndCondition.Free;
            element.TagHeadPosition = new XYZ(3, 4, 0);
            element.TagOrientation = (int)TagOrientation.Vertical;
            var type = new ElementType(doc);

            Assert.Same(tag, element.GetElement());
            Assert.True(tag.HasLeader);
            // Setting the leader end to Free is not reflected: the wrapper reports Attached.
            Assert.Equal(LeaderEndCondition.Attached, element.LeaderEndCondition);
            Assert.Equal(TagOrientation.Vertical, tag.TagOrientation);
            Assert.Equal((int)TagOrientation.Vertical, element.TagOrientation);
            // ChangeTypeId returns the tag's own Id and applies the new type to the tag.
            Assert.Equal(tag.Id, element.ChangeTypeId(type.Id));
            Assert.Equal(type.Id, tag.GetTypeId());
            // The bounding box Min is the tag head position object itself, not a copy of it.
            Assert.Same(tag.TagHeadPosition, element.get_BoundingBox(new Autodesk.Revit.DB.View(doc)).Min);
        }

        [Fact]
        public void TagRoom_CastsTheOrientationToTheRoomTagsOwnEnum()
        {
            var tag = new RoomTag(new Document(), new XYZ(0, 0, 0));
            ITagElement element = new TagRoom(tag);

            element.TagOrientation = (int)TagOrientation.Vertical;
            element.LeaderEndCondition = LeaderEndCondition.Free;

            // The orientation crosses enums by its integer value, so both sides keep the same
            // number.
            Assert.Equal((SpatialElementTagOrientation)(int)TagOrientation.Vertical, tag.TagOrientation);
            Assert.Equal((int)tag.TagOrientation, element.TagOrientation);
            Assert.Equal(LeaderEndCondition.Attached, element.LeaderEndCondition);
        }

        [Fact]
        public void TheManifest_RegistersTheSmartTagsCommand()
        {
            // The manifest is read from the test output folder and must hold exactly one
            // FullClassName.
            var manifest = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JaldeRa.addin"));
            string className = manifest.Descendants("FullClassName").Single().Value;

            // The class name is resolved in the command's assembly; it must implement
            // IExternalCommand and carry exactly one TransactionAttribute.
            Type command = typeof(SmartTagsCommand).Assembly.GetType(className);
            Assert.True(typeof(IExternalCommand).IsAssignableFrom(command));
            Assert.NotNull(command.GetCustomAttributes(typeof(TransactionAttribute), false).SingleOrDefault());
        }

        [Fact]
        public void TheCommand_WithoutANetworkLicence_WarnsTheUser_AndOpensNoPanel()
        {
            TempAppData.Use();
            string warned = null;
            // The warning is a modal message box: close it as the user would.
            using (new System.Threading.Timer(_ =>
            {
                // The timer first fires after 500 ms, then every 250 ms, on a pool thread. It
                // keeps the caption of each open form and closes the form through BeginInvoke,
                // which runs Close on the form's own thread while Execute is blocked by the modal
                // box.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    warned = form.Text;
                    form.BeginInvoke((Action)form.Close);
                }
            }, null, 500, 250))
            {
                string message = string.Empty;
                var result = new SmartTagsCommand().Execute(new ExternalCommandData(new UIApplication(new UIDocument(new Document()))), ref message, new ElementSet());

                Assert.Equal(Result.Failed, result);
            }

            // Disposing the timer stops the polling. The last caption seen must be "JaldeRa", and
            // the static Disposed flag shows the main view model was disposed.
            Assert.Equal("JaldeRa", warned);
            Assert.True(SmartTagsAsyncMainViewVM.Disposed);
        }
    }
}
