using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SendClipboard.LanguageSupport
{
    /// <summary>
    /// Singleton holding every loaded language file. Languages and languageFiles are parallel
    /// lists, so index i in one matches index i in the other.
    /// </summary>
    public class LanguageAPI
    {
        protected static Lazy<LanguageAPI> _instance;

        public static LanguageAPI Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The instance is created on the first Instance access. Its constructor reads
                    // all language files and checks the default ones.
                    _instance = new Lazy<LanguageAPI>(() => new LanguageAPI());
                }

                return _instance.Value;
            }
        }

        public int CurrentLanguageID { get => selectedLanguageID; }

        /// <summary>
        /// Language IDs used in this class are indexes into this list, with -1 meaning none. A
        /// reload rebuilds the list, so stored indexes must be looked up again afterwards.
        /// </summary>
        public List<LanguageFile> Languages;

        private readonly List<string> languageFiles;
        private string userLanguageFilepath;
        private string globalLanguageFilepath;

        public static int DEFAULT_LCID = 9;

        private int defaultLanguageID;
        private int selectedLanguageID;

        public LanguageAPI() : this(true)
        {
        }

        /// <summary>
        /// Passing false skips regenerating missing or outdated default files, so only the files
        /// already on disk are loaded.
        /// </summary>
        public LanguageAPI(bool checkLanguageFileUpdate)
        {
            Languages = new List<LanguageFile>();
            languageFiles = new List<string>();
            SetLanguageFilePaths();
            LoadLanguagesFiles();

            if (checkLanguageFileUpdate)
            {
                CheckLanguageFileUpdate();
            }
        }

        public static CultureInfo[] GetAllLanguages()
        {
            return CultureInfo.GetCultures(CultureTypes.AllCultures);
        }

        public void LoadLanguage()
        {
            LoadLanguage(-1);
        }

        /// <summary>
        ///  loads the languages depending from the language vars
        /// </summary>
        /// <param name="selectedLCID"></param>
        public void LoadLanguage(int selectedLCID)
        {
            // A negative selectedLCID means the LCID is picked from the UI culture. Fallback order
            // is the requested language, then DEFAULT_LCID, then a reload.
            selectedLanguageID = GetLanguageID(selectedLCID > -1 ? selectedLCID : GetBestLCID());
            defaultLanguageID = GetLanguageID(DEFAULT_LCID);

            if (selectedLanguageID == -1)
            {
                selectedLanguageID = defaultLanguageID;
            }

            // A reload happens when no file was found, or when a default language file is older
            // than CreateDefaultLanguages.VERSION or missing.
            if (selectedLanguageID == -1 ||
                defaultLanguageID == -1 ||
                (CreateDefaultLanguages.IsDefaultLanguage(Languages[selectedLanguageID].LCID) && Languages[selectedLanguageID].LanguageVersion < CreateDefaultLanguages.VERSION) ||
                (CreateDefaultLanguages.IsDefaultLanguage(Languages[defaultLanguageID].LCID) && Languages[defaultLanguageID].LanguageVersion < CreateDefaultLanguages.VERSION) ||
                IsDefaultLanguageMissing())
            {
                // check if language files were updated
                int selectedLanguageLCID = selectedLanguageID > -1 ? Languages[selectedLanguageID].LCID : -1;
                // reload all language files
                LoadLanguagesFiles();
                // reload language and default language ids
                selectedLanguageID = GetLanguageID(selectedLanguageLCID);
                // The reload can reorder the list, so both indexes are looked up again by LCID
                // rather than reused.
                defaultLanguageID = GetLanguageID(DEFAULT_LCID);
                if (selectedLanguageID == -1 || selectedLanguageID >= Languages.Count)
                {
                    selectedLanguageID = defaultLanguageID;
                }
            }
        }

        public static string GetLanguageName(int lcid)
        {
            CultureInfo info = GetCulturInfoForLCID(lcid);

            return info == null ? string.Empty : info.DisplayName;
        }

        /// <summary>
        ///  creates the language vars for a language by LCID
        /// </summary>
        /// <param name="lcid"></param>
        public void CreateAndLoadLanguageFile(int lcid, string creatorName, int defaultLCID)
        {
            int defaultIndex = defaultLCID > -1 ? GetLanguageID(defaultLCID) : -1;
            LanguageFile lang = new LanguageFile
            {
                LCID = lcid,
                CreatorName = creatorName,
                ProgramName = defaultIndex > -1 ? Languages[defaultIndex].ProgramName : GetAssemblyName(),
                LanguageVersion = CreateDefaultLanguages.VERSION,
            };
            Languages.Add(lang);
            // An empty path keeps languageFiles the same length as Languages. The new file exists
            // only in memory until it is saved.
            languageFiles.Add(string.Empty);
            selectedLanguageID = Languages.Count - 1;
        }

        /// <summary>
        ///  creates the language vars for a language by LCID
        /// </summary>
        /// <param name="lcid"></param>
        public void CreateAndLoadLanguageFile(int lcid, string creatorName)
        {
            CreateAndLoadLanguageFile(lcid, creatorName, -1);
        }

        public void SaveSelectedLanguageFile()
        {
            SaveSelectedLanguageFile(string.Empty);
        }

        public void SaveSelectedLanguageFile(string path)
        {
            if (selectedLanguageID > -1 && selectedLanguageID < Languages.Count)
            {
                // The given path is used only if it is non-blank and an existing directory;
                // otherwise the user folder is used. The file name comes from the culture, e.g.
                // LCID 1031 gives "German (Germany).lng". FileMode.Create overwrites an existing
                // file.
                path = Path.Combine((path.Trim().Length > 0 && Directory.Exists(path)) ? path : userLanguageFilepath, GenerateLanguageFileName(selectedLanguageID));
                Save(path, selectedLanguageID);
            }
        }

        public static string GetAssemblyName()
        {
            return Assembly.GetExecutingAssembly().GetName().Name;
        }

        /// <summary>
        ///  gets a text from the selected language based on a section and itemname
        /// </summary>
        /// <param name="section"></param>
        /// <param name="itemName"></param>
        /// <returns></returns>
        public string GetText(string section, string itemName)
        {
            string result = string.Empty;

            if (selectedLanguageID > -1 && selectedLanguageID < Languages.Count)
            {
                // get text from selected language
                result = Languages[selectedLanguageID].GetText(section, itemName);

                // A null result (item not found) is returned as is. Only a text that is blank
                // after trimming falls back to the default language, whose text is not trimmed.
                if (result != null)
                {
                    result = result.Trim();
                    // if result text is empty get text from default language
                    if (result.Length == 0 && defaultLanguageID > -1 && defaultLanguageID < Languages.Count)
                    {
                        result = Languages[defaultLanguageID].GetText(section, itemName);
                    }
                }
            }

            return result;
        }

        public void SetText(string section, string itemName, string text)
        {
            if (selectedLanguageID > -1 && selectedLanguageID < Languages.Count)
            {
                Languages[selectedLanguageID].SetText(section, itemName, text);
            }
        }

        /// <summary>
        ///  get the best LCID for the user language
        ///  if no language is found it takes English (9)
        /// </summary>
        /// <returns></returns>
        public int GetBestLCID()
        {
            int result = DEFAULT_LCID;
            // The match is on the exact LCID, so a UI culture with no loaded file of the same LCID
            // falls back to DEFAULT_LCID.
            LanguageFile lang = LoadLanguageFileWithLCID(GetCurrentCulturInfo().LCID);
            if (lang != null)
            {
                result = lang.LCID;
            }

            return result;
        }

        /// <summary>
        ///  gets all avaiable language sections in the selected language
        /// </summary>
        /// <returns></returns>
        public List<string> GetLanguageSections()
        {
            List<string> result = new List<string>();
            if (selectedLanguageID > -1 && selectedLanguageID < Languages.Count && Languages[selectedLanguageID].Sections != null)
            {
                for (int i = 0; i < (Languages[selectedLanguageID]).Sections.Count; i++)
                {
                    result.Add((Languages[selectedLanguageID]).Sections[i].Name);
                }
            }

            return result;
        }

        private void CheckLanguageFileUpdate()
        {
            bool reload = false;
            bool GB = false;
            bool DE = false;
            // search for language files with a older version
            for (int i = 0; i < Languages.Count; i++)
            {
                if (Languages[i].LanguageVersion < CreateDefaultLanguages.VERSION)
                {
                    reload = true;
                    // This break stops the scan, so GB and DE stay false for files after an
                    // outdated one. In that case English and German are written again as well.
                    break;
                }

                // DEFAULT_LCID is the English file and 1031 the German one.
                if (Languages[i].LCID == DEFAULT_LCID)
                {
                    GB = true;
                }

                if (Languages[i].LCID == 1031)
                {
                    DE = true;
                }
            }

            // if found a old version reset default languages
            if (reload)
            {
                CreateDefaultLanguages.CreateAndSave();
            }

            if (!GB)
            {
                CreateDefaultLanguages.CreateAndSaveEnglish();
                reload = true;
            }

            if (!DE)
            {
                CreateDefaultLanguages.CreateAndSaveGerman();
                reload = true;
            }

            if (reload)
            {
                //check if language files were updated
                LoadLanguagesFiles();
            }
        }

        private bool IsDefaultLanguageMissing()
        {
            bool result = false;
            // Returns true as soon as any LCID in DEFAULT_LANGUAGES has no loaded file.
            for (int i = 0; i < CreateDefaultLanguages.DEFAULT_LANGUAGES.Length; i++)
            {
                bool found = false;
                for (int j = 0; j < Languages.Count; j++)
                {
                    if (Languages[j].LCID == CreateDefaultLanguages.DEFAULT_LANGUAGES[i])
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        private string GenerateLanguageFileName(int languageFileID)
        {
            CultureInfo lang = languageFileID > -1 && languageFileID < Languages.Count ? GetCulturInfoForLCID(Languages[languageFileID].LCID) : null;

            // An index out of range still gives a file name, using the fixed placeholder text.
            return string.Format("{0}.lng", lang != null ? lang.EnglishName : "wrong language number");
        }

        public static CultureInfo GetCulturInfoForLCID(int lcid)
        {
            CultureInfo result = null;
            // Scans every culture on each call. Returns null when no culture has this LCID.
            CultureInfo[] languages = GetAllLanguages();

            for (int i = 0; i < languages.Length; i++)
            {
                if (languages[i].LCID == lcid)
                {
                    result = languages[i];
                    break;
                }
            }

            return result;
        }

        /// <summary>
        ///  gets the LCID of the selected language
        /// </summary>
        public int GetSelectedLanguageLCID()
        {
            return !(selectedLanguageID > -1 && selectedLanguageID < Languages.Count) ? DEFAULT_LCID : Languages[selectedLanguageID].LCID;
        }

        /// <summary>
        ///  get the language info for a user
        /// </summary>
        /// <returns></returns>
        private CultureInfo GetCurrentCulturInfo()
        {
            return CultureInfo.CurrentUICulture;
        }

        /// <summary>
        ///  gets the id of the language file depending to a LCID
        /// </summary>
        /// <param name="lcid"></param>
        /// <returns></returns>
        private int GetLanguageID(int lcid)
        {
            int result = -1;

            // The first match wins, so when both folders hold a file with the same LCID, the file
            // from the global folder is used.
            for (int i = 0; i < Languages.Count; i++)
            {
                if (Languages[i].LCID == lcid)
                {
                    result = i;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        ///  loads a language file based on the LCID
        /// </summary>
        /// <param name="lcid"></param>
        /// <returns></returns>
        private LanguageFile LoadLanguageFileWithLCID(int lcid)
        {
            int index = GetLanguageID(lcid);

            return index > -1 ? Languages[index] : null;
        }

        private void LoadLanguagesFilesFromDirectory(string directory)
        {
            // GetFiles already returns full paths. Path.Combine returns its second argument when
            // that is rooted, so the stored path is that full path.
            string[] files = Directory.GetFiles(directory, "*.lng", SearchOption.TopDirectoryOnly);
            for (int i = 0; i < files.Length; i++)
            {
                languageFiles.Add(Path.Combine(directory, files[i]));
                Languages.Add(Load(languageFiles[languageFiles.Count - 1]));
            }
        }

        /// <summary>
        ///  searches for language files and loads them
        /// </summary>
        private void LoadLanguagesFiles()
        {
            Languages.Clear();
            languageFiles.Clear();
            // Order matters: global files come before user files, and GetLanguageID returns the
            // first match.
            LoadLanguagesFilesFromDirectory(globalLanguageFilepath);
            LoadLanguagesFilesFromDirectory(userLanguageFilepath);
        }

        //getting the path for the user dir languages
        private static string GetUserConfigPath()
        {
            // The folder is CompanyName\AssemblyName under the roaming application data folder, or
            // just AssemblyName when CompanyName is blank.
            string dir = (Application.CompanyName.Trim().Length > 0 ? Application.CompanyName.Trim() + Path.DirectorySeparatorChar : string.Empty) + Assembly.GetExecutingAssembly().GetName().Name;

            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), dir);
        }

        private void SetLanguageFilePaths()
        {
            // getting the path for the user dir languages
            string userLanguagesDir = Common.HelperFunctions.GetUserAppPath();

            if (!Directory.Exists(userLanguagesDir))
            {
                Directory.CreateDirectory(userLanguagesDir);
            }
            userLanguageFilepath = userLanguagesDir;

            // getting the path for the global dir languages
            globalLanguageFilepath = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);
        }

        /// <summary>
        ///  saves a language file based on a file path
        /// </summary>
        /// <param name="filename"></param>
        private void Save(string filename, int languageFileID)
        {
            if (languageFileID > -1 && languageFileID < Languages.Count)
            {
                // All public properties of LanguageFile are written as XML. Renaming a property
                // changes the file format and breaks loading of existing files.
                XmlSerializer writer = new XmlSerializer(typeof(LanguageFile));
                using (FileStream file = new FileStream(filename, FileMode.Create))
                {
                    writer.Serialize(file, Languages[languageFileID]);
                }
            }
        }

        /// <summary>
        ///  loads a language file based on a file path
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private LanguageFile Load(string filename)
        {
            LanguageFile result = null;
            if (File.Exists(filename))
            {
                XmlSerializer reader = new XmlSerializer(typeof(LanguageFile));
                using (StreamReader file = new StreamReader(filename))
                {
                    result = (LanguageFile)reader.Deserialize(file);
                }
            }

            return result;
        }
    }
}
