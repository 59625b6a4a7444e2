using System;
using System.IO;
using JaldeRa.Utilities.AppDomainUtils;

namespace JaldeRa.Utilities.ErrorLogUtils
{
    /// <summary>
    /// Writes the errors the add-in swallows to ErrorLog.txt in its application data folder.
    /// </summary>
    public static class ErrorLogger
    {
        /// <summary>
        /// Appends the time and the exception to the log; a log that cannot be written is skipped.
        /// </summary>
        public static void LogError(this Exception exception)
        {
            try
            {
                File.AppendAllText(ApplicationData.GetFileName("ErrorLog.txt", false),
                    DateTime.Now.ToString("s") + " " + exception + Environment.NewLine);
            }
            catch
            {
            }
        }
    }
}
