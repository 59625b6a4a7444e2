/*
 * Holds two lists of element ids and names, all structural types and line-based types, for combo
 * boxes to bind to. Each setter swaps in the whole list and raises PropertyChanged so bound
 * controls refresh.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.VM;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class DetailSettingsTypesComboboxSource : INotifyPropertyChanged
    {
        List<ElementIdAndName> _allStructuralTypes = new List<ElementIdAndName>();
        List<ElementIdAndName> _lineBasedTypes = new List<ElementIdAndName>();

        /// <summary>
        /// XmlIgnore leaves these lists out when this object is XML-serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<ElementIdAndName> AllStructuralTypes
        {
            get { return _allStructuralTypes; }
            set
            {
                // Only assigning a new list raises a notification; adding to or removing from the
                // current list does not, so bound views would not refresh.
                _allStructuralTypes = value;
                OnPropertyChanged("AllStructuralTypes");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public List<ElementIdAndName> LineBasedTypes
        {
            get { return _lineBasedTypes; }
            set
            {
                _lineBasedTypes = value;
                OnPropertyChanged("LineBasedTypes");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
