/*
 * Starts the application: sets up WinForms rendering, loads the language texts, then asks the
 * update check whether a newer version exists and, if so, shows one localized message with both
 * versions and the download address. The language is loaded before the check so that every text in
 * the message comes from the selected language.
 */
using System;
using System.Windows.Forms;
using SendClipboard.Common;
using SendClipboard.LanguageSupport;

namespace SendClipboard
{
    internal static class Program
    {
        /// <summary>
        /// Loads the language files, then shows the update message when the update server offers a
        /// newer version.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or WinForms throws an exception.
            Application.SetCompatibleTextRenderingDefault(false);

            LanguageAPI.Instance.LoadLanguage();

            if (OnlineUpdate.Instance.IsNewer)
            {
                LanguageAPI api = LanguageAPI.Instance;
                string section = CreateDefaultLanguages.SECTION_UPDATEFORM;
                string text = api.GetText(section, CreateDefaultLanguages.UPDATEFORM_TEXT) + Environment.NewLine +
                    api.GetText(section, CreateDefaultLanguages.UPDATEFORM_LOCALVERSION) + ": " + Application.ProductVersion + Environment.NewLine +
                    api.GetText(section, CreateDefaultLanguages.UPDATEFORM_REMOTEVERSION) + ": " + OnlineUpdate.Instance.OnlineVersion + Environment.NewLine +
                    OnlineUpdate.Instance.OnlineUrl;

                MessageBox.Show(text, api.GetText(section, CreateDefaultLanguages.UPDATEFORM_CAPTION));
            }
        }
    }
}
