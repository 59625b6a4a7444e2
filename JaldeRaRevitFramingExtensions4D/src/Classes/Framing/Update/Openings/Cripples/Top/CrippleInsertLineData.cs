/*
 * Holds the insert line for a top cripple together with its two flange values, optional
 * intersection and join points, two UIDs and two flags, and can yield a copy moved by a Revit
 * transform. The copy constructor passes the line, flanges, top intersection and start join to the
 * five-argument constructor, then assigns the remaining fields itself. Transform builds on that
 * copy and replaces only InsertLine.
 */
using JaldeRa.ElementUtils.StorageClasses;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Cripples.Top
{
    public class CrippleInsertLineData : IInsertLineData
    {
        // Required parameters
        public Autodesk.Revit.DB.Line InsertLine { get; set; }
        public double BottomFlange;
        public double TopFlange;

        // Optional parameters
        public PointAndElement TopIntersectCustom;
        public PointAndElement BottomIntersectCustom;
        public bool ElementIsMovedWhenIntersectsWithOtherElement { get; set; }
        public PointAndElement JoinsOnStart;
        public PointAndElement JoinsOnEnd;
        public string TopUID = null;
        public string BottomUID = null;

        public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = false;

        public CrippleInsertLineData()
        {
        }

        public CrippleInsertLineData(
            Autodesk.Revit.DB.Line insertLine,
            double bottomFlange,
            double topFlange,
            PointAndElement topIntersectCustom,
            PointAndElement joinsOnStart)
        {
            InsertLine = insertLine;
            BottomFlange = bottomFlange;
            TopFlange = topFlange;
            TopIntersectCustom = topIntersectCustom;
            JoinsOnStart = joinsOnStart;
        }

        /// <summary>
        /// Every field shown is carried over, so a copy differs from its source only in what the
        /// caller changes afterwards.
        /// </summary>
        public CrippleInsertLineData(CrippleInsertLineData data) : this(
            data.InsertLine,
            data.BottomFlange,
            data.TopFlange,
            data.TopIntersectCustom,
            data.JoinsOnStart)
        {
            BottomIntersectCustom = data.BottomIntersectCustom;
            ElementIsMovedWhenIntersectsWithOtherElement = data.ElementIsMovedWhenIntersectsWithOtherElement;
            JoinsOnEnd = data.JoinsOnEnd;
            TopUID = data.TopUID;
            BottomUID = data.BottomUID;
            DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = data.DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        }

        public IInsertLineData Transform(Autodesk.Revit.DB.Transform t)
        {
            // Starting from a full copy keeps flanges, intersection points, UIDs and flags
            // unchanged; only the line is moved by t, so the PointAndElement values still hold
            // their untransformed positions.
            var transformed = new CrippleInsertLineData(this);
            // CreateTransformed returns a Curve, and the as cast gives null instead of throwing if
            // that curve is not a Line.
            transformed.InsertLine = InsertLine.CreateTransformed(t) as Autodesk.Revit.DB.Line;
            return transformed;
        }
    }
}
