/*
 * Pairs a frame's configuration type, fixed at construction and read through GetConfigurationType,
 * with its shared CommonWallFrameInfo settings.
 */
namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A frame with the settings it was made from.
    /// </summary>
    public class TotalFrame
    {
        private readonly ConfigurationType _configurationType;

        public TotalFrame(ConfigurationType configurationType, CommonWallFrameInfo commonWallFrameInfo)
        {
            _configurationType = configurationType;
            // The info is held by reference, so changes made to that object elsewhere are seen
            // through this frame.
            CommonWallFrameInfo = commonWallFrameInfo;
        }

        public CommonWallFrameInfo CommonWallFrameInfo { get; }

        public ConfigurationType GetConfigurationType()
        {
            return _configurationType;
        }
    }
}
