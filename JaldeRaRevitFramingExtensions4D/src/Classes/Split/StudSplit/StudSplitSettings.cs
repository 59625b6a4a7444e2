/*
 * Mutable settings holder for stud splitting: each property starts with a default that callers can
 * overwrite through its public setter.
 */
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Split.StudSplit
{
    public class StudSplitSettings
    {
        /// <summary>
        /// Splits are arrayed from the bottom unless this is changed.
        /// </summary>
        public ArrayFromTopBottom ArrayDirection { get; set; } = ArrayFromTopBottom.FromBottom;

        public double Offset { get; set; } = 1.96850394;//graniczna odległość od najbliższej projekcji elementu...

        public double Spacing { get; set; } = 2;

        /// <summary>
        /// Defaults to one.
        /// </summary>
        public int Number { get; set; } = 1;

        public StudSplitSettings()
        {
        }
        /// <summary>
        /// This property and MinimalDistanceOfLastSplit have no initialiser, so they start at zero.
        /// </summary>
        public double OffsetFromSelectedElement { get; set; }

        public bool SplitBySlope { get; set; } = false;

        public double MinimalDistanceOfLastSplit { get; set; }

        public double Gap { get; set; } = 0;
    }
}
