// Stand-in for Autodesk.Revit.DB.UnitGroup (Revit API): the discipline a unit type belongs to.
namespace Autodesk.Revit.DB
{
    public enum UnitGroup
    {
        Common,
        Structural,
        HVAC,
        Electrical,
        Piping,
    }
}
