using System;
using System.IO;
using System.Xml.Serialization;
using JaldeRa.Repository.Configuration;
using JaldeRa.Utilities.SerializationUtils;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// What a part and a sheathing configuration share: name, GUID, copy and saving.
    /// </summary>
    public abstract class PartOrSheathingConfigurationBase<T> : IXmlConfiguration, IXmlConfigurationWithPersistance<T>
        where T : PartOrSheathingConfigurationBase<T>
    {
        public string ConfigurationName { get; set; } = "";

        public string GUID { get; set; } = Guid.NewGuid().ToString();

        /// <summary>
        /// A deep copy, made through the configuration's XML.
        /// </summary>
        public T Copy()
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, this);
                stream.Position = 0;
                return (T)serializer.Deserialize(stream);
            }
        }

        public void Persist(string path)
        {
            if (!string.IsNullOrWhiteSpace(path))
                Serializer.SerializeXml(this, path);
        }
    }
}
