using JaldeRa.Utilities.AppDomainUtils;

namespace JaldeRa.Revit.FramingExtensions4D
{
    public static class GLOBAL_PARAMETERS
    {
        /// <summary>
        /// The tool's own folder (product\sub-product) in the roaming application data, where the
        /// workshop drawing and dimensioning settings are kept.
        /// </summary>
        public static string GetRootFolderOfWorkshopAndDimensioning()
        {
            return ApplicationData.GetApplicationDataAndToolFolder();
        }
    }
}
