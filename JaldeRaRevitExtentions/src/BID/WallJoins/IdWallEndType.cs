/*
 * Pairs a wall's element id, kept only as a plain integer, with a wall end type, and can resolve
 * that integer back to a wall in any document passed in.
 */
using Autodesk.Revit.DB;

namespace JaldeRa.Revit.Extentions.BID.WallJoins {
    public class IdWallEndType {
        public int IdInt;

        public JaldeRa.ElementUtils.WallUtils.WallEndType EndType;

        public IdWallEndType() {

        }

        public IdWallEndType(ElementId id, JaldeRa.ElementUtils.WallUtils.WallEndType endType) {
            IdInt = id.IntegerValue;
            EndType = endType;
        }

        public Autodesk.Revit.DB.Wall GetWall(Document doc) {
            // A new ElementId is rebuilt from the stored integer on each call, so the same record
            // can be resolved against whichever document the caller supplies.
            return JaldeRa.ElementUtils.WallUtilities.GetWall(new ElementId(IdInt), doc);
        }
    }
}
