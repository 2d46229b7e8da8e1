namespace FenteVel.Languages
{
    using System;
    using System.Text;
    using System.Xml;
    using System.Collections.Generic;

    /// <summary>
    /// A language: its code (e.g. "en_US"), display name and the entries that translate label
    /// keys.
    /// </summary>
    public class Language
    {
        public string Code { get; set; }
        public string Name { get; set; }

        public Dictionary<string, LanguageEntry> EntryDictionary = new Dictionary<string, LanguageEntry>();

        /// <summary>
        /// Reads a language file of "key=value" lines (UTF-8). The entries "language.code" and
        /// "language.name" give Code and Name; lines without a key are skipped and a later key
        /// replaces an earlier one.
        /// </summary>
        public void LoadLanguageEntries(byte[] inputBytes)
        {
            string data = Encoding.UTF8.GetString(inputBytes, 0, inputBytes.Length);

            string[] lines = data.Split('\n');
            foreach (var lin in lines)
            {
                var line = lin.TrimEnd('\r');
                int pos = line.IndexOf('=');
                if (pos <= 0)
                    continue;

                AddEntry(line.Substring(0, pos), line.Substring(pos + 1));
            }

            if (EntryDictionary.ContainsKey("language.code"))
                Code = EntryDictionary["language.code"].Label;
            if (EntryDictionary.ContainsKey("language.name"))
                Name = EntryDictionary["language.name"].Label;
        }

        /// <summary>
        /// Reads an XML language: &lt;Language Code="en-US" Name="English"&gt; with one
        /// &lt;Entry Key="..." Label="..."/&gt; per text.
        /// </summary>
        public void LoadLanguageEntries(string xml)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xml);
            XmlElement root = xmlDoc.DocumentElement;

            Code = root.GetAttribute("Code");
            Name = root.GetAttribute("Name");

            foreach (XmlNode node in root.ChildNodes)
            {
                XmlElement xmlEntry = node as XmlElement;
                if (xmlEntry == null || xmlEntry.Name != "Entry")
                    continue;

                AddEntry(xmlEntry.GetAttribute("Key"), xmlEntry.GetAttribute("Label"));
            }
        }

        private void AddEntry(string key, string label)
        {
            EntryDictionary[key] = new LanguageEntry { Label = label };
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
