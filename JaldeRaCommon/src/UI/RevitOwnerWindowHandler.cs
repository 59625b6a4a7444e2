using System.Diagnostics;
using System.Windows;
using System.Windows.Interop;

namespace JaldeRa.Common.UI
{
    /// <summary>
    /// Makes Revit's main window the owner of the add-in's windows, so they stay in front of it and
    /// close with it.
    /// </summary>
    public static class RevitOwnerWindowHandler
    {
        public static void SetOwner(Window window)
        {
            new WindowInteropHelper(window).Owner = Process.GetCurrentProcess().MainWindowHandle;
        }
    }
}
