/*
 * Holds one named group of text items. Stored text uses "<br>" in place of CRLF line breaks, so
 * multi-line text survives the language file. SetText converts line breaks to "<br>" on the way in
 * and GetText converts them back.
 */
using System.Collections.Generic;

namespace SendClipboard.LanguageSupport
{
    public class LanguageSection
    {
        public string Name { get; set; }
        public List<LanguageItem> Items { get; set; }
        public LanguageSection()
        {
        }
        public LanguageSection(string name)
        {
            Name = name;
        }
        public string GetText(string itemName)
        {
            string result = null;

            if (Items != null)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    // itemName must already be lowercased, as LanguageFile passes it, because only
                    // the stored names are lowered here.
                    if (itemName == Items[i].Name.ToLower())
                    {
                        // Restores the CRLF breaks that SetText replaced; the item's Text must not
                        // be null.
                        result = Items[i].Text.Replace("<br>", "\r\n");
                        break;
                    }
                }
            }
            return result;
        }
        public void SetText(string itemName, string text)
        {
            if (Items == null)
            {
                Items = new List<LanguageItem>();
            }

            int languageItem = GetItemIndex(itemName.ToLower());
            if (languageItem == -1)
            {
                // A new item keeps the caller's original casing for its name.
                Items.Add(new LanguageItem(itemName));
                languageItem = Items.Count - 1;
            }

            // Only "\r\n" pairs are encoded, so a lone "\n" is stored unchanged. text must not be
            // null.
            Items[languageItem].Text = text.Replace("\r\n", "<br>");
        }
        private int GetItemIndex(string itemName)
        {
            int result = -1;
            if (Items != null)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Name.ToLower() == itemName)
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
