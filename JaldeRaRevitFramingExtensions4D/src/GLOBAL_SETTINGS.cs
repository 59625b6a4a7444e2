using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingExtensions4D
{
    /// <summary>
    /// Settings shared by the whole add-in while Revit runs.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the configuration trees, also those hidden for the current host.
        /// </summary>
        public static bool OPEN_ALL_TREE { get; set; }

        /// <summary>
        /// The document the current command works in.
        /// </summary>
        public static Document DocumentStatic { get; set; }
    }
}
