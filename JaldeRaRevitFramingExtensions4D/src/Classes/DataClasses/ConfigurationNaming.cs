/*
 * Holds one configuration rename: a fixed old name, plus a new name and an overwrite flag that
 * stay editable, each setter calling OnPropertyChanged with its property's name.
 */
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;
using JaldeRa.Repository;

using Autodesk.Revit.DB;
using CsvHelper;


namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class ConfigurationNaming : ObservableObject
    {
        private bool? _oldConfigExist;

        private bool _overwriteExisting;
        private string _newName;
        

        /// <summary>
        /// Leaves NewName null when only the old name is given.
        /// </summary>
        public ConfigurationNaming(string oldName) : this(oldName, null) {}

        public ConfigurationNaming(string oldName, string newName)
        {
            OldName = oldName;
            NewName = newName;
        }

        /// <summary>
        /// Set only by the constructors, so it raises no change notification.
        /// </summary>
        public string OldName { get; private set; }

        public string NewName
        {
            get => _newName;
            set
            {
                // Stored before notifying so listeners read the new value; there is no equality
                // check, so assigning the same value notifies again.
                _newName = value;
                OnPropertyChanged(nameof(NewName));
            }
        }

        public bool OverwriteExisting
        {
            get => _overwriteExisting;
            set
            {
                _overwriteExisting = value;
                OnPropertyChanged(nameof(OverwriteExisting));
            }
                
        }
    }
}
