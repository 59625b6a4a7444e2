/*
 * Plain data holders for recalculating a wall split's gap: one carries the split record, an end
 * number and two walls as input, the other carries back a distance and an end number.
 */
using Autodesk.Revit.DB;

namespace JaldeRa.Revit.Extentions.BID.WallSplits.RecalculatedGapDistanceProviders {
    public class RecalculateDistanceInfo {
        public WallSplitPersitInfo WallSplitInfo {
            get;
            set;
        }

        public int End {
            get;
            set;
        }

        public Wall W {
            get;
            set;
        }

        public Wall WallJoining {
            get;
            set;
        }
    }

    public class RecalculatedDistanceResult {
        /// <summary>
        /// Default -1.
        /// </summary>
        public double RecalculatedDistance {
            get;
            set;
        } = -1;
        /// <summary>
        /// RecalculatedEnd has no initializer, so it stays 0 until a caller sets it.
        /// </summary>
        public int RecalculatedEnd {
            get;
            set;
        }
    }
}
