/*
 * Tests LanguageAPI against a throwaway user folder: each test points XDG_CONFIG_HOME at a new
 * temp folder, so constructing LanguageAPI behaves as a first start and writes the default English
 * and German files there. Test parallelization is off for the whole assembly because the tests
 * change process-wide state, both that environment variable and CurrentUICulture.
 */
using System;
using System.Globalization;
using System.IO;
using SendClipboard.Common;
using SendClipboard.LanguageSupport;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SendClipboard.Tests
{
    public class LanguageAPITests
    {
        /// <summary>
        /// Points the user folder at a fresh temp folder, so each test starts as a first start.
        /// </summary>
        internal static void UseFreshUserFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "SendClipboardTests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            // The variable is process-wide and is never reset, so the next test's call simply
            // replaces it.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
        }

        [Fact]
        public void FirstStartWritesDefaultLanguages()
        {
            UseFreshUserFolder();
            LanguageAPI api = new LanguageAPI();

            Assert.True(File.Exists(Path.Combine(HelperFunctions.GetUserAppPath(), "English.lng")));
            Assert.True(File.Exists(Path.Combine(HelperFunctions.GetUserAppPath(), "German (Germany).lng")));

            api.LoadLanguage(1031);
            Assert.Equal("Hinweis", api.GetText("HintForm", "Caption"));

            // No French file exists yet, so selecting 1036 falls back to English, LCID 9.
            api.LoadLanguage(1036);
            Assert.Equal(9, api.GetSelectedLanguageLCID());
        }

        [Fact]
        public void GetTextRules()
        {
            UseFreshUserFolder();
            LanguageAPI api = new LanguageAPI();
            api.LoadLanguage(9);

            // Section and item names match regardless of case, texts keep their \r\n line breaks,
            // and an unknown item gives null.
            Assert.Equal("Hint", api.GetText("hintform", "CAPTION"));
            Assert.StartsWith("Conditions\r\nTerms of Service\r\n", api.GetText("AGBForm", "Text"));
            Assert.Null(api.GetText("HintForm", "NoSuchItem"));

            // A French file based on English is created and loaded; a blank text then reads back
            // as the English one, so whitespace counts as untranslated.
            api.CreateAndLoadLanguageFile(1036, "Tester", 9);
            api.SetText("HintForm", "Caption", " ");
            Assert.Equal("Hint", api.GetText("HintForm", "Caption"));
        }

        [Fact]
        public void TranslationIsCreatedEditedAndSaved()
        {
            UseFreshUserFolder();
            LanguageAPI api = new LanguageAPI();
            api.LoadLanguage(9);

            api.CreateAndLoadLanguageFile(1036, "Tester", 9);
            api.SetText("HintForm", "Caption", "Astuce");
            // A second SetText for the same item replaces the first value.
            api.SetText("HintForm", "Caption", "Conseil");
            Assert.Equal("Conseil", api.GetText("HintForm", "Caption"));

            string folder = Path.Combine(Path.GetTempPath(), "SendClipboardTests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // The file name comes from the language name; with no folder given, the file goes to
            // the user folder.
            api.SaveSelectedLanguageFile(folder);
            Assert.True(File.Exists(Path.Combine(folder, "French (France).lng")));
            api.SaveSelectedLanguageFile();
            Assert.True(File.Exists(Path.Combine(HelperFunctions.GetUserAppPath(), "French (France).lng")));

            // Reloading from disk shows the edit was saved, and only the section that was set is
            // in the file.
            api.LoadLanguage(1036);
            Assert.Equal(1036, api.GetSelectedLanguageLCID());
            Assert.Equal("Conseil", api.GetText("HintForm", "Caption"));
            Assert.Equal(new[] { "HintForm" }, api.GetLanguageSections());
            Assert.Equal("French (France)", LanguageAPI.GetLanguageName(1036));
        }

        [Fact]
        public void LanguageFromUICulture()
        {
            UseFreshUserFolder();
            LanguageAPI api = new LanguageAPI();
            CultureInfo culture = CultureInfo.CurrentUICulture;
            try
            {
                // de-DE matches the German default file, 1031; fr-FR has no file, so it falls back
                // to 9.
                CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
                api.LoadLanguage();
                Assert.Equal(1031, api.GetSelectedLanguageLCID());

                CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
                api.LoadLanguage();
                Assert.Equal(9, api.GetSelectedLanguageLCID());
            }
            finally
            {
                // Restoring the culture keeps it from leaking into the other tests.
                CultureInfo.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void OutdatedLanguageFileIsWrittenAgain()
        {
            UseFreshUserFolder();
            new LanguageAPI();
            string file = Path.Combine(HelperFunctions.GetUserAppPath(), "English.lng");
            // Lowers the file's version from 0.4 to 0.3; the next constructor must then write the
            // file again with 0.4.
            File.WriteAllText(file, File.ReadAllText(file).Replace("<LanguageVersion>0.4</LanguageVersion>", "<LanguageVersion>0.3</LanguageVersion>"));

            new LanguageAPI();

            Assert.Contains("<LanguageVersion>0.4</LanguageVersion>", File.ReadAllText(file));
        }
    }
}
