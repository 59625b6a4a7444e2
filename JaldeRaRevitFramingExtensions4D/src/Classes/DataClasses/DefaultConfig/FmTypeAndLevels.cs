/*
 * Holds a default configuration list whose rows pair an FM type value with a gauge value, shaped
 * for data binding. FmTypeAndLevelItem raises PropertyChanged only when FM_Type is assigned.
 * FmTypeAndLevels starts its Items collection with one row (type 33, gauge 30) and exposes an
 * AvailableFmTypes instance alongside it.
 */
using JaldeRa.Revit.WPFStyles.ObservableCollections;
using System.ComponentModel;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class FmTypeAndLevelItem : INotifyPropertyChanged
    {
        double fM_Type = 0;
        double fM_Gauge = 0;
        public double FM_Type
        {
            get
            {
                return fM_Type;
            }
            set
            {
                fM_Type = value;
                // FM_Gauge's setter raises no event, so binding targets are told only about
                // FM_Type changes.
                OnPropertyChanged(nameof(FM_Type));
            }
        }
        public double FM_Gauge { get => fM_Gauge; set => fM_Gauge = value; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }

    public class FmTypeAndLevels : INotifyPropertyChanged
    {
        AvailableFmTypes availableTypes = new AvailableFmTypes();
        ObservableCollectionWithItemChangeEvent<FmTypeAndLevelItem> items = new ObservableCollectionWithItemChangeEvent<FmTypeAndLevelItem>();
        public ObservableCollectionWithItemChangeEvent<FmTypeAndLevelItem> Items { get => items; set => items = value; }
        public AvailableFmTypes AvailableTypes
        {
            get => availableTypes; set => availableTypes = value;
        }

        public FmTypeAndLevels()
        {
            // Values are set before Add, so the FM_Type notification fires on a fresh item with no
            // handler attached.
            FmTypeAndLevelItem it = new FmTypeAndLevelItem();
            it.FM_Gauge = 30;
            it.FM_Type = 33;
            // After construction Items always holds this one seeded row.
            Items.Add(it);
        }

        // Event Definition
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Same local-copy pattern as the item class.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
