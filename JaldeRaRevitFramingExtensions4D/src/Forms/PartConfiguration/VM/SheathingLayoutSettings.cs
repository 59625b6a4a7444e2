using System.Collections.Generic;
using System.Xml.Serialization;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The layout settings of a part or of one sheathing side.
    /// </summary>
    public class SheathingLayoutSettings : UiGroupCaption
    {
        /// <summary>
        /// The division profiles of the document to choose from, filled after reading.
        /// </summary>
        [XmlIgnore]
        public List<SerializedType> DivisionProfiles { get; set; } = new List<SerializedType>();
    }
}
