using System.ComponentModel;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingRules
{
    /// <summary>
    /// Base of the naming rules of marked items, which screens bind to.
    /// </summary>
    public abstract class NamingRule : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
