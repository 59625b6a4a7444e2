using Autodesk.Revit.DB;

namespace JaldeRa.ElementUtils
{
    public static class WallUtilities
    {
        /// <summary>
        /// The wall with the id in the document; null when the id names no element or no wall.
        /// </summary>
        public static Wall GetWall(ElementId id, Document doc)
        {
            return doc.GetElement(id) as Wall;
        }
    }
}
