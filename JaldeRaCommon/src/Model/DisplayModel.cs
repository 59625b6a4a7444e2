namespace JaldeRa.Common.Model
{
    /// <summary>
    /// An item shown by name and known by its id.
    /// </summary>
    public class DisplayModel
    {
        public DisplayModel()
        {
        }

        public DisplayModel(string guid, string name)
        {
            Guid = guid;
            Name = name;
        }

        public string Guid { get; set; }

        /// <summary>The id: the same value as <see cref="Guid"/>.</summary>
        public string Id => Guid;

        public string Name { get; set; }
    }
}
