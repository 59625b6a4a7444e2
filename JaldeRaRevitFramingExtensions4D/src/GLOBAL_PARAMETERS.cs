using JaldeRa.Utilities.AppDomainUtils;

namespace JaldeRa.Revit.FramingExtensions4D
{
    /// <summary>
    /// Where the tool keeps its files.
    /// </summary>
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

        /// <summary>
        /// The folder of the part split configurations in the application data folder.
        /// </summary>
        public static string GetSplitPartsConfigPath()
        {
            return ApplicationData.GetFolderInApplicationDataAndToolFolder("SplitPartsConfigurations");
        }

        /// <summary>
        /// The folder of the sheathing split configurations in the application data folder.
        /// </summary>
        public static string GetSplitSheathingPartsConfigPath()
        {
            return ApplicationData.GetFolderInApplicationDataAndToolFolder("SplitSheathingPartsConfigurations");
        }
    }
}
