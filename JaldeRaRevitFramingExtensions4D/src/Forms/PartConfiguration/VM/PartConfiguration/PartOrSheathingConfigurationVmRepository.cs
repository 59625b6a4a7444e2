using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using JaldeRa.Repository.Common;
using JaldeRa.Repository.Configuration;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using JaldeRa.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration
{
    /// <summary>
    /// Fills part and sheathing configurations with what they need beside their files.
    /// </summary>
    public class PartOrSheathingConfigurationVmRepository<T>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// Gives every configuration read the division profiles of the current document, with a
        /// "-- None --" choice (UID "-1") last.
        /// </summary>
        public static void FilllConfigurationsDataAfterReadFromDisk(List<DeserializedObjectFromFile<T>> configurations)
        {
            var profiles = PartSplitCalculationUtils.GetAvailableDivisionProfiles(GLOBAL_SETTINGS.DocumentStatic);
            var serializedTypes = profiles.Select(x => new SerializedType(x)).ToList();
            serializedTypes.Add(new SerializedType { TypeName = "-- None --", TypeUID = "-1" });

            foreach (var configuration in configurations)
                FillNeededData(serializedTypes, profiles, configuration.Item);
        }

        /// <summary>
        /// Sets the division profiles to choose from on the layout settings of a part, or of both
        /// sides of a sheathing.
        /// </summary>
        public static void FillNeededData(List<SerializedType> serializedTypes, List<FamilySymbol> profiles, object configuration)
        {
            if (configuration is PartConfigurationVM part)
                part.SheatingLayoutSettings.DivisionProfiles = serializedTypes;

            if (configuration is SheathingConfigurationVM sheathing)
            {
                sheathing.SheatingLayoutSettings.InnerSheathing.DivisionProfiles = serializedTypes;
                sheathing.SheatingLayoutSettings.OuterSheathing.DivisionProfiles = serializedTypes;
            }
        }
    }
}
