/*
 * Pairs additional plate settings with an optional connection block and derives common type info
 * from the block's first definition item.
 */
using System.Linq;
using JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using JaldeRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model
{
    public class PlateSettings
    {
        /// <summary>
        /// Starts as a fresh instance, so it is non-null unless set to null.
        /// </summary>
        public PlateAdditionalSettings Settings { get; set; } = new PlateAdditionalSettings();

        public CustomConnectionBase Block { get; set; }


        public CommonTypeInfoBase GetFirstCommonTypeInfoBase()
        {
            // Returns null if Block, Definition, Items, the first item or its TypeDefinition is
            // null, or if Items is empty.
            return Block?.Definition?.Items?.FirstOrDefault()?.TypeDefinition?.ToCommonTypeInfoBase();
        }
    }
}
