/*
 * Holds a snapshot of a type's name, family name, UID, width and depth, copied from a common type
 * info, a serialized layered type or raw values. It can then test whether another type description
 * matches it by name, family and UID.
 */
namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        #region Свойства
        public string TypeName { get; set; }
        /// <summary>
        /// Get-only, so the family name can be set only by the constructors.
        /// </summary>
        public string TypeFamilyName { get;  }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
        #endregion

        #region Конструктор
        /// <summary>
        /// Copies all five values; a null argument throws on the first property read.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        /// <summary>
        /// Family name comes before type name here, unlike the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }
        #endregion

        #region Методы
        /// <summary>
        /// Matches only when name, family and UID are all equal by ordinal string comparison; Width
        /// and Depth are ignored, and null yields false.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            if (commonTypeInfo != null)
            {
                return commonTypeInfo.TypeName == TypeName &&
                    commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                    commonTypeInfo.TypeUID == TypeUID;
            }
            else
                return false;
        }
        /// <summary>
        /// Same three-field rule as the overload above, for serialized layered types.
        /// </summary>
        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            if (!(commonTypeInfo is null))
            {
                return commonTypeInfo.TypeName == TypeName &&
                    commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                    commonTypeInfo.TypeUID == TypeUID;
            }
            else
                return false;
        }
        #endregion

    }
}
