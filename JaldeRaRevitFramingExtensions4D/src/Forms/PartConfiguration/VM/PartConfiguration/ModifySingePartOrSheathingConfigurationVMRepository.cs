/*
 * Wraps one part or sheathing configuration, taken from a PartOrSheathingConfiguration, in a
 * repository whose list starts with just that entry. The constructor picks the configuration and
 * the config path by comparing T with SheathingConfigurationVM and PartConfigurationVM. It then
 * fills helper data through OnDeserializedFillNeededData. Saving follows a GUID convention. A
 * plain GUID gains the suffix "Instance" and nothing is persisted. A suffixed GUID is written back
 * onto the matching plain entry and persisted.
 */
using JaldeRa.Repository.Common;
using JaldeRa.Repository.Configuration;
using JaldeRa.Repository.Repositories.Implementations;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using JaldeRa.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies;
using JaldeRa.Utilities;
using JaldeRa.Utilities.ErrorLogUtils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration
{
    public class ModifySingePartOrSheathingConfigurationVmRepository<T> : GenericRepository<T>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        private readonly string _pathToConfigs;

        public ModifySingePartOrSheathingConfigurationVmRepository(PartOrSheathingConfiguration psc)
            : base(false)
        {
            var config = default(T);

            // The exact type comparison on T decides which stored configuration and which config
            // path are used.
            if (typeof(T) == typeof(SheathingConfigurationVM))
            {
                config = psc.SheathingConfiguration as T;
                _pathToConfigs = GLOBAL_PARAMETERS.GetSplitSheathingPartsConfigPath();
            }
            if (typeof(T) == typeof(PartConfigurationVM))
            {
                config = psc.PanelingConfiguration as T;
                _pathToConfigs = GLOBAL_PARAMETERS.GetSplitPartsConfigPath();
            }

            DefaultConfigInfo = new DefaultConfigurationNameProvider(_pathToConfigs) { ConfigurationName = config.ConfigurationName };
            _configurations = new List<DeserializedObjectFromFile<T>>() { new DeserializedObjectFromFile<T>(config, string.Empty) };

            OnDeserializedFillNeededData(config);
        }
        
        #region Methods

        public override bool InsertToConfigurationsPartOrSheathing(T newConfig)
        {
            // A new list is built and swapped in, so a reference taken to the old list does not
            // see the addition; nothing is persisted.
            var list = new List<DeserializedObjectFromFile<T>>(this._configurations);

            list.Add(new DeserializedObjectFromFile<T>(newConfig, string.Empty));

            this._configurations = list;

            return true;
        }

        public override bool SaveConfigurationWithInstanceLogic(T config, bool plsOnlyInstances = false)
        {
            var res = false;
            if (config.GUID.EndsWith("Instance"))
            {
                // Every "Instance" is removed to find the plain entry, e.g. "abcInstance" gives
                // "abc"; if no entry has that GUID, the method returns false.
                var guidOriginal = config.GUID.Replace("Instance", "");
                var originalConfigFromConfigs = this.Configurations.FirstOrDefault(x => x.Item.GUID == guidOriginal);
                if (originalConfigFromConfigs != null)
                {
                    // The stored item is replaced by a copy of the edited settings that keeps the
                    // stored name and GUID, and that copy is then persisted.
                    var newConfiguration = config.Copy();
                    newConfiguration.ConfigurationName = originalConfigFromConfigs.Item.ConfigurationName;
                    newConfiguration.GUID = originalConfigFromConfigs.Item.GUID;
                    originalConfigFromConfigs.Item = newConfiguration;
                    originalConfigFromConfigs.Item.Persist("");
                    return true;
                }
            }
            else if (!plsOnlyInstances)
            {
                // The passed object itself is changed, e.g. "abc" becomes "abcInstance"; the list
                // is untouched and nothing is persisted. With plsOnlyInstances true this branch is
                // skipped.
                config.GUID += "Instance";
                this.DefaultConfigInfo.ConfigurationName = config.ConfigurationName;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Recomputes the helper data for either configuration kind. Any exception is logged, and
        /// the result can be left partly filled.
        /// </summary>
        public static void OnDeserializedFillNeededData(T item)
        {
            try
            {
                // The part and sheathing checks are separate ifs, not if/else; a part
                // configuration runs through the shared after-read fill as a one-entry list.
                var c = item as PartConfigurationVM;
                if (c != null)
                {
                    List<DeserializedObjectFromFile<T>> dofList
                        = new List<DeserializedObjectFromFile<T>>();

                    // The dynamic cast defers the conversion of the PartConfigurationVM to T until
                    // run time.
                    dofList.Add(new DeserializedObjectFromFile<T>((dynamic)c, string.Empty));

                    PartOrSheathingConfigurationVmRepository<T>.FilllConfigurationsDataAfterReadFromDisk(dofList);
                }

                var ss = item as SheathingConfigurationVM;
                if (ss != null)
                {

                    var profiles = PartSplitCalculationUtils.GetAvailableDivisionProfiles(GLOBAL_SETTINGS.DocumentStatic);
                    var serializedTypes = profiles.Select(x => new SerializedType(x)).ToList();
                    // The "-- None --" choice is appended after the document's division profiles,
                    // so it is the last entry handed to FillNeededData.
                    serializedTypes.Add(new SerializedType { TypeName = "-- None --", TypeUID = "-1" });

                    PartOrSheathingConfigurationVmRepository<T>.FillNeededData(serializedTypes, profiles, ss);
                }
            }
            catch (Exception exception)
            {
                exception.LogError();
            }
        }

        public override string GetPath()
        {
            return _pathToConfigs;
        }

        #endregion
    }
}
