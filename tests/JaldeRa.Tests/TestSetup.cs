using System;
using System.IO;
using Xunit;

// Tests share process-wide state (AppDomain data, environment variables): run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JaldeRa.Tests
{
    /// <summary>
    /// Points the user's application data folders at a fresh temporary folder.
    /// </summary>
    public static class TempAppData
    {
        public static string Use()
        {
            string root = Path.Combine(Path.GetTempPath(), "JaldeRaTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(root, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(root, "data"));
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }
    }
}
