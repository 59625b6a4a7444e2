/*
 * Tests the application-data file helpers and the AppDomain-backed configuration against a
 * temporary user folder. The constructor points application data at a fresh root and clears the
 * product override keys, so each test starts from the default JaldeRa/Framing folder.
 * ConfigAppDomain values are process-wide, so every test relies on this reset. The helpers resolve
 * file names through those keys: setting one changes where later files land, and the tests check
 * files on disk to see which folder was chosen.
 */
using System;
using System.IO;
using Ac.Products;
using Autodesk.Revit.UI;
using JaldeRa.Utilities.AppDomainUtils;
using Xunit;
using FileExistsAction = JaldeRa.Utilities.AppDomainUtils.ApplicationData.FileExistsAction;

namespace JaldeRa.Tests
{
    public class Sample
    {
        public int Value { get; set; }
    }

    public class Part011Tests
    {
        private readonly string _appData;

        public Part011Tests()
        {
            // Redirects the XDG config and data variables to a new temporary root and keeps the
            // resulting ApplicationData path, which the expected paths below are built from.
            _appData = TempAppData.Use();
            foreach (var key in new[] { "ApplicationData_ProductC41", "ApplicationData_SubProductC41", "ApplicationData_SubProductC41CLT",
                "ApplicationData_SubProductC41_HACK", "ApplicationData_SubProductC41StaticFolder", "PelreLiaRevitBidExtentionsC41.HelpURL" })
            {
                // Setting each key to null drops overrides that earlier tests left in the same
                // process.
                ConfigAppDomain.SetValue(key, null);
            }
        }

        [Fact]
        public void ApplicationData_SerializesIntoTheProductFolders_ReadsBack_RenamesAndDeletes()
        {
            ApplicationData.SerializeXml(new Sample { Value = 5 }, "settings.xml");

            // With no overrides, the product folder is JaldeRa and the sub-product folder is
            // Framing.
            string expected = Path.Combine(_appData, "JaldeRa", "Framing", "settings.xml");
            Assert.True(File.Exists(expected));
            Assert.Equal(5, ((Sample)ApplicationData.DeserializeXml(typeof(Sample), "settings.xml")).Value);
            Assert.Equal(5, ((Sample)ApplicationData.DeserializeXmlFromPath(typeof(Sample), expected, true)).Value);

            // Rename and delete take bare names resolved in the same folder; deserializing the
            // deleted file yields null.
            ApplicationData.RenameFile("settings.xml", "renamed.xml");
            Assert.False(File.Exists(expected));
            ApplicationData.DeleteFile("renamed.xml");
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "renamed.xml"));
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder(Path.GetDirectoryName(expected)));
        }

        [Fact]
        public void GetFileName_OnAnExistingFile_FollowsItsFileExistsAction()
        {
            string path = ApplicationData.GetFileName("data.xml", FileExistsAction.None);
            File.WriteAllText(path, "kept");

            // With None, an existing file's path comes back unchanged and the file stays. AddIndex
            // puts an index before the extension, so data.xml becomes data1.xml.
            Assert.Equal(path, ApplicationData.GetFileName("data.xml", FileExistsAction.None));
            string indexed = ApplicationData.GetFileName("data.xml", FileExistsAction.AddIndex);
            Assert.EndsWith("data1.xml", indexed);
            Assert.True(File.Exists(path));

            // Delete removes the existing file while resolving the name.
            ApplicationData.GetFileName("data.xml", FileExistsAction.Delete);
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void GetFileNameInFolder_InAMissingFolder_GivesAPathThatCanBeWritten()
        {
            string folder = Path.Combine(_appData, "missing", "deeper");
            // Backslashes in the returned path are swapped for the platform separator. Writing
            // then succeeds only if the missing folders were created.
            string path = ApplicationData.GetFileNameInFolder("d.txt", folder, FileExistsAction.None).Replace('\\', Path.DirectorySeparatorChar);

            File.WriteAllText(path, "written");
            Assert.Equal("written", File.ReadAllText(Path.Combine(folder, "d.txt")));
        }

        [Fact]
        public void TheHackAndCltOrDocumentationKeys_OverrideTheSubProductFolder()
        {
            ConfigAppDomain.InitAppDomain("en", "Prod", "Sub", "");
            Assert.True(File.Exists(Touch("a.xml")) && Touch("a.xml").Contains(Path.Combine("Prod", "Sub")));

            // The CLT sub-product maps to the Framing folder. The static folder key then takes
            // over, and the HACK key wins over both, for the tool folder as well.
            ConfigAppDomain.SetValue("ApplicationData_SubProductC41", "CLT");
            Assert.Contains(Path.Combine("Prod", "Framing"), Touch("b.xml"));
            ConfigAppDomain.SetValue("ApplicationData_SubProductC41StaticFolder", "Static");
            Assert.Contains(Path.Combine("Prod", "Static"), Touch("c.xml"));

            ConfigAppDomain.SetValue("ApplicationData_SubProductC41_HACK", "Hack");
            Assert.Contains(Path.Combine("Prod", "Hack"), Touch("d.xml"));
            Assert.Equal(Path.Combine(_appData, "Prod", "Hack"), ApplicationData.GetApplicationDataAndToolFolder());
        }

        private static string Touch(string name)
        {
            // Writes an empty file at the resolved path so the caller can see which folder was
            // picked.
            string path = ApplicationData.GetFileName(name, FileExistsAction.None).Replace('\\', Path.DirectorySeparatorChar);
            File.WriteAllText(path, "");
            return path;
        }

        [Fact]
        public void LibraryPaths_AreStoredUnderTheT4BName_AndRemovedUnderEveryPrefix()
        {
            var application = new UIControlledApplication();
            var paths = application.ControlledApplication.GetLibraryPaths();
            paths.Add("Lib", "/old");
            paths.Add("T4R Other", "/other");
            application.ControlledApplication.SetLibraryPaths(paths);

            // The entry is stored under the name with a T4B prefix, and the bare-name entry is
            // removed.
            ApplicationData.SetLibraryPaths(application, "Lib", "/lib");
            paths = application.ControlledApplication.GetLibraryPaths();
            Assert.Equal("/lib", paths["T4B Lib"]);
            Assert.False(paths.ContainsKey("Lib"));

            // Removing by bare name clears both the T4B entry and the T4R-prefixed one, which
            // leaves the table empty.
            ApplicationData.RemoveFromLibraryPath(application, "Lib");
            ApplicationData.RemoveFromLibraryPath(application, "Other");
            Assert.Empty(application.ControlledApplication.GetLibraryPaths());
        }

        [Fact]
        public void ConfigAppDomain_KeepsSettingsInTheAppDomain_WithDefaultsAndSubProductChecks()
        {
            Assert.Equal("tools4revit", ConfigAppDomain.GetComponentName());
            // The fifth argument becomes the display name. The DOCUMENTATION sub-product makes
            // IsSmartDocumentation true and hides the progress cancel button.
            ConfigAppDomain.InitAppDomain("de", "Prod", "DOCUMENTATION", "", "Framing Tools");

            Assert.False(Ac.ProgressBar.Progress.CancelButtonVisible);
            Assert.Equal("Framing Tools", ConfigAppDomain.GetComponentDisplayName());
            Assert.True(ConfigAppDomain.IsSmartDocumentation());
            Assert.False(ConfigAppDomain.IsWoodFramingClt());
            // Switching to CLT keeps the combined check true while the documentation check turns
            // false.
            ConfigAppDomain.SetValue("ApplicationData_SubProductC41", "CLT");
            Assert.True(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            Assert.False(ConfigAppDomain.IsSmartDocumentation());

            // With a blank language stored, GetDesiredLanguage answers en instead of the xx
            // fallback.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));

        }

        [Fact]
        public void GetHelpAdress_ReadsTheUrlStoredForTheComponentsAppGuid()
        {
            var component = new Component();
            // A component without an AppGuid parameter gets an empty help address.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));

            component.Parameters.Add(new ComponentParameter("AppGuid", "app-1"));
            // The URL is stored under the AppGuid value followed by HelpUrl.
            ConfigAppDomain.SetValue("app-1HelpUrl", "https://help.example/app");
            Assert.Equal("https://help.example/app", ConfigAppDomain.GetHelpAdress(component));
        }
    }
}
