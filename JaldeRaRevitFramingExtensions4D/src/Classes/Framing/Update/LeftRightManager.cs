/*
 * Stores left and right segment counts given at construction and reports whether exactly one
 * segment exists, on only one side.
 */
namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class LeftRightManager
    {

        private int _leftSegmentsCount;
        private int _rightSegmentsCount;

        public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
        {
            _leftSegmentsCount = leftSegmentsCount;
            _rightSegmentsCount = rightSegmentsCount;
        }

        /// <summary>
        /// True only for the count pairs (1, 0) and (0, 1); for example (1, 1) or (2, 0) reach the
        /// final false.
        /// </summary>
        public bool IsTopOrBottomSegmentSingleOne()
        { 
            try
            {
                if (_leftSegmentsCount == 1 && _rightSegmentsCount == 0)
                {
                    return true;
                }

                if (_leftSegmentsCount == 0 && _rightSegmentsCount == 1)
                {
                    return true;
                }
            }
            catch 
            {
            }

            return false;           
        
        }

    }
}
