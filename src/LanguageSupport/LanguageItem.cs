/*
 * Holds one named text entry; the parameterless constructor lets XmlSerializer create items while
 * reading a file.
 */
namespace SendClipboard.LanguageSupport
{
    public class LanguageItem
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public LanguageItem()
        {
        }
        public LanguageItem(string name)
        {
            Name = name;
        }
    }
}
