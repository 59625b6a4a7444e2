/*
 * Checks HousingCut's name and its AreEqual. Equal cuts match, while a moved cut or null does not.
 * The cut AreEqual is called on may be wider than the other but not narrower. Angles 180 apart
 * count as equal.
 */
using Autodesk.Revit.DB;
using JaldeRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using JaldeRa.GeometryAnalyzer.Models;
using Xunit;

namespace JaldeRa.Tests
{
    public class Part004Tests
    {
        /// <summary>
        /// Builds a housing cut in which only the width, the angle and the x of both points can
        /// vary. Everything else stays fixed, so any change in AreEqual comes from those three
        /// values.
        /// </summary>
        private static HousingCut Cut(double width = 2, double angle = 30, double x = 1)
        {
            return new HousingCut(new CutInfo { Type = CutType.Housing })
            {
                Position = 1,
                InsertionPoint = new XYZ(x, 0, 0),
                DepthPoint = new XYZ(x, 0, -1),
                DistanceFromStart1 = 5,
                DistanceFromEnd1 = 7,
                CutWidth = width,
                CutLenght = 3,
                CutDepth = 1,
                Angle = angle,
            };
        }

        [Fact]
        public void HousingCut_IsNamedByItsType_AndEqualsAnEqualCut()
        {
            Assert.Equal("Housing", Cut().ToString());
            Assert.True(Cut().AreEqual(Cut()));
            // Moving both points by 0.5 along x is enough to make the cuts differ.
            Assert.False(Cut().AreEqual(Cut(x: 1.5)));
            Assert.False(Cut().AreEqual(null));
        }

        [Fact]
        public void HousingCut_MustBeAtLeastAsLargeAsTheOther_AndAcceptsAnAngle180Apart()
        {
            // AreEqual is not symmetric: the receiver may be wider than the argument, but not
            // narrower.
            Assert.True(Cut(width: 3).AreEqual(Cut(width: 2)));
            Assert.False(Cut(width: 2).AreEqual(Cut(width: 3)));

            Assert.True(Cut(angle: 210).AreEqual(Cut(angle: 30)));
            Assert.True(Cut(angle: 30).AreEqual(Cut(angle: 210)));
            // 210 and 30 lie 180 apart and match either way round. 120 and 30 lie 90 apart and do
            // not match.
            Assert.False(Cut(angle: 120).AreEqual(Cut(angle: 30)));
        }
    }
}
