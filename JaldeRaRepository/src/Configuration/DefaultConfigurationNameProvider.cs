namespace JaldeRa.Repository.Configuration
{
    /// <summary>
    /// The name of the default configuration of a configuration folder.
    /// </summary>
    public class DefaultConfigurationNameProvider
    {
        public DefaultConfigurationNameProvider(string pathToConfigs)
        {
        }

        public string ConfigurationName { get; set; }
    }
}
