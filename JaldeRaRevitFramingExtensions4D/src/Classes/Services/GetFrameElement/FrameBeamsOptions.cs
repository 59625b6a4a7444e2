/*
 * Holds four public boolean flags with factory presets. Every preset starts from a fresh default
 * instance and changes only one or two flags, so presets never share state.
 */
namespace JaldeRa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement
{
    public class FrameBeamsOptions
    {
        public static FrameBeamsOptions GetDefaultOptions()
        {
            return new FrameBeamsOptions();
        }

        public static FrameBeamsOptions GetAdditionalDetailsStudOptions()
        {
            // GetDefaultOptions returns a new object each call, so a caller may change the
            // returned preset without affecting later calls.
            FrameBeamsOptions options = FrameBeamsOptions.GetDefaultOptions();

            options.GetAdditionalStudsAsStuds = true;
            options.GetCopiedFrameStudsAsStuds = true;

            return options;
        }

        public static FrameBeamsOptions GetVerticalStudsSplitLinesOptions()
        {
            FrameBeamsOptions options = FrameBeamsOptions.GetDefaultOptions();

            // This is the only preset that turns this flag off; every other preset leaves it true.
            options.GetVerticalAdditionalSupportStudsAsAdditionalStuds = false;

            return options;
        }

        public static FrameBeamsOptions GetLimitingFrameBoxesOptions()
        {
            FrameBeamsOptions options = GetDefaultOptions();

            options.GetVerticalBlocksAsAdditionalStuds = false;

            return options;
        }

        /// <summary>
        /// With these initializers, the default preset is false, true, true, false, in field order.
        /// </summary>
        public bool GetAdditionalStudsAsStuds = false;
        public bool GetVerticalBlocksAsAdditionalStuds = true;
        public bool GetVerticalAdditionalSupportStudsAsAdditionalStuds = true;

        public bool GetCopiedFrameStudsAsStuds = false;
    }
}
