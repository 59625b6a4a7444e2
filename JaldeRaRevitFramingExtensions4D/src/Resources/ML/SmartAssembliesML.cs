using System.Collections.Generic;

namespace JaldeRa.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// Texts of the smart assemblies, by the keys in SmartAssemblies.
    /// </summary>
    public static class SmartAssembliesML
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            [SmartAssemblies.warnSettingAssemblyViewNameFailed] = "The view could not be named \"{0}\".",
        };

        public static string GetString(string key)
        {
            Texts.TryGetValue(key, out var text);
            return Ac.Mui.Localization.GetString(key, text);
        }
    }
}
