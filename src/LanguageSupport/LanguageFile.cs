/*
 * Holds one language as XML-serializable data: its metadata plus sections that each contain named
 * text items. Lookups and updates match section and item names case-insensitively. GetText returns
 * null when there are no sections, no matching section or no matching item. SetText creates the
 * list, section and item as needed.
 */
using System.Collections.Generic;

namespace SendClipboard.LanguageSupport
{
    public class LanguageFile
    {
        public int LCID { get; set; }
        public string CreatorName { get; set; }
        public string ProgramName { get; set; }
        public float LanguageVersion { get; set; }

        public List<LanguageSection> Sections { get; set; }

        public string GetText(string section, string itemName)
        {
            string result = null;

            if (Sections != null)
            {
                for (int i = 0; i < Sections.Count; i++)
                {
                    // Only the first section with a matching name is searched, so a missing item
                    // there still returns null. section and itemName must not be null.
                    if (section.ToLower() == Sections[i].Name.ToLower())
                    {
                        result = Sections[i].GetText(itemName.ToLower());
                        break;
                    }
                }
            }
            return result;
        }

        public void SetText(string section, string itemName, string text)
        {
            if (Sections == null)
            {
                Sections = new List<LanguageSection>();
            }

            // The name is lowercased here because GetSectionIndex compares it against lowercased
            // stored names without lowering it again.
            int languageSection = GetSectionIndex(section.ToLower());
            if (languageSection == -1)
            {
                // A new section keeps the caller's original casing.
                Sections.Add(new LanguageSection(section));
                languageSection = Sections.Count - 1;
            }
            Sections[languageSection].SetText(itemName, text);
        }
        private int GetSectionIndex(string section)
        {
            int result = -1;
            if (Sections != null)
            {
                for (int i = 0; i < Sections.Count; i++)
                {
                    if (Sections[i].Name.ToLower() == section)
                    {
                        result = i;
                        break;
                    }
                }
            }
            return result;
        }
    }
}
