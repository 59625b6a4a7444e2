using System.Collections.ObjectModel;

namespace JaldeRa.Revit.WPFStyles.ObservableCollections
{
    /// <summary>
    /// The observable collection the add-in's windows bind their lists to.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
