/*
 * Opens the smart tags panel by building a view model and an async view, and allows only one panel
 * at a time.
 */
using JaldeRa.Revit.FramingDimensioning.Plugin;
using JaldeRa.Revit.FramingDimensioning.Plugin.Starts;
using JaldeRa.Revit.SmartTags.QuickMenu;
using Autodesk.Revit.UI;
using System.Windows.Media.Imaging;

namespace JaldeRa.Revit.SmartTags
{
	public class ShowSmartTagsPanel : ICommandStart
	{
		BitmapImage _titleImg;

		public ShowSmartTagsPanel(BitmapImage titleImg)
		{
			// A null image falls back to the packaged SmartTags icon.
			if (titleImg == null)
				titleImg = new BitmapImage(new System.Uri("pack://application:,,,/JaldeRa;component/Images/SmartTags16.png", System.UriKind.RelativeOrAbsolute));
			_titleImg = titleImg;
		}
		public Result Start(UIApplication UiApp)
		{
			// Disposed is read statically, so a new panel opens only once the previous view model
			// is disposed; otherwise nothing opens and Cancelled is returned.
			if (SmartTagsAsyncMainViewVM.Disposed)
			{
			    SmartTagsAsyncMainViewVM vm = new SmartTagsAsyncMainViewVM(_titleImg, false, UiApp);
			    OpenAsyncView openAsyncView = new OpenAsyncView(false, _titleImg, vm);
				return openAsyncView.Start(UiApp);
			}
			return Result.Cancelled;
		}
	}
}
