using System.Windows;
using JaldeRa.Utilities.AppDomainUtils;

namespace JaldeRa.Common.UI
{
    /// <summary>
    /// Keeps a window's place and size between sessions in a file in the application data folder.
    /// </summary>
    public static class ConfigurabelWindowSettingsAutomatic
    {
        /// <summary>
        /// Puts the window where the file says (when the file can be read) and writes its bounds
        /// back to the file when it closes.
        /// </summary>
        public static void BindWindowSettingsToFile(Window window, string fileName)
        {
            if (ApplicationData.DeserializeXml(typeof(Rect), fileName, true) is Rect bounds && !bounds.IsEmpty)
            {
                window.WindowStartupLocation = WindowStartupLocation.Manual;
                window.Left = bounds.Left;
                window.Top = bounds.Top;
                window.Width = bounds.Width;
                window.Height = bounds.Height;
            }
            window.Closing += (s, e) => ApplicationData.SerializeXml(window.RestoreBounds, fileName);
        }
    }
}
