/*
 * Checks UnitTypeEnumerator's unit lookups: whether a parameter or parameter type has display
 * units, how parameter types are grouped by unit group, the sorted list of type labels, and the
 * unit type found for parameter and display unit types. It also checks the lookups from names to
 * parameter groups, categories, display units, unit types and parameter types, including their
 * results for unknown names. Every call is static, and only the grouping and category calls take a
 * document.
 */
using System.Linq;
using Autodesk.Revit.DB;
using JaldeRa.Revit.UnitUtilities.HelperUtilities;
using Xunit;

namespace JaldeRa.Tests
{
    public class Part010Tests
    {
        [Fact]
        public void HasDisplayUnitType_ByParameterAndByType()
        {
            // Length and mass per unit length have display units; text and currency do not.
            Assert.True(UnitTypeEnumerator.HasDisplayUnitType(new Parameter(new Element(new Document()), new Definition("Length", ParameterType.Length))));
            Assert.False(UnitTypeEnumerator.HasDisplayUnitType(new Parameter(new Element(new Document()), new Definition("Text", ParameterType.Text))));
            Assert.True(UnitTypeEnumerator.HasDisplayUnitType(new Parameter(new Element(new Document()), new Definition("MassPerUnitLength", ParameterType.MassPerUnitLength))));
            Assert.False(UnitTypeEnumerator.HasDisplayUnitType(new Parameter(new Element(new Document()), new Definition("Currency", ParameterType.Currency))));
            // A parameter without a definition cannot be judged: it counts as unit-bearing.
            Assert.True(UnitTypeEnumerator.HasDisplayUnitType(new Parameter(new Element(new Document()), null)));

            // The overload that takes a ParameterType gives the same answers: Number has no units,
            // and Length does.
            Assert.False(UnitTypeEnumerator.HasDisplayUnitType(ParameterType.Number));
            Assert.True(UnitTypeEnumerator.HasDisplayUnitType(ParameterType.Length));
        }

        [Fact]
        public void GetGroupedParameterTypesByUnitGroup_GroupsByUnitGroup_WithTheFixedOverrides()
        {
            // The result is keyed by unit group and then by the type's label.
            var groups = UnitTypeEnumerator.GetGroupedParameterTypesByUnitGroup(new Document());

            Assert.Equal(ParameterType.Length, groups[UnitGroup.Common]["Length"]);
            Assert.Equal(ParameterType.Force, groups[UnitGroup.Structural]["Force"]);
            // The expected groups are Piping for fixture unit, Electrical for number of poles, and
            // Structural for mass per unit length.
            Assert.Equal(ParameterType.FixtureUnit, groups[UnitGroup.Piping]["Fixture unit"]);
            Assert.Equal(ParameterType.NumberOfPoles, groups[UnitGroup.Electrical]["Number of poles"]);
            Assert.Equal(ParameterType.MassPerUnitLength, groups[UnitGroup.Structural]["Mass per unit length"]);
            // Invalid and FamilyType must not appear in any group.
            Assert.DoesNotContain(groups.Values.SelectMany(g => g.Values), t => t == ParameterType.Invalid || t == ParameterType.FamilyType);
        }

        [Fact]
        public void ParameterTypeListsAndNames_AreSortedByLabel_WithoutTheUnlistedTypes()
        {
            var names = UnitTypeEnumerator.GetParameterTypesAndNames().Select(n => n.Name).ToList();
            // Labels come back in ascending string order, and "Invalid" is left out.
            Assert.Equal(names.OrderBy(n => n), names);
            Assert.DoesNotContain("Invalid", names);
            Assert.Equal(ParameterType.YesNo, UnitTypeEnumerator.GetParameterTypesDictionary()["Yes no"]);
            // The dictionary's keys keep the same labels in the same order as the list.
            Assert.Equal(names, UnitTypeEnumerator.GetParameterTypesDictionary().Keys);
        }

        [Fact]
        public void UnitTypes_FromParameterTypesBySuffix_AndFromDisplayUnits()
        {
            Assert.Equal(UnitType.UT_Length, UnitTypeEnumerator.GetUnitType(ParameterType.Length));
            // A type without units, such as Text, maps to UT_Undefined; DUT_CUSTOM maps to
            // UT_Custom.
            Assert.Equal(UnitType.UT_Undefined, UnitTypeEnumerator.GetUnitType(ParameterType.Text));
            Assert.Equal(UnitType.UT_Length, UnitTypeEnumerator.GetUnitType(DisplayUnitType.DUT_MILLIMETERS));
            Assert.Equal(UnitType.UT_Custom, UnitTypeEnumerator.GetUnitType(DisplayUnitType.DUT_CUSTOM));
        }

        [Fact]
        public void StandardNames_AndTheLookUpsByName()
        {
            // Group labels map to lower-case names ("Geometry" to "pg_geometry"), and category
            // labels to their enum names.
            Assert.Equal("pg_geometry", UnitTypeEnumerator.StandartGroupeNames()["Geometry"]);
            Assert.Equal("OST_Walls", UnitTypeEnumerator.GetAllCategoryStandartName(new Document())["Walls"]);

            // Group and category lookups ignore case ("PG_Geometry", "ost_walls"), and an unknown
            // group name returns null.
            Assert.Equal((int)BuiltInParameterGroup.PG_GEOMETRY, UnitTypeEnumerator.GetParameterGroup("PG_Geometry"));
            Assert.Null(UnitTypeEnumerator.GetParameterGroup("no group"));
            Assert.Equal((int)BuiltInCategory.OST_Walls, UnitTypeEnumerator.GetCategoryId("ost_walls"));
            Assert.Equal(DisplayUnitType.DUT_METERS, UnitTypeEnumerator.GetDisplayUnitType("Meters"));
            // Unit types are also found by their format-options name ("linear_force"), and an
            // unknown parameter type name returns null.
            Assert.Equal(UnitType.UT_LinearForce, UnitTypeEnumerator.GetUnitTypeFromFormatOptionsName("linear_force"));
            Assert.Equal(ParameterType.AreaForce, UnitTypeEnumerator.GetParameterType("AreaForce"));
            Assert.Null(UnitTypeEnumerator.GetParameterType("nothing"));
        }
    }
}
