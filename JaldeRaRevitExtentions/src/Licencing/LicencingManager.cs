/*
 * Static entry points for network licensing that forward work to Hellper and show the licence
 * dialogs. LaunchProtectedTool and LaunchProtectedToolFunction hand the caller's start delegate to
 * Hellper, together with ShowMSG as the callback for messages.
 */
using JaldeRa.Revit.Extentions.Utilities;
using JaldeRa.Revit.NetworkLicense.SoftwarePotentialTools;
using JaldeRa.Revit.NetworkLicense.SoftwarePotentialTools.Forms;
using System;
using System.Windows;
using System.Windows.Forms;

namespace JaldeRa.Revit.Extentions.Licencing
{
    public static class LicencingManager
    {
        public static bool ShowLicButton = false;
        /// <summary>
        /// Passes the dialog's nullable result through unchanged, leaving the caller to interpret
        /// null.
        /// </summary>
        public static bool? ShowNetworkLicenceConfigurationDialog()
        {
            {
                var dlg = new ConfigurationDialog();
                return dlg.ShowDialog();
            }
        }

        public static void CheckInitalized()
        {
            Hellper.VerifyStoresInitializedNL();
        }
        public static void InitalizeSharedStorage()
        {
            Hellper.InitializeSharedLicenseStorageNL();
        }

        public static void ShowCheckOutDialog()
        {
            CheckoutDialog checkout = new CheckoutDialog();
            checkout.ShowDialog();
        }

        /// <summary>
        /// Used as the message callback for both launch methods, so any text Hellper reports
        /// through it appears with a warning icon.
        /// </summary>
        public static void ShowMSG(string message)
        {
            MessageBoxUtilities.ShowMessage1(message, MessageBoxIcon.Warning, true, false);
        }
        public static void LaunchProtectedTool(Action startMethod)
        {
            Hellper.LaunchProtectedToolNL(startMethod, ShowMSG);
        }

        public static void ReleaseNetworkLicense()
        {
        }
        /// <summary>
        /// Returns the bool that Hellper's overload yields for the given start function.
        /// </summary>
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        { 
            return Hellper.LaunchProtectedToolNL(startMethod, ShowMSG);
        }


    }
}
