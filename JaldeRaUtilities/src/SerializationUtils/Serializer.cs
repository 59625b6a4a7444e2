using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace JaldeRa.Utilities.SerializationUtils
{
    public static class Serializer
    {
        public static void SerializeXml(object item, string path)
        {
            using (var writer = new StreamWriter(path))
            {
                new XmlSerializer(item.GetType()).Serialize(writer, item);
            }
        }

        /// <summary>
        /// Reads an object of the given type from the file. With catchExceptions a failure gives
        /// null; with useCanDeserializeToCheck a file whose root is not of the type gives null.
        /// </summary>
        public static object DeserializeXml(Type type, string path, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                var serializer = new XmlSerializer(type);
                using (var reader = XmlReader.Create(path))
                {
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                    {
                        return null;
                    }

                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }
    }
}
