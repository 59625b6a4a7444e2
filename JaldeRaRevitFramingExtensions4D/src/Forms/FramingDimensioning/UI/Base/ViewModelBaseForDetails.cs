using System;
using System.ComponentModel;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Interfaces;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the dimensioning view models: property change notification, and Close, which the
    /// view answers by closing with the given result.
    /// </summary>
    public class ViewModelBaseForDetails : INotifyPropertyChanged, IClosableViewModel
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public event Action<bool> Close;

        /// <summary>
        /// Raises Close with the result; nothing happens when no view listens.
        /// </summary>
        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
