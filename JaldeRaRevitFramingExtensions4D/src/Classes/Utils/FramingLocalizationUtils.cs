namespace JaldeRa.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// The framing tool's user-interface texts by key.
    /// </summary>
    public static class FramingLocalizationUtils
    {
        public static string GetString(string key, string defaultValue = null)
        {
            return Ac.Mui.Localization.GetString(key, defaultValue);
        }
    }
}
