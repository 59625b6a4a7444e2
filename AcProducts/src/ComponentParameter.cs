namespace Ac.Products
{
    /// <summary>
    /// Key and Value are set once in the constructor and never change afterwards.
    /// </summary>
    public class ComponentParameter
    {
        public ComponentParameter(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }

        public string Value { get; }
    }
}
