using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// The assembly error log: the problems met while making assembly drawings, for the report.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        public static List<(ReportItemType Type, Element Element, string Message)> Items { get; } =
            new List<(ReportItemType Type, Element Element, string Message)>();

        public static void Log(ReportItemType type, Element element, string message)
        {
            lock (Items)
            {
                Items.Add((type, element, message));
            }
        }
    }
}
