// Stand-in for Autodesk.Revit.DB.DisplayUnitType (Revit API): the unit a value is shown in.
namespace Autodesk.Revit.DB
{
    public enum DisplayUnitType
    {
        DUT_UNDEFINED = -2,
        DUT_CUSTOM = -1,
        DUT_METERS = 0,
        DUT_MILLIMETERS,
        DUT_SQUARE_METERS,
        DUT_CUBIC_METERS,
        DUT_DECIMAL_DEGREES,
        DUT_GENERAL,
        DUT_CURRENCY,
        DUT_KILONEWTONS,
        DUT_KILONEWTONS_PER_METER,
        DUT_KILONEWTONS_PER_SQUARE_METER,
        DUT_KILONEWTON_METERS,
        DUT_KILOGRAMS_MASS_PER_METER,
        DUT_METERS_TO_THE_FOURTH_POWER,
        DUT_KILONEWTONS_PER_METER_WEIGHT,
    }
}
