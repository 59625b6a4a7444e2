namespace JaldeRa.Revit.FramingExtensions4D
{
    /// <summary>
    /// Keys of the smart assemblies' texts (see Resources.ML.SmartAssembliesML). Kept at the part's
    /// root: from the part's namespaces the name would otherwise resolve to the namespace
    /// JaldeRa.Revit.SmartAssemblies.
    /// </summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = nameof(warnSettingAssemblyViewNameFailed);
    }
}
