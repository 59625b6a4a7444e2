/*
 * Represents a configuration-group choice, including a "not assigned" placeholder whose id is
 * "-1".
 */
using Ac.Mui;
using JaldeRa.Common.Model;
using System.Text;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    public class ConfigurationGroupItem : DisplayModel
    {
        public ConfigurationGroupItem()
        {
        }

        public ConfigurationGroupItem(string id, string name)
            : base(id, name)
        {
        }

        public bool IsEqualTo(ConfigurationGroupItem other)
        {
            // Compares display names, not ids, and other must be non-null.
            return this.Name == other.Name;
        }

        public static ConfigurationGroupItem GetNotAssignedItem()
        {
            return new ConfigurationGroupItem("-1", Localization.GetString("labelNotAssigned"));
        }

        public bool IsValidConfigurationGroup()
        {
            // Matches on the localized name, so any item named like the placeholder counts as
            // invalid whatever its id.
            return !IsEqualTo(GetNotAssignedItem());
        }

        public override bool Equals(object obj)
        {
            ConfigurationGroupItem other = obj as ConfigurationGroupItem;

            if (other == null)
                return false;

            // Equals and GetHashCode both use Id, so sets and dictionary lookups treat items with
            // the same id as one.
            return this.Id == other.Id;
        }
        public override int GetHashCode()
        {
            return this.Id.GetHashCode();
        }
    }
}
