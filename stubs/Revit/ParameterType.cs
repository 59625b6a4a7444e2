// Stand-in for Autodesk.Revit.DB.ParameterType (Revit API): the data type of a parameter.
// Values above 100 are the discipline-specific types.
namespace Autodesk.Revit.DB
{
    public enum ParameterType
    {
        Invalid = 0,
        Text,
        Integer,
        Number,
        Length,
        Area,
        Volume,
        Angle,
        URL,
        Material,
        YesNo,
        Force,
        LinearForce,
        AreaForce,
        Moment,
        NumberOfPoles,
        FixtureUnit,
        FamilyType,
        LoadClassification,
        Image,
        Currency,
        MassPerUnitLength = 101,
        MomentOfInertia,
        WeightPerUnitLength,
    }
}
