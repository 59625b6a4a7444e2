using System;
using System.Windows.Media.Imaging;
using Autodesk.Revit.UI;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace JaldeRa.Revit.SmartTags.QuickMenu
{
    /// <summary>
    /// The Smart Tags panel's view model; it keeps one panel open at a time: Disposed is false from the
    /// panel's creation until it is disposed.
    /// </summary>
    public class SmartTagsAsyncMainViewVM : AsyncMainViewModel, IDisposable
    {
        public static bool Disposed { get; private set; } = true;

        public SmartTagsAsyncMainViewVM(BitmapImage titleImg, bool showModal, UIApplication uiApp)
        {
            Disposed = false;
        }

        public void Dispose()
        {
            Disposed = true;
        }
    }
}
