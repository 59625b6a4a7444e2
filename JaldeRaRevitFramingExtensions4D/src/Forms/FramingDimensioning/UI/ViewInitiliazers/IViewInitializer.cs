using System.Windows;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewInitiliazers
{
    /// <summary>
    /// Sets a window up after its XAML is built and before its DataContext is set.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
