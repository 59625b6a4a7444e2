using System.Diagnostics;

namespace JaldeRa.Utilities
{
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the link in the user's default browser.
        /// </summary>
        public static void OpenLink(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
