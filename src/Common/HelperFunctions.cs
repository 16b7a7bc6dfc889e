/*
 * Builds the per-user settings folder path under roaming application data, placing the
 * assembly-name folder inside a company-name folder when one is set.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SendClipboard.Common
{
    public static class HelperFunctions
    {
        public static string GetUserAppPath()
        {
            // getting the path for the user dir configurations
            string dir = (Application.CompanyName.Trim().Length > 0 ? Application.CompanyName.Trim() + Path.DirectorySeparatorChar : string.Empty) + Assembly.GetExecutingAssembly().GetName().Name;

            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), dir);
        }
    }
}
