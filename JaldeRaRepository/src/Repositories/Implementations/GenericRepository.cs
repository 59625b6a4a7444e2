using System.Collections.Generic;
using JaldeRa.Repository.Common;
using JaldeRa.Repository.Configuration;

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
        /// The one repository here holds its configurations in memory and passes false.
        /// </summary>
        protected GenericRepository(bool load)
        {
        }

        public IEnumerable<DeserializedObjectFromFile<T>> Configurations => _configurations;

        public DefaultConfigurationNameProvider DefaultConfigInfo { get; set; }

        public abstract bool InsertToConfigurationsPartOrSheathing(T newConfig);

        public abstract bool SaveConfigurationWithInstanceLogic(T config, bool plsOnlyInstances = false);

        public abstract string GetPath();
    }
}
