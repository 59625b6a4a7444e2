using LicenseServer;
using System;
using System.IO;

namespace JaldeRa.Revit.NetworkLicense.SoftwarePotentialTools
{
    /// <summary>
    /// The add-in's network licence calls: its licence storage, the configured licence server, and
    /// tools that run only while the server grants a licence.
    /// </summary>
    public static class Hellper
    {
        /// <summary>
        /// The licence storage that every tool of the add-in shares.
        /// </summary>
        public static string SharedStoragePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "JaldeRa", "NetworkLicense");
            }
        }

        private static string ServerFile
        {
            get { return Path.Combine(SharedStoragePath, "server.txt"); }
        }

        public static void InitializeSharedLicenseStorageNL()
        {
            Directory.CreateDirectory(SharedStoragePath);
        }

        /// <summary>
        /// Throws when the shared licence storage has not been initialized.
        /// </summary>
        public static void VerifyStoresInitializedNL()
        {
            if (!Directory.Exists(SharedStoragePath))
            {
                throw new InvalidOperationException("The shared licence storage is not initialized: " + SharedStoragePath);
            }
        }

        /// <summary>
        /// The configured licence server's address; null when none is configured.
        /// </summary>
        public static string GetServerAddressNL()
        {
            return File.Exists(ServerFile) ? File.ReadAllText(ServerFile).Trim() : null;
        }

        public static void SetServerAddressNL(string address)
        {
            VerifyStoresInitializedNL();
            File.WriteAllText(ServerFile, address.Trim());
        }

        /// <summary>
        /// Asks the configured server for a licence (days 0: while a tool runs).
        /// </summary>
        private static bool AcquireNL(int days, out string refusal)
        {
            string address = GetServerAddressNL();
            if (string.IsNullOrEmpty(address))
            {
                refusal = "No licence server is configured.";
                return false;
            }
            return new NetworkLicenseServer(address).TryAcquire(days, out refusal);
        }

        /// <summary>
        /// Checks a licence out of the server for the days; message tells the server's answer.
        /// </summary>
        public static bool CheckOutNL(int days, out string message)
        {
            if (!AcquireNL(days, out message))
            {
                return false;
            }
            message = "Licence checked out for " + days + " days.";
            return true;
        }

        public static void LaunchProtectedToolNL(Action startMethod, Action<string> showMessage)
        {
            LaunchProtectedToolNL(() => { startMethod(); return true; }, showMessage);
        }

        /// <summary>
        /// Runs the tool while the server grants a licence and returns its result; else passes the
        /// reason to showMessage and returns false without running it.
        /// </summary>
        public static bool LaunchProtectedToolNL(Func<bool> startMethod, Action<string> showMessage)
        {
            string refusal;
            if (!AcquireNL(0, out refusal))
            {
                showMessage(refusal);
                return false;
            }
            return startMethod();
        }
    }
}
