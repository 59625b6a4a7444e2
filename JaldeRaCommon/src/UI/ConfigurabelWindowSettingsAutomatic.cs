using System.Windows;
using JaldeRa.Utilities.AppDomainUtils;

namespace JaldeRa.Common.UI
{
    /// <summary>
    /// Keeps a window's place and size between sessions, in a file of the application data folder.
    /// </summary>
    public static class ConfigurabelWindowSettingsAutomatic
    {
        /// <summary>
        /// Puts the window where the file says (left, top, width, height), if the file is there,
        /// and writes its place and size back to the file when it closes.
        /// </summary>
        public static void BindWindowSettingsToFile(Window window, string fileName)
        {
            if (ApplicationData.DeserializeXml(typeof(double[]), fileName, true) is double[] bounds && bounds.Length == 4)
            {
                window.WindowStartupLocation = WindowStartupLocation.Manual;
                window.Left = bounds[0];
                window.Top = bounds[1];
                window.Width = bounds[2];
                window.Height = bounds[3];
            }

            window.Closing += (sender, e) => ApplicationData.SerializeXmlWithPath(
                new[] { window.Left, window.Top, window.ActualWidth, window.ActualHeight },
                ApplicationData.GetFileName(fileName, true));
        }
    }
}
