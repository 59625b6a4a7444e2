namespace JaldeRa.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// Kind of a problem met while making assembly drawings.
    /// </summary>
    public enum ReportItemType
    {
        SettingAssemblyViewNameFailed
    }
}
