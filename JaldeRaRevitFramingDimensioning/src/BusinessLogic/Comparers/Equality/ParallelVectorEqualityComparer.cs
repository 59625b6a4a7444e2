using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
	/// <summary>
	/// Vectors are equal when parallel, in the same or the opposite sense.
	/// </summary>
	public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
	{
		public bool Equals(XYZ vector1, XYZ vector2)
		{
			return vector1.Normalize().CrossProduct(vector2.Normalize()).IsZeroLength();
		}

		public int GetHashCode(XYZ vector)
		{
			// Parallel within tolerance is no exact property of the coordinates, so no hash of them
			// agrees for every equal pair; one hash for all leaves the decision to Equals.
			return 0;
		}
	}
}
