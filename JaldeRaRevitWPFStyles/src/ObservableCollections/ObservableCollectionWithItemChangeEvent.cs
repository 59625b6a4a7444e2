using System.Collections.ObjectModel;
using System.ComponentModel;

namespace JaldeRa.Revit.WPFStyles.ObservableCollections
{
    /// <summary>
    /// An observable collection that also tells when a property of one of its items changes.
    /// </summary>
    public class ObservableCollectionWithItemChangeEvent<T> : ObservableCollection<T>
        where T : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised with the changed item as sender.
        /// </summary>
        public event PropertyChangedEventHandler ItemChanged;

        protected override void InsertItem(int index, T item)
        {
            Hook(item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            Unhook(this[index]);
            Hook(item);
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            Unhook(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                Unhook(item);
            }

            base.ClearItems();
        }

        private void Hook(T item)
        {
            if (item != null)
            {
                item.PropertyChanged += OnItemPropertyChanged;
            }
        }

        private void Unhook(T item)
        {
            if (item != null)
            {
                item.PropertyChanged -= OnItemPropertyChanged;
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ItemChanged?.Invoke(sender, e);
        }
    }
}
