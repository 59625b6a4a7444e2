// Stand-in for Autodesk.Revit.DB.UnitType (Revit API): the kind of quantity a value measures.
namespace Autodesk.Revit.DB
{
    public enum UnitType
    {
        UT_Undefined = -2,
        UT_Custom = -1,
        UT_Length = 0,
        UT_Area,
        UT_Volume,
        UT_Angle,
        UT_Number,
        UT_Currency,
        UT_Force,
        UT_LinearForce,
        UT_AreaForce,
        UT_Moment,
        UT_MassPerUnitLength,
        UT_MomentOfInertia,
        UT_WeightPerUnitLength,
    }
}
