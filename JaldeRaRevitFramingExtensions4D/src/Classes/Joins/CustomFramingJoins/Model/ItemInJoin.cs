using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// One member of a custom connection, by its framing type.
    /// </summary>
    public class ItemInJoin
    {
        public SerializedType TypeDefinition { get; set; }
    }
}
