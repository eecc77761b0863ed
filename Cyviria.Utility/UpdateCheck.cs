using System;
using System.Net;

namespace Cyviria.Utility
{
    /// <summary>
    /// Asks the update server whether a newer version exists.
    /// </summary>
    public static class UpdateCheck
    {
        /// <summary>
        /// Reads the newest version of id from the server at url (the text of url + id).
        /// </summary>
        /// <param name="ver">running version</param>
        /// <param name="url">address of the server's version folder</param>
        /// <param name="id">what is asked for</param>
        /// <returns>true when the server's version is newer than ver</returns>
        public static bool Run(string ver, string url, string id)
        {
            using (var client = new WebClient())
            {
                return new Version(client.DownloadString(url + id).Trim()) > new Version(ver);
            }
        }
    }
}
