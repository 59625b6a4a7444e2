/*
 * Checks the short-dimension note flip on a subclass that exposes the protected check, how
 * LineAndReference copies its inputs, where the rebar image options are saved for each
 * sub-product, the view box filter, and the text of the localized split attribute. Planes
 * describes an element between the planes x = 0 and x = 10. DimensionAt places a dimension along y
 * = 2 with one reference point at each given x, so each flip case depends only on where its points
 * fall between those planes.
 */
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using JaldeRa.Geometry.Extensions.Model;
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using JaldeRa.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments;
using JaldeRa.Revit.SmartAssemblies.TMP.Rebars;
using JaldeRa.Revit.SmartAssemblies.TMP.Rebars.Options;
using JaldeRa.Revit.SmartAssemblies.TMP.ToExtensions;
using JaldeRa.SplitExtentions.HelperClasses;
using JaldeRa.Utilities.AppDomainUtils;
using JaldeRa.WorkshopDrawings.Image;
using Xunit;

namespace JaldeRa.Tests
{
    public class Part008And014Tests
    {
        /// <summary>
        /// Passes the base constructor only the planes and settings, with null for the rest. Flip
        /// calls the protected check with null for its first two arguments, since these tests need
        /// neither.
        /// </summary>
        private class Annotater : ShortDimensionTextNoteAnnotater
        {
            public Annotater(FourBoundingPlanes planes, SmartAssembliesSettingsVM settings)
                : base(planes, null, settings, null, null, null, null) { }

            public bool Flip(bool isHorizontal, Dimension dimension, bool flipNote) =>
                FlipNoteSpecialCaseShortDimension(null, null, isHorizontal, dimension, flipNote);
        }

        // An element from x = 0 to x = 10, dimensioned along x.
        private static readonly FourBoundingPlanes Planes = new FourBoundingPlanes
        {
            Left = Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(0, 0, 0)),
            Right = Plane.CreateByNormalAndOrigin(new XYZ(-1, 0, 0), new XYZ(10, 0, 0)),
        };

        private static Dimension DimensionAt(params double[] xs)
        {
            var points = new List<XYZ>();
            foreach (double x in xs)
            {
                points.Add(new XYZ(x, 2, 0));
            }
            // The dimension line runs from x = 0 to x = 10 at y = 2, matching the span of Planes.
            return new Dimension(new Document(), Line.CreateBound(new XYZ(0, 2, 0), new XYZ(10, 2, 0)), points);
        }

        private static SmartAssembliesSettingsVM Settings(bool joinCorners)
        {
            var settings = new SmartAssembliesSettingsVM();
            // JoinDimensionCorners is the only setting that differs between the flip tests.
            settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners = joinCorners;
            return settings;
        }

        [Fact]
        public void ShortDimensionAnnotater_WithJoinedCorners_FlipsAHorizontalDimensionNearTheLeftPlane()
        {
            var annotater = new Annotater(Planes, Settings(true));

            // With joined corners, a horizontal dimension near the left plane returns the opposite
            // of flipNote: false gives true, and true gives false.
            Assert.True(annotater.Flip(true, DimensionAt(1, 2), false));
            Assert.False(annotater.Flip(true, DimensionAt(0.5, 1, 3), true));
        }

        [Fact]
        public void ShortDimensionAnnotater_KeepsTheNote_WhenCornersAreNotJoined_Vertical_NearTheRight_OrOnFailure()
        {
            // In every other case the passed flipNote comes back unchanged: corners not joined, a
            // vertical dimension, points near the right plane (8, 9), points spanning the element
            // (2 to 9), or a null dimension. With null settings, flipNote false likewise returns
            // false.
            Assert.True(new Annotater(Planes, Settings(false)).Flip(true, DimensionAt(1, 2), true));

            var annotater = new Annotater(Planes, Settings(true));
            Assert.True(annotater.Flip(false, DimensionAt(1, 2), true));
            Assert.True(annotater.Flip(true, DimensionAt(8, 9), true));
            Assert.True(annotater.Flip(true, DimensionAt(2, 9), true));
            Assert.True(annotater.Flip(true, null, true));
            Assert.False(new Annotater(Planes, null).Flip(true, DimensionAt(1, 2), false));
        }

        [Fact]
        public void LineAndReference_HoldsACloneOfTheLineAndTheReference()
        {
            Line line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var reference = new Reference();

            // L must be a clone of the line (same end points, different instance), while R is the
            // very reference passed in; a null line gives a null L.
            var held = new LineAndReference(line, reference);

            Assert.NotSame(line, held.L);
            Assert.True(held.L.GetEndPoint(0).IsAlmostEqualTo(line.GetEndPoint(0)));
            Assert.True(held.L.GetEndPoint(1).IsAlmostEqualTo(line.GetEndPoint(1)));
            Assert.Same(reference, held.R);
            Assert.Null(new LineAndReference(null, reference).L);
        }

        [Fact]
        public void RebarImageOptionsProvider_GivesNewOptionsWithoutAFile_AndSavesWhereItReads()
        {
            string appData = TempAppData.Use();
            // Clearing every product key makes the provider fall back to the Framing folder.
            foreach (var key in new[] { "ApplicationData_ProductC41", "ApplicationData_SubProductC41", "ApplicationData_SubProductC41CLT", "ApplicationData_SubProductC41_HACK" })
            {
                ConfigAppDomain.SetValue(key, null);
            }

            var provider = new RebarImageOptionsProvider();
            // Get returns options even before any configuration file exists.
            Assert.NotNull(provider.Get());
            provider.Persist(new ImageGeneratorOptions());
            Assert.True(File.Exists(Path.Combine(appData, "JaldeRa", "Framing", "RebarImageConfiguration.xml")));
            Assert.NotNull(provider.Get());

            // The CLT sub-product moves the file to CLT\Assemblies; the finally block clears the
            // key, because this class has no Dispose to reset it.
            ConfigAppDomain.SetValue("ApplicationData_SubProductC41", "CLT");
            try
            {
                new RebarImageOptionsProvider().Persist(new ImageGeneratorOptions());
                Assert.True(File.Exists(Path.Combine(appData, "JaldeRa", "CLT", "Assemblies", "RebarImageConfiguration.xml")));
            }
            finally
            {
                ConfigAppDomain.SetValue("ApplicationData_SubProductC41", null);
            }
        }

        [Fact]
        public void ViewBoxFilter_AllowsOnlyWhatTheViewShows()
        {
            var document = new Document();
            var view = new ViewSection(document);
            Element shown = new Wall(document), hidden = new Wall(document);
            view.HideElements(new[] { hidden.Id });

            var filter = new ViewBoxFilter(view);

            Assert.True(filter.Allow(shown));
            // Only the element hidden in the view is rejected.
            Assert.False(filter.Allow(hidden));
        }

        [Fact]
        public void ViewBoxFilter_AllowsWhatItCannotJudge()
        {
            var document = new Document();
            var wall = new Wall(document);

            // With a null element or a null view the filter cannot judge, so it allows the
            // element.
            Assert.True(new ViewBoxFilter(new ViewSection(document)).Allow(null));
            Assert.True(new ViewBoxFilter(null).Allow(wall));
        }

        [Fact]
        public void LocalizedAttributeSplitExtensions_DescribesWithPrefixTextAndPostfix()
        {
            // Description is the prefix, the text and the postfix joined; without affixes it is
            // just the text, and with null text it falls back to the key.
            Assert.Equal("[Split distance] mm", new LocalizedAttributeSplitExtensions("SplitDistance", "Split distance", "[", "] mm").Description);
            Assert.Equal("Split distance", new LocalizedAttributeSplitExtensions("SplitDistance", "Split distance").Description);
            Assert.Equal("SplitDistance", new LocalizedAttributeSplitExtensions("SplitDistance", null).Description);
        }
    }
}
