/*
 * Checks online for a newer program version and caches the result for a day in one lazily created
 * shared instance. Each of the three getters returns its cached value until the refresh time
 * passes. It then downloads a "version;url" string, splits it at the first semicolon, and compares
 * the version with the running product version part by part. A failed download or an answer
 * without a semicolon leaves the earlier values in place. Either way, the next attempt is pushed
 * back a day.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;

namespace SendClipboard.Common
{
    public class OnlineUpdate
    {
        protected static Lazy<OnlineUpdate> _instance;

        public static OnlineUpdate Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Lazy<OnlineUpdate>(() => new OnlineUpdate());
                }

                return _instance.Value;
            }
        }

        public string OnlineVersion
        {
            get
            {
                string result = _onlineVersion;

                // Each getter may trigger a refresh, and a refresh updates all three values.
                if (_nextRefresh < DateTime.Now)
                {
                    RefreshOnlineVersion();
                    result = _onlineVersion;
                }

                return result;
            }
        }

        public string OnlineUrl
        {
            get
            {
                string result = _onlineUrl;

                if (_nextRefresh < DateTime.Now)
                {
                    RefreshOnlineVersion();
                    result = _onlineUrl;
                }

                return result;
            }
        }

        public bool IsNewer
        {
            get
            {
                bool result = _isNewer;

                if (_nextRefresh < DateTime.Now)
                {
                    RefreshOnlineVersion();
                    result = _isNewer;
                }

                return result;
            }
        }

        /// <summary>
        /// This past date makes the first getter call after construction always trigger a refresh.
        /// </summary>
        private readonly DateTime DEFAULT_DATE = new DateTime(1900, 1, 1, 0, 0, 0);
        private readonly int PROGRAM_ID = 1;
        /// <summary>
        /// The {0} placeholder in the configured or fallback address is filled with PROGRAM_ID.
        /// </summary>
        private readonly string VERSION_CHECK_URL = System.Configuration.ConfigurationManager.AppSettings["VersionCheckUrl"] ?? @"https://updates.example/api/version.php?id={0}";
        /// <summary>
        /// Versions are compared over four dot-separated parts.
        /// </summary>
        private readonly int VERSION_LENGTH = 4;

        private string _onlineVersion;
        private string _onlineUrl;
        private bool _isNewer;
        private DateTime _nextRefresh;

        protected OnlineUpdate()
        {
            _onlineVersion = string.Empty;
            _onlineUrl = string.Empty;
            _nextRefresh = DEFAULT_DATE;
        }

        private void RefreshOnlineVersion()
        {
            string result;

            try
            {
                using (WebClient wc = new WebClient())
                {
                    // The download blocks the calling getter until it finishes or throws.
                    result = wc.DownloadString(string.Format(VERSION_CHECK_URL, PROGRAM_ID));
                }
            }
            catch
            {
                // An empty answer holds no semicolon, so the cached values stay unchanged.
                result = string.Empty;
            }

            // For example, "2.1;page;x" gives version "2.1" and url "page;x", because only the
            // first semicolon splits.
            int i = result.IndexOf(';');
            if (i > -1)
            {
                _onlineVersion = result.Substring(0, i);
                _onlineUrl = result.Substring(i + 1);
                _isNewer = IsVersionNewer();
            }

            GC.Collect();

            // The next check is scheduled one day later, whether or not the download succeeded.
            _nextRefresh = DateTime.Now.AddDays(1);
        }

        private bool IsVersionNewer()
        {
            bool result = false;

            List<int> currentIntVersion = DivideToInts(Application.ProductVersion, VERSION_LENGTH);
            List<int> onlineIntVersion = DivideToInts(_onlineVersion, VERSION_LENGTH);

            for (int i = 0; i < VERSION_LENGTH; i++)
            {
                if (currentIntVersion[i] < onlineIntVersion[i])
                {
                    result = true;
                    break;
                }
                else if (currentIntVersion[i] > onlineIntVersion[i])
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Always returns exactly count numbers. Missing parts are padded with 0, non-numeric parts
        /// become 0, and extra parts are ignored, so "1.x" gives [1,0,0,0].
        /// </summary>
        private static List<int> DivideToInts(string version, int count)
        {
            List<int> result = new List<int>();

            string[] versionParts = version.Split('.');

            for (int i = 0; i < count; i++)
            {
                if (i < versionParts.Length)
                {
                    if (!int.TryParse(versionParts[i], out int versionPartInt))
                    {
                        versionPartInt = 0;
                    }

                    result.Add(versionPartInt);
                }
                else
                {
                    result.Add(0);
                }
            }

            return result;
        }
    }
}
