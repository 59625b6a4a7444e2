// Stand-in for Autodesk.Revit.DB.Definition (Revit API): what a parameter is: its name and data type.
namespace Autodesk.Revit.DB
{
    public class Definition
    {
        public Definition(string name, ParameterType parameterType = ParameterType.Text)
        {
            Name = name;
            ParameterType = parameterType;
        }

        public string Name { get; }

        public ParameterType ParameterType { get; }
    }
}
