// Stand-in for Autodesk.Revit.DB.ElementId (Revit API): the id of an element in its document.
namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id) { IntegerValue = id; }

        /// <summary>The id that no element has.</summary>
        public static ElementId InvalidElementId { get; } = new ElementId(-1);

        public int IntegerValue { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;

        public override int GetHashCode() => IntegerValue;

        public override string ToString() => IntegerValue.ToString();
    }
}
