using System;
using System.IO;

using JaldeRa.Repository.Repositories.Interfaces;

namespace JaldeRa.Repository.Common
{
    /// <summary>
    /// An object along with information about the file it was de-serialized from.
    /// </summary>
    /// <typeparam name="T">Type of object de-serialized from file.</typeparam>
    public class DeserializedObjectFromFile<T>
    {
        string path;
        T item;
        FileInfo fileInformation;

        /// <summary>
        /// Get the item.
        /// </summary>
        public T Item
        {
            get { return item; }
            set { item = value; }
        }

        /// <summary>
        /// Created from the <see cref="path"/> property and used to retrieve extended file metadata.
        /// </summary>
        public FileInfo FileInformation
        {
            get { return fileInformation; }
            set { fileInformation = value; }
        }

        /// <summary>
        /// The repository associated with the item.
        /// </summary>
        public IRepository<T> FileRep
        {
            // The constructor never sets this, so it is null until assigned.
            get; set;
        }

        /// <summary>
        /// Force creation with both the object and a path.
        /// </summary>
        /// <param name="item">De-serialized from file.</param>
        /// <param name="fullPath">The full path of the file,
        /// for access to the extended metadata that the File System records for the file,
        /// and that we do not maintain otherwise.</param>
        public DeserializedObjectFromFile(T item, string fullPath)
        {
            this.item = item;
            path = fullPath;
            // FileInformation stays null when the path is blank, the file does not exist, or
            // FileInfo cannot be built, so check it before reading metadata.
            if (!string.IsNullOrWhiteSpace(fullPath))
            {
                if (File.Exists(fullPath))
                {
                    try
                    {
                        // Any exception here, such as from a malformed path, is swallowed and
                        // leaves fileInformation null, while the item is still kept.
                        fileInformation = new FileInfo(fullPath);
                    }
                    catch { }
                }
            }
        }
    }
}
