/*
 * Holds the persisted data for one wall split as get/set properties over private fields: three UID
 * strings and a gap distance. No property checks its value, so strings stay null and GapDistance
 * stays 0 until they are set.
 */
namespace JaldeRa.Revit.Extentions.BID.WallSplits {
    public class WallSplitPersitInfo {
        private string _originalWallUID;
        private string _wallUID;
        private double _gapDistance;
        private string _splittedWallAfterGapUID;

        /// <summary>
        /// With no arguments, every field keeps its default, and callers fill the record through
        /// the property setters.
        /// </summary>
        public WallSplitPersitInfo() {

        }

        public string OriginalWallUID {
            get {
                return _originalWallUID;
            }
            set {
                _originalWallUID = value;
            }
        }

        public string WallUID {
            get {
                return _wallUID;
            }
            set {
                _wallUID = value;
            }
        }

        /// <summary>
        /// The setter stores any double unchanged, including negative values or NaN.
        /// </summary>
        public double GapDistance {
            get {
                return _gapDistance;
            }
            set {
                _gapDistance = value;
            }
        }

        public string SplittedWallAfterGapUID {
            get {
                return _splittedWallAfterGapUID;
            }
            set {
                _splittedWallAfterGapUID = value;
            }
        }
    }
}
