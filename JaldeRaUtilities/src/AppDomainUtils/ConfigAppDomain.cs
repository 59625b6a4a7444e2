/*
 * Keeps process-wide settings as string entries in the current AppDomain's data slots, so code
 * loaded into the same domain reads the values other code wrote. Every getter and setter here goes
 * through SetValue and GetValue, which wrap AppDomain.SetData and GetData, swallow errors and, on
 * reads, fall back to the caller's default for an unset key. InitAppDomain writes the language,
 * help URL and product keys that the path helpers in ApplicationData read. The product checks
 * compare sub-product keys with fixed strings, and the help methods read stored URLs and open one
 * in a browser through HttpLinkLauncher.
 */
using System;
using System.Xml.Serialization;
using Autodesk.Revit.UI;
using JaldeRa.Utilities;
using JaldeRa.Utilities.Properties;
using Ac.ProgressBar;
using System.Windows.Forms;
using System.Web;

namespace JaldeRa.Utilities.AppDomainUtils
{
    /// <summary>
    /// Process-wide configuration kept as AppDomain data, shared by every add-in in the same
    /// domain. Values are strings; reads fall back to a default when unset.
    /// </summary>
    public class ConfigAppDomain
    {
        #region methods

        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            // This reads the "LibraryPathFull" key, which is separate from the "LibraryPath" key
            // that SetComponentLibaryPath writes, so the two values are stored and read
            // independently.
            return GetValue("PelreLiaRevitBidExtentionsC41.LibraryPathFull", "").ToString();
        }
        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsC41.LibraryPath", path);
            }
            catch
            { }
        }



        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsC41.LibraryPath", "").ToString();
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("JaldeRa.Domain.LibraryPath", path);
            }
            catch
            { }
        }



        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("JaldeRa.Domain.LibraryPath", "").ToString();
            }
            catch
            { }
            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "").ToString();
            }
            catch
            { }
            return "";
        }

        /// <summary>
        /// These key names are public static fields rather than constants, so reassigning one at
        /// run time redirects every later read and write that uses it.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";

        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";

        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// Failures are swallowed, so a value may silently stay unset.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                System.AppDomain.CurrentDomain.SetData(code, value);
                return;
            }
            catch 
            {}
        }
        /// <summary>
        /// Returns the stored object's ToString(), or the default when the key is missing or
        /// reading throws.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try 
            {
                // GetData returns null both for a key never set and for one set to null. For
                // example, SetValue("x", null) followed by GetValue("x", "d") returns "d".
                object value = System.AppDomain.CurrentDomain.GetData(code);
                if (value != null)
                {
                    // An object stored under the same key by code that does not use SetValue comes
                    // back as its ToString text, not as the object itself.
                    return value.ToString();
                }
                return defaulValue;
            }
            catch 
            {}
            return defaulValue;
        }

        /// <summary>
        /// True when either the normal or the CLT sub-product key equals "DOCUMENTATION"; the
        /// comparison is exact and case-sensitive.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            // The ApplicationData_SubProductC41CLT key is consulted only here, as a second place
            // where a documentation product can be flagged.
            if (GetValue("ApplicationData_SubProductC41", "") == "DOCUMENTATION")
            {
                return true;
            }
            else if (GetValue("ApplicationData_SubProductC41CLT", "") == "DOCUMENTATION")
            {
                return true;
            }
            return false;
        }

        public static bool IsWoodFramingClt()
        {
            // Only the normal sub-product key is checked, so a "CLT" value stored under
            // ApplicationData_SubProductC41CLT does not make this return true.
            if (GetValue("ApplicationData_SubProductC41", "") == "CLT")
            {
                return true;
            }

            return false;
        }

        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            // ApplicationData.GetFileName uses this result to switch to the static sub-folder key
            // when building file paths.
            if (IsWoodFramingClt())
            {
                return true;
            }

            if (IsSmartDocumentation())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Call once at startup before resolving paths, since the path helpers read the product
        /// keys set here. Also resets the active function to empty.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, 
                                                  string ApplicationData_ProductC41, 
                                                  string ApplicationData_SubProductC41, 
                                                  string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsC41.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsC41.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductC41", ApplicationData_ProductC41);
                SetValue("ApplicationData_SubProductC41", ApplicationData_SubProductC41);

                // The progress-bar call runs inside the same try as the SetValue calls. If it
                // throws, the active-function reset below is skipped, while the four values
                // already written stay set.
                Ac.ProgressBar.Progress.HideCancelButton();

                SetValue("PelreLiaRevitBidExtentionsC41.ActiveFunction", "");
            }
            catch (Exception) { }
        }

        public static void InitAppDomain(string LocalizationLanguage, 
                                                  string ApplicationData_ProductC41, 
                                                  string ApplicationData_SubProductC41, 
                                                  string HelpURL,
                                                  string ComponentDisplayName)
        {
            // The display name is set outside the first overload's try, so it is stored even if
            // that overload's body stopped partway.
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductC41, ApplicationData_SubProductC41, HelpURL);

            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsC41.ComponentDisplayName", ComponentDisplayName);
        }
        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsC41.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsC41.ComponentDisplayName", "").ToString();
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsC41.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            // InitAppDomain resets this key to empty, so after initialisation this returns ""
            // until SetActiveFunction is called.
            return GetValue("PelreLiaRevitBidExtentionsC41.ActiveFunction", "").ToString();
        }

        public static string GetComponentName()
        {
            // Unlike the other getters here, an unset component name reads as "tools4revit" rather
            // than as an empty string.
            return GetValue("PelreLiaRevitBidExtentionsC41.ComponentName", "tools4revit").ToString();
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsC41.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsC41.DisplayVersion", "").ToString();
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsC41.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsC41.ProgramDataForlder", "").ToString();
        }

        public static void ShowHelp()
        {
            try
            {
                // Passing "" makes an unset help URL read as empty, so the whitespace check below
                // skips opening anything.
                string helpUrl = GetHelpUrl("");
                if (!string.IsNullOrWhiteSpace(helpUrl))
                {
                    // Any exception thrown while opening the link is caught below, so the caller
                    // sees no error when the open fails.
                    HttpLinkLauncher.OpenLink(helpUrl);
                }
            }
            catch (Exception) { }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            // The default replaces only a key that is missing or null. A help URL stored as an
            // empty string is returned as empty.
            string url = ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsC41.HelpURL", defaultValue);
            return url;
        }

        public static void SetComponentLibraryUnitType(string unitType )
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            { }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            { }
            return "";
        }

        /// <summary>
        /// Looks up a per-app help URL stored under the component's AppGuid value plus "HelpUrl";
        /// returns empty when any part is missing.
        /// </summary>
        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            {
                // The key match is exact. If Parameters is null, the exception is caught and the
                // method returns an empty string.
                var app = component.Parameters.Find(x => x.Key == "AppGuid");
                if (app != null)
                {
                    if (!string.IsNullOrWhiteSpace(app.Value))
                    {
                        // No separator is inserted: an AppGuid value of "abc" reads the key
                        // "abcHelpUrl".
                        string url = ConfigAppDomain.GetValue(app.Value + "HelpUrl", "");
                        if (!string.IsNullOrWhiteSpace(url))
                        {
                            return url;
                        }
                    }
                }
            }
            catch
            { }
            return string.Empty;
        }


        /// <summary>
        /// Null or blank input is stored as "en".
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";

            // Any non-blank text is stored as given, with no check that it is two letters; for
            // example, "english" would be stored unchanged.
            ConfigAppDomain.SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            // The default applies only while nothing has been stored. After a successful
            // SetDesiredLanguage call the stored value is never blank, because blank input is
            // replaced with "en".
            return ConfigAppDomain.GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            // The caller supplies the fallback here, whereas the panel-name getter below uses a
            // fixed one.
            return ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // When the vendor panel key is unset, this returns the fixed label "TOOLS 4 BIM".
            return ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }

        #endregion
    }

}
