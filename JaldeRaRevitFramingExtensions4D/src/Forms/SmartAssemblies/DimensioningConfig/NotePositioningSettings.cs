namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    public class NotePositioningSettings
    {
        /// <summary>
        /// Whether the corners of neighbouring dimensions are joined.
        /// </summary>
        public bool JoinDimensionCorners { get; set; }
    }
}
