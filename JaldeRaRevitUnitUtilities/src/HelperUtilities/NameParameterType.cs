using Autodesk.Revit.DB;

namespace JaldeRa.Revit.UnitUtilities.HelperUtilities
{
    /// <summary>
    /// A parameter type with its display name.
    /// </summary>
    public class NameParameterType
    {
        public NameParameterType(string name, ParameterType parameterType)
        {
            Name = name;
            ParameterType = parameterType;
        }

        public string Name { get; }

        public ParameterType ParameterType { get; }
    }
}
