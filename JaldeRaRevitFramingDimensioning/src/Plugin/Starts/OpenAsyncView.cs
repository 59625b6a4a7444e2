/*
 * Shows an AsyncView of the given view model in a new window sized to its content. Closing is
 * wired both ways: the view model's Close event closes the window, and the window's Closed event
 * disposes the view model when it implements IDisposable. The window is shown modally or
 * modelessly, as chosen at construction.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using Autodesk.Revit.UI;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using JaldeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

namespace JaldeRa.Revit.FramingDimensioning.Plugin.Starts
{
    /// <summary>
    /// Opens a task panel on its view model in a window of its own; closing the window disposes
    /// the view model.
    /// </summary>
    public class OpenAsyncView : ICommandStart
    {
        private readonly bool _showModal;
        private readonly BitmapImage _titleImg;
        private readonly AsyncMainViewModel _viewModel;

        public OpenAsyncView(bool showModal, BitmapImage titleImg, AsyncMainViewModel viewModel)
        {
            _showModal = showModal;
            _titleImg = titleImg;
            _viewModel = viewModel;
        }

        public Result Start(UIApplication uiApp)
        {
            var window = new Window { Icon = _titleImg, Content = new AsyncView(_viewModel), SizeToContent = SizeToContent.WidthAndHeight };
            // The result passed with Close is ignored here; any Close request simply closes the
            // window.
            _viewModel.Close += result => window.Close();
            // Closed fires however the window is closed, by the view model or by the user, and a
            // view model that is not IDisposable is left as it is.
            window.Closed += (sender, e) => (_viewModel as IDisposable)?.Dispose();

            if (_showModal)
            {
                // ShowDialog blocks until the window closes, so Start returns only after the view
                // model is disposed.
                window.ShowDialog();
            }
            else
            {
                // Show returns at once, so Start returns while the window and its view model stay
                // live.
                window.Show();
            }

            // Succeeded is returned on both paths, whatever happens in the window.
            return Result.Succeeded;
        }
    }
}
