/*
 * Holds the per-connection settings of a part, including how a split position is given. A split by
 * stud number takes precedence: once SplitAtStudPossition is non-zero, the offset from the end is
 * ignored and its input is disabled.
 */
using JaldeRa.Utilities;
using System.Xml.Serialization;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    public class PartConnectionSettings : UiGroupCaption
    {

        /// <summary>
        /// Not written to or read from XML.
        /// </summary>
        [XmlIgnore]
        public string DisplayName { get; set; } = "";


        public PartConnectionSettings() { }

        public double PartExtension { get; set; }

        int _splitAtStudPossition;

        public int SplitAtStudPossition
        {
            get { return _splitAtStudPossition; }
            set {
                _splitAtStudPossition = value;
                // Raises a change for the derived enable flag, since that flag is computed from
                // this value.
                OnPropertyChanged( "IsSplitWithOffsetFromEndEnabled");
            }
        }

        public double Gap { get; set; }

        public bool BuildInPlace { get; set; }

        public bool ConnectToLinkedWall { get; set; }

        public bool Excluded { get; set; }

        public double SplitWithOffsetFromEnd { get; set; }

        public bool IsSplitWithOffsetFromEndEnabled {
            get { return !HasPreDefinedSplitPositionByStudNumber(); } }

        public bool HasPreDefinedSplitPositionByStudNumberOrOffset()
        {
            if (HasPreDefinedSplitPositionByStudNumber()) return true;
            if (HasPreDefinedSplitPositionWithOffsetFromEnd()) return true;
            return false;
        }

        public bool HasPreDefinedSplitPositionByStudNumber()
        {
            return SplitAtStudPossition != 0;
        }

        /// <summary>
        /// Example: stud 0 and offset 500 give true; stud 3 and offset 500 give false, because the
        /// stud number wins; offset 0 gives false.
        /// </summary>
        public bool HasPreDefinedSplitPositionWithOffsetFromEnd()
        {
            if (HasPreDefinedSplitPositionByStudNumber()) return false;
            return DoubleUtilities.IsMoreAndNotEqual(SplitWithOffsetFromEnd, 0d);
        }
    }
}
