/*
 * Groups face measurements with optional horizontal and vertical totals and enumerates them as one
 * sequence: the face measurements first, then both totals.
 */
using System.Collections;
using System.Collections.Generic;
using JaldeRa.Repository;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Measure;
using Autodesk.Revit.DB;
using JaldeRa.Revit.Extentions;
using JaldeRa.Utilities;

using JaldeRa.Geometry;


namespace JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.DTOs
{
   public class FacesMeasurement : IEnumerable<Measurement>
    {
        /// <summary>
        /// Wszystkie pomiary ściany
        /// </summary>
        public IEnumerable<Measurement> Measurements { get; set; }
        /// <summary>
        /// Stays null when the single-argument constructor is used, yet the enumerator still yields
        /// it, as it does TotalVertical.
        /// </summary>
        public Measurement TotalHorizontal { get; private set; }
        public Measurement TotalVertical { get; private set; }
        public FacesMeasurement(IEnumerable<Measurement> faceMeasurements)
        {
            Measurements = faceMeasurements;
        }

        public FacesMeasurement(IEnumerable<Measurement> faceMeasurements, Measurement totalHorizontal, Measurement totalVertical)
            : this(faceMeasurements)
        {
            TotalHorizontal = totalHorizontal;
            TotalVertical = totalVertical;
        }
        #region IEnyumerable<Measurement>
        /// <summary>
        /// Lazy: Measurements is read only when iteration starts, so reassigning it beforehand
        /// changes the output; two total items follow the face measurements even when they are
        /// null.
        /// </summary>
        public System.Collections.Generic.IEnumerator<Measurement> GetEnumerator()
        {
            foreach (var measurement in Measurements)
            {
                yield return measurement;
            }
            yield return TotalHorizontal;
            yield return TotalVertical;
        }

      
        /// <summary>
        /// Forwards to the generic iterator so both forms yield the same order.
        /// </summary>
        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion
    }
}
