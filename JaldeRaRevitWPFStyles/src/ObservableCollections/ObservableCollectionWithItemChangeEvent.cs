using System.Collections.ObjectModel;
using System.ComponentModel;

namespace JaldeRa.Revit.WPFStyles.ObservableCollections
{
    /// <summary>
    /// An observable collection of items that tell of their own changes.
    /// </summary>
    public class ObservableCollectionWithItemChangeEvent<T> : ObservableCollection<T>
        where T : INotifyPropertyChanged
    {
    }
}
