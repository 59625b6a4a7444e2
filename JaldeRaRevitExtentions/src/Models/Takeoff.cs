/*
 * Classes that map a takeoff catalog XML document to objects for
 * System.Xml.Serialization.XmlSerializer. The root Takeoff holds a Catalog array of top-level
 * groups. Each top-level group has Name and WBS attributes plus its own nested groups, and each
 * nested group adds a CatalogId. Every type is bound to the same XML namespace, so a root element
 * in any other namespace is not read as a Takeoff.
 */
namespace JaldeRa.Revit.Extentions.Models {
    

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://download.autodesk.com/us/navisworks/schemas/nw-TakeoffCatalog-10.0.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://download.autodesk.com/us/navisworks/schemas/nw-TakeoffCatalog-10.0.xsd", IsNullable=false)]
    public class Takeoff {
        
        private TakeoffItemGroup[] catalogField;
        
        /// <summary>
        /// Catalog is written as one wrapper element with an ItemGroup child per entry; because
        /// IsNullable is false, null entries are left out instead of being written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ItemGroup", IsNullable=false)]
        public TakeoffItemGroup[] Catalog {
            get {
                return this.catalogField;
            }
            set {
                this.catalogField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://download.autodesk.com/us/navisworks/schemas/nw-TakeoffCatalog-10.0.xsd")]
    public class TakeoffItemGroup {
        
        private TakeoffItemGroupItemGroup[] itemGroupField;
        
        private string nameField;
        
        private string wBSField;
        
        /// <summary>
        /// Without an array wrapper, nested ItemGroup elements sit directly inside their parent
        /// group, one element per array entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemGroup")]
        public TakeoffItemGroupItemGroup[] ItemGroup {
            get {
                return this.itemGroupField;
            }
            set {
                this.itemGroupField = value;
            }
        }
        
        /// <summary>
        /// As an XML attribute, a null Name is omitted on write rather than written empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WBS {
            get {
                return this.wBSField;
            }
            set {
                this.wBSField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://download.autodesk.com/us/navisworks/schemas/nw-TakeoffCatalog-10.0.xsd")]
    public class TakeoffItemGroupItemGroup {
        
        private string nameField;
        
        private string wBSField;
        
        private string catalogIdField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WBS {
            get {
                return this.wBSField;
            }
            set {
                this.wBSField = value;
            }
        }
        
        /// <summary>
        /// Only the nested level has CatalogId, so a top-level group has no catalog id of its own.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CatalogId {
            get {
                return this.catalogIdField;
            }
            set {
                this.catalogIdField = value;
            }
        }
    }
}
