using System.Linq;
using JaldeRa.Common.Model;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model;
using JaldeRa.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers
{
    /// <summary>
    /// Edits the total dimension details in place and tells whether they changed since they were
    /// last accepted.
    /// </summary>
    public class TotalMeasureDetailsWrapper
    {
        private object[] _accepted;

        public TotalMeasureDetailsWrapper(TotalMeasureDetails model)
        {
            Model = model;
            AcceptChanges();
        }

        public TotalMeasureDetails Model { get; }

        public DisplayModel HorizontalDimensionType
        {
            get { return Model.HorizontalDimensionType; }
            set { Model.HorizontalDimensionType = value; }
        }

        public DisplayModel VerticalDimensionType
        {
            get { return Model.VerticalDimensionType; }
            set { Model.VerticalDimensionType = value; }
        }

        public HorizontalDirection HorizontalSide
        {
            get { return Model.HorizontalSide; }
            set { Model.HorizontalSide = value; }
        }

        public VerticalDirection VerticalSide
        {
            get { return Model.VerticalSide; }
            set { Model.VerticalSide = value; }
        }

        public TextNoteSettings HorizontalTextNote { get { return Model.HorizontalTextNote; } }

        public TextNoteSettings VerticalTextNote { get { return Model.VerticalTextNote; } }

        /// <summary>
        /// True when any value, the labels' parameters included, differs from the accepted one.
        /// </summary>
        public bool IsChanged { get { return !_accepted.SequenceEqual(Values()); } }

        /// <summary>
        /// Makes the present values the accepted ones.
        /// </summary>
        public void AcceptChanges()
        {
            _accepted = Values();
        }

        private object[] Values()
        {
            return new object[] { HorizontalDimensionType, VerticalDimensionType, HorizontalSide, VerticalSide,
                HorizontalTextNote.Parameter, VerticalTextNote.Parameter };
        }
    }
}
