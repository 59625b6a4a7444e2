using JaldeRa.Utilities.AppDomainUtils;

namespace JaldeRa.Revit.FramingExtensions4D
{
    /// <summary>
    /// What the running tool works on: the host type of the current command and the tool kind.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static FRAME_HOST_TYPES FRAME_HOST_TYPE { get; set; } = FRAME_HOST_TYPES.WALL_FRAMING;

        /// <summary>
        /// True in the steel framing tool, whose sub-product (set at start-up) is "STEEL".
        /// </summary>
        public static bool IsSteelTool()
        {
            return ConfigAppDomain.GetValue("ApplicationData_SubProductC41", "") == "STEEL";
        }
    }
}
