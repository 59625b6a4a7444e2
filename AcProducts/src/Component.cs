using System.Collections.Generic;

namespace Ac.Products
{
    /// <summary>
    /// A product component with its named parameters.
    /// </summary>
    public class Component
    {
        public List<ComponentParameter> Parameters { get; } = new List<ComponentParameter>();
    }
}
