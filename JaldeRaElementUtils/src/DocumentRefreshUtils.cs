using Autodesk.Revit.DB;

namespace JaldeRa.ElementUtils
{
    public static class DocumentRefreshUtils
    {
        /// <summary>
        /// Regenerates the document so that geometry and parameters reflect the latest changes.
        /// </summary>
        public static void RegenerateDocument(Document doc)
        {
            doc.Regenerate();
        }
    }
}
