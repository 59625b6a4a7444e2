/*
 * Static helper that mirrors a nogging end cut between Left and Right.
 */
namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    public static class BridgingCutTypeUtils
    {
        /// <summary>
        /// The cut towards the other side; None stays None.
        /// </summary>
        public static BridgingCutType FlipCutType(BridgingCutType cutType)
        {
            switch (cutType)
            {
                case BridgingCutType.Left:
                    return BridgingCutType.Right;
                case BridgingCutType.Right:
                    return BridgingCutType.Left;
                // None, and any value outside the named members, comes back unchanged.
                default:
                    return cutType;
            }
        }
    }
}
