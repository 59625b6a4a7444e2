using System.Windows;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewInitiliazers
{
    /// <summary>
    /// Leaves the window as its XAML made it.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
