namespace Ac.Mui
{
    /// <summary>
    /// The add-in's user-interface texts by key.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// The text for the key in the current language. No translation files ship with the
        /// add-in, so a key without a translation gives the default, or the key itself.
        /// </summary>
        public static string GetString(string key, string defaultValue = null)
        {
            return defaultValue ?? key;
        }
    }
}
