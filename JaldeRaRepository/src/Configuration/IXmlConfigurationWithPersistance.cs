namespace JaldeRa.Repository.Configuration
{
    /// <summary>
    /// A configuration that copies itself and writes itself to its file.
    /// </summary>
    public interface IXmlConfigurationWithPersistance<T>
    {
        T Copy();

        /// <summary>
        /// Writes the configuration to the file at path; an empty path (a configuration held in
        /// memory only) writes nothing.
        /// </summary>
        void Persist(string path);
    }
}
