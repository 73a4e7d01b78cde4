/*
 * Holds localized texts parsed from XML and answers lookups in the current LanguageId, which
 * callers may change at any time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using DataBaseLib;

namespace GameLogic
{
    /// <summary>
    /// One XML file: a LocalizedText entry per LocalizedTextType, named after it, with a child
    /// element per language id; the Tag entries are read only by LoadOther.
    /// </summary>
    public class DataBase : ILocalizer
    {
        public string LanguageId;
        public List<Tag> TagList = new List<Tag>();
        private readonly Dictionary<LocalizedTextType, XmlNodeResult> LocalizedTextDict;

        public DataBase(string text, string languageId)
        {
            LanguageId = languageId;
            // Each LocalizedText node's name must parse as a LocalizedTextType, and no name may
            // repeat; otherwise construction throws.
            LocalizedTextDict = new XmlNodeResult(XElement.Parse(text)).GetList("LocalizedText")
                .ToDictionary(node => (LocalizedTextType)Enum.Parse(typeof(LocalizedTextType), node.Name));
        }

        public string GetLocalizedText(LocalizedTextType type)
        {
            return LocalizedTextDict[type].Get(LanguageId).ValueString;
        }

        public string GetLocalizedNumber(int number)
        {
            // N0 adds group separators and no decimals, so 1234567 becomes "1,234,567" for "en".
            // LanguageId must be a culture name that GetCultureInfo accepts.
            return number.ToString("N0", CultureInfo.GetCultureInfo(LanguageId));
        }

        public void LoadOther(string path, IResourceLoader resourceLoader)
        {
            // The list is replaced rather than appended to, so each call keeps only the latest
            // file's tags.
            TagList = new List<Tag>();
            foreach (var node in new XmlNodeResult(XElement.Parse(resourceLoader.ReadAllText(path))).GetList("Tag"))
            {
                var tag = new Tag();
                tag.Read(node);
                TagList.Add(tag);
            }
        }
    }
}
