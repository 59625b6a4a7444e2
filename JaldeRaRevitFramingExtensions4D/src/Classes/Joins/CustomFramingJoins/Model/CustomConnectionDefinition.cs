using System.Collections.Generic;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// The items a custom connection is made of.
    /// </summary>
    public class CustomConnectionDefinition
    {
        public List<ItemInJoin> Items { get; set; } = new List<ItemInJoin>();
    }
}
