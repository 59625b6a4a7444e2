/*
 * Holds a framing type's name, family name, id text and section size in settable properties, so it
 * can be written to and read from a configuration file. It is built empty or from a FamilySymbol,
 * and ToCommonTypeInfoBase copies all five values into a new CommonTypeInfoBase.
 */
using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A framing type as saved in a configuration file.
    /// </summary>
    public class SerializedType
    {
        public SerializedType()
        {
        }

        /// <summary>
        /// Only the names and id are taken from the symbol; Width and Depth stay 0 until set.
        /// </summary>
        public SerializedType(FamilySymbol type)
        {
            TypeName = type.Name;
            TypeFamilyName = type.FamilyName;
            // The id is stored as the decimal text of its integer value: an id of 12345 becomes
            // "12345".
            TypeUID = type.Id.IntegerValue.ToString();
        }

        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        public CommonTypeInfoBase ToCommonTypeInfoBase()
        {
            return new CommonTypeInfoBase
            {
                TypeName = TypeName,
                TypeFamilyName = TypeFamilyName,
                TypeUID = TypeUID,
                Width = Width,
                Depth = Depth
            };
        }
    }
}
