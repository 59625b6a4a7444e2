namespace JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom connection of framing members, made as its definition sets out.
    /// </summary>
    public class CustomConnectionBase
    {
        public CustomConnectionDefinition Definition { get; set; }
    }
}
