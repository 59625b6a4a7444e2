namespace JaldeRa.Repository.Configuration
{
    /// <summary>
    /// A configuration kept as an XML file: its name and its GUID.
    /// </summary>
    public interface IXmlConfiguration
    {
        string ConfigurationName { get; set; }

        string GUID { get; set; }
    }
}
