// Stand-in for Autodesk.Revit.DB.LabelUtils (Revit API): user-visible names of Revit's enums.
// The label is the member name without its prefix, its words split apart.
using System;
using System.Text.RegularExpressions;

namespace Autodesk.Revit.DB
{
    public static class LabelUtils
    {
        public static string GetLabelFor(ParameterType parameterType) => Label(parameterType, ParameterType.Invalid);

        public static string GetLabelFor(UnitType unitType) => Label(unitType, UnitType.UT_Undefined);

        public static string GetLabelFor(BuiltInParameterGroup group) => Label(group, BuiltInParameterGroup.INVALID);

        private static string Label<T>(T value, T invalid) where T : struct
        {
            if (value.Equals(invalid) || !Enum.IsDefined(typeof(T), value))
            {
                throw new ArgumentException("There is no label for " + value + ".");
            }

            // For example, UT_MomentOfInertia becomes "MomentOfInertia", then "Moment Of Inertia",
            // then "Moment of inertia". Revit takes its labels from localized resources instead.
            string name = Regex.Replace(value.ToString(), "^(UT|PG|OST)_", "").Replace('_', ' ');
            name = Regex.Replace(name, "(?<=[a-z])(?=[A-Z])", " ");
            return name.Substring(0, 1).ToUpperInvariant() + name.Substring(1).ToLowerInvariant();
        }

        internal static string CategoryName(BuiltInCategory category) => Label(category, BuiltInCategory.INVALID);
    }
}
