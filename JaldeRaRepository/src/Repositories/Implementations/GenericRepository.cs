using System.Collections.Generic;
using System.IO;
using JaldeRa.Repository.Common;
using JaldeRa.Repository.Configuration;
using JaldeRa.Utilities.SerializationUtils;

namespace JaldeRa.Repository.Repositories.Implementations
{
    /// <summary>
    /// The configurations of one kind, each with the file it was read from.
    /// </summary>
    public abstract class GenericRepository<T>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        protected List<DeserializedObjectFromFile<T>> _configurations = new List<DeserializedObjectFromFile<T>>();

        /// <summary>
        /// With load, reads every configuration file of the folder that GetPath names; a file that
        /// cannot be read is left out.
        /// </summary>
        protected GenericRepository(bool load)
        {
            if (!load || !Directory.Exists(GetPath()))
                return;

            foreach (string file in Directory.GetFiles(GetPath(), "*.xml"))
            {
                if (Serializer.DeserializeXml(typeof(T), file, true, true) is T item)
                    _configurations.Add(new DeserializedObjectFromFile<T>(item, file));
            }
        }

        public IEnumerable<DeserializedObjectFromFile<T>> Configurations => _configurations;

        public DefaultConfigurationNameProvider DefaultConfigInfo { get; set; }

        public abstract bool InsertToConfigurationsPartOrSheathing(T newConfig);

        public abstract bool SaveConfigurationWithInstanceLogic(T config, bool plsOnlyInstances = false);

        public abstract string GetPath();
    }
}
