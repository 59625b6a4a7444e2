using System.Collections.ObjectModel;
using JaldeRa.Revit.FramingDimensioning.Common.Executors;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The task panel: the tasks it offers, each run by its own command.
    /// </summary>
    public class AsyncMainViewModel : ViewModelBaseForDetails
    {
        public ObservableCollection<TaskAction> Actions { get; } = new ObservableCollection<TaskAction>();
    }
}
