// Stand-in for Autodesk.Revit.DB.Definition (Revit API): what a parameter is.
namespace Autodesk.Revit.DB
{
    public class Definition
    {
        public Definition(ParameterType parameterType) { ParameterType = parameterType; }

        public ParameterType ParameterType { get; }
    }
}
