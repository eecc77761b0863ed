using System.Configuration;

namespace Cyviria.Utility
{
    /// <summary>
    /// Addresses and file names of the update server, built from the setting UpdateServerUrl
    /// in the program's App.config.
    /// </summary>
    public static class Config
    {
        private static readonly string UPDATE_SERVER_URL = ConfigurationManager.AppSettings["UpdateServerUrl"];

        public static readonly string UPDATE_CHECK_URL = UPDATE_SERVER_URL + "version/";
        public const string UPDATE_CHECK_ID = "latest";

        public const string MSI_x64 = "Setup_x64.msi";
        public const string MSI_x86 = "Setup_x86.msi";

        /// <summary>
        /// Whole address of the x64 installer.
        /// </summary>
        public static readonly string UPDATE_MSIx64_URL = UPDATE_SERVER_URL + "msi/" + MSI_x64;
        /// <summary>
        /// Folder of the x86 installer: the caller appends MSI_x86.
        /// </summary>
        public static readonly string UPDATE_MSIx86_URL = UPDATE_SERVER_URL + "msi/";
    }
}
