/*
 * Unit tests for four framing-dimensioning pieces: a comparer that treats parallel line directions
 * as equal, the order in which a faces measurement yields its items, the default dimension groups
 * of a grouping configuration, and the extensible-storage schema a schema factory builds. Each
 * test builds its own inputs and shares no state with the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Measure;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.DTOs;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using JaldeRa.Revit.FramingDimensioning.Common.Factories;
using Xunit;

namespace JaldeRa.Tests
{
    public class Part006Tests
    {
        [Fact]
        public void ParallelLinesDirectionEqualityComparer_FindsOppositeAndNearlyParallelLinesInAHashSet()
        {
            // HashSet membership goes through the comparer's GetHashCode and then Equals, so the
            // asserts below hold only if both agree for parallel directions.
            var set = new HashSet<Line>(new ParallelLinesDirectionEqualityComparer())
            {
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1, 0)),
            };

            // Direction (-3,-3,0) is the reverse of (1,1,0) and lies at another Z, yet it still
            // matches.
            Assert.Contains(Line.CreateBound(new XYZ(5, 5, 3), new XYZ(2, 2, 3)), set);
            // A tilt of 1e-12 in Y stays within the comparer's tolerance.
            Assert.Contains(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1 + 1e-12, 0)), set);
            // (1,-1,0) is perpendicular to (1,1,0), so it is not found.
            Assert.DoesNotContain(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, -1, 0)), set);
        }

        [Fact]
        public void FacesMeasurement_YieldsTheFaceMeasurementsThenBothTotals()
        {
            Measurement face = new Measurement(), horizontal = new Measurement(), vertical = new Measurement();

            // Enumeration yields the face measurements first, then the horizontal total, then the
            // vertical one; the one-argument constructor leaves both totals null.
            Assert.Equal(new[] { face, horizontal, vertical }, new FacesMeasurement(new[] { face }, horizontal, vertical).ToList());
            Assert.Equal(new[] { face, null, null }, new FacesMeasurement(new[] { face }).ToList());
        }

        [Fact]
        public void GroupingConfiguration_StartsWithThreeGroups_EachOnDisplayModelZero()
        {
            var groups = new GroupingConfiguration().DimensionGroups;

            Assert.Equal(3, groups.Length);
            Assert.All(groups, g => Assert.Equal("0", g.SelectedModel.Guid));
            // All three groups select a model whose Guid is "0", yet Distinct still counts three,
            // so the three models are not equal under their default equality.
            Assert.Equal(3, groups.Select(g => g.SelectedModel).Distinct().Count());
        }

        [Fact]
        public void SchemaFactory_MakesAPublicSchemaWithAGuidMapNamedName()
        {
            var id = Guid.NewGuid();
            var factory = new SchemaFactory("Dimensions");

            Schema schema = factory.Create(id);
            Assert.Equal(id, schema.GUID);
            Assert.Equal("Dimensions", schema.SchemaName);
            Assert.Equal(AccessLevel.Public, schema.ReadAccessLevel);
            Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
            // The "name" field is a map keyed by Guid; the generic Create<int> changes only the
            // map's value type.
            Assert.Equal(typeof(Guid), schema.GetField("name").KeyType);
            Assert.Equal(typeof(string), schema.GetField("name").ValueType);
            Assert.Equal(typeof(int), factory.Create<int>(id).GetField("name").ValueType);
        }
    }
}
