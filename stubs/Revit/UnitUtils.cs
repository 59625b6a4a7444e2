// Stand-in for Autodesk.Revit.DB.UnitUtils (Revit API): the unit types, their groups and the
// display units valid for each.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public static class UnitUtils
    {
        /// <summary>
        /// Revit knows many more unit types and display units, such as feet and inches for length.
        /// This stub has only these thirteen types.
        /// </summary>
        private static readonly Dictionary<UnitType, DisplayUnitType[]> DisplayUnits = new Dictionary<UnitType, DisplayUnitType[]>
        {
            { UnitType.UT_Length, new[] { DisplayUnitType.DUT_METERS, DisplayUnitType.DUT_MILLIMETERS } },
            { UnitType.UT_Area, new[] { DisplayUnitType.DUT_SQUARE_METERS } },
            { UnitType.UT_Volume, new[] { DisplayUnitType.DUT_CUBIC_METERS } },
            { UnitType.UT_Angle, new[] { DisplayUnitType.DUT_DECIMAL_DEGREES } },
            { UnitType.UT_Number, new[] { DisplayUnitType.DUT_GENERAL } },
            { UnitType.UT_Currency, new[] { DisplayUnitType.DUT_CURRENCY } },
            { UnitType.UT_Force, new[] { DisplayUnitType.DUT_KILONEWTONS } },
            { UnitType.UT_LinearForce, new[] { DisplayUnitType.DUT_KILONEWTONS_PER_METER } },
            { UnitType.UT_AreaForce, new[] { DisplayUnitType.DUT_KILONEWTONS_PER_SQUARE_METER } },
            { UnitType.UT_Moment, new[] { DisplayUnitType.DUT_KILONEWTON_METERS } },
            { UnitType.UT_MassPerUnitLength, new[] { DisplayUnitType.DUT_KILOGRAMS_MASS_PER_METER } },
            { UnitType.UT_MomentOfInertia, new[] { DisplayUnitType.DUT_METERS_TO_THE_FOURTH_POWER } },
            { UnitType.UT_WeightPerUnitLength, new[] { DisplayUnitType.DUT_KILONEWTONS_PER_METER_WEIGHT } },
        };

        public static IList<UnitType> GetValidUnitTypes() => DisplayUnits.Keys.ToList();

        public static IList<DisplayUnitType> GetValidDisplayUnits(UnitType unitType)
        {
            if (!DisplayUnits.TryGetValue(unitType, out var units))
            {
                throw new ArgumentException("Not a valid unit type: " + unitType + ".");
            }

            return units.ToList();
        }

        public static UnitGroup GetUnitGroup(UnitType unitType)
        {
            if (!DisplayUnits.ContainsKey(unitType))
            {
                throw new ArgumentException("Not a valid unit type: " + unitType + ".");
            }

            return unitType >= UnitType.UT_Force ? UnitGroup.Structural : UnitGroup.Common;
        }
    }
}
