/*
 * Bundles a Revit element with a KeyValue in one object whose public fields stay writable after
 * construction.
 */
using Autodesk.Revit.DB;
using JaldeRa.ElementExtentions.StorageClasses;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util {
    public class ElementAndKeyValue {

        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Stores both arguments as given, without null checks.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue) {
            this.Element = element;
            this.KeyValue = keyValue;
        }
    }
}
