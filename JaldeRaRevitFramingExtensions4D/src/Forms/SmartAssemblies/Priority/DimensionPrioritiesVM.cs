/*
 * Holds the note positioning settings, which start as a new object, so a new instance's property
 * is not null.
 */
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    public class DimensionPrioritiesVM
    {
        public NotePositioningSettings NotePositioningSettings { get; set; } = new NotePositioningSettings();
    }
}
