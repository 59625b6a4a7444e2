using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{

	public class ParallelLinesDirectionEqualityComparer: IEqualityComparer<Line>
	{
		IEqualityComparer<XYZ> _parallelVectorEqualityComparer;
		/// <summary>
		/// Creates a new instance of <see cref="ParallelLinesDirectionEqualityComparer"/>.
		/// </summary>
		public ParallelLinesDirectionEqualityComparer()
		{
			// Equals and GetHashCode need the vector comparer set before their first use.
			Initialize();
		}

		/// <summary>
		/// Initializes a new instance of <see cref="ParallelLinesDirectionEqualityComparer"/> object.
		/// </summary>
		public void Initialize()
		{
			_parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
		}

		/// <summary>
		/// Checks lines to be parallel, the sense of anti-paralleling is neglected.
		/// </summary>
		/// <param name="line1">The first line to compare.</param>
		/// <param name="line2">The second line to compare.</param>
		/// <returns><see langword="true"/>, if to compared lines are parallel.
		/// <para>For example, the lines <c>"left top corner - right bottom corner"</c>
		/// and <c>"right top corner - left bottom corner"</c>
		/// are treated as parallel lines with the same direction.</para></returns>
		public bool Equals(Line line1, Line line2)
		{
			// Only the directions are compared, so parallel lines at different positions still
			// match. A null line throws NullReferenceException here.
			return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
		}

		/// <summary>
		/// Returns <see cref="XYZ.GetHashCode()"/> for the <c><see cref="Line.Direction"/> of the line</c>.
		/// </summary>
		/// <param name="line"><see cref="Line"/> for which the hash value of the direction should
		/// computed in accordance to the rules of
		/// <see cref="ParallelVectorEqualityComparer"/> comparer.</param>
		/// <returns>
		/// The hash code for <see cref="XYZ.GetHashCode()"/>, calculated for
		/// the <see cref="Line.Direction"/>,
		/// which used in the comparing in accordance with <c><see cref="ParallelVectorEqualityComparer"/></c> rules.
		/// </returns>
		public int GetHashCode(Line line)
		{
			// Hashing goes through the same vector comparer as Equals, so lines it treats as equal
			// get equal hash codes, as grouping and hashing collections require.
			return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
		}
	}
}
