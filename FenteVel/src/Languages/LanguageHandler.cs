/*
 * Keeps one shared handler that is built in the static constructor from an embedded en_US
 * resource. The handler holds every registered Language in a list and in a dictionary keyed by
 * code, and turns pipe-separated keys into text through a language's entries. LoadLanguages reads
 * "code=name" lines from a file or from bytes and registers one Language per line, keeping the
 * first registration of each code. Translate with one argument uses MainLanguage, which the static
 * constructor sets and AddLanguage resets whenever an "en_US" code is added.
 */
namespace FenteVel.Languages
{
    using System;
    using System.IO;
    using System.Text;
    using System.Collections.Generic;

    public class LanguageHandler
    {
        static LanguageHandler()
        {
            byte[] bytes = SharedResources.en_US;
            Encoding.UTF8.GetString(bytes);
            m_LanguageHandler = new LanguageHandler();

            var language = new Language();
            // The entries come from the embedded bytes; MainLanguage is then set explicitly,
            // whatever code LoadLanguageEntries gave the language.
            language.LoadLanguageEntries(bytes);
            m_LanguageHandler.AddLanguage(language);
            m_LanguageHandler.MainLanguage = language;
        }

		private static LanguageHandler m_LanguageHandler;
        public static LanguageHandler Handler
        {
            get { return m_LanguageHandler; }
        }

        public Dictionary<string, Language> LanguageFileDictionary = new Dictionary<string, Language>();
        public List<Language> Languages = new List<Language>();
        
        private Language m_MainLanguage;
        public Language MainLanguage
        {
            get { return m_MainLanguage; }
            set { m_MainLanguage = value; }
        }

        private void AddLanguage(Language languageFile)
        {
            // A code that is already registered is ignored, so the first Language added under a
            // code stays in both collections.
            if (LanguageFileDictionary.ContainsKey(languageFile.Code))
                return;

            // Adding an "en_US" language replaces whatever MainLanguage was before, even one set
            // explicitly.
            if (languageFile.Code == "en_US")
                this.MainLanguage = languageFile;

            Languages.Add(languageFile);
            LanguageFileDictionary.Add(languageFile.Code, languageFile);
        }

        public void LoadLanguages(string fileName)
        {
            var fi = new FileInfo(fileName);

            var fileBytes = new byte[fi.Length];
            var f = fi.OpenRead();
            // Only bytesRead bytes are decoded below, so a short read gives a shortened text
            // rather than trailing zero characters.
            var bytesRead = f.Read(fileBytes, 0, fileBytes.Length);
            f.Close();

            string data = Encoding.UTF8.GetString(fileBytes, 0, bytesRead);

            string[] lines = data.Split('\n');
            foreach (var lin in lines)
            {
                // Splitting on '\n' leaves '\r' on CRLF lines; Trim removes it and any surrounding
                // spaces.
                var line = lin.Trim();
                // "fr_FR=French" gives code "fr_FR" and name "French"; "fr_FR" alone leaves Name
                // unset; parts after a second '=' are dropped.
                string[] keyValues = line.Split('=');
                if (keyValues.Length == 0)
                    continue;
                // A blank line splits to a single empty string and is skipped here.
                if (String.IsNullOrEmpty(keyValues[0]))
                    continue;

                // Languages made here carry only Code and Name, with no entries loaded.
                var language = new Language();
                language.Code = keyValues[0];
                if (keyValues.Length >= 2)
                    language.Name = keyValues[1];

                AddLanguage(language);
            }
        }

        public void LoadLanguages(byte[] inputBytes)
        {
            // Same line format and rules as the file overload, applied to bytes already in memory.
            string data = Encoding.UTF8.GetString(inputBytes, 0, inputBytes.Length);

            string[] lines = data.Split('\n');
            foreach (var lin in lines)
            {
                var line = lin.Trim();
                string[] keyValues = line.Split('=');
                if (keyValues.Length == 0)
                    continue;
                if (String.IsNullOrEmpty(keyValues[0]))
                    continue;

                var language = new Language();
                language.Code = keyValues[0];
                if (keyValues.Length >= 2)
                    language.Name = keyValues[1];

                AddLanguage(language);
            }
        }

        public string Translate(string languageKey)
        {
            // A null or empty key gives an empty string, whereas the two-argument overload would
            // throw on null.
            if (String.IsNullOrEmpty(languageKey))
                return "";

            return Translate(languageKey, MainLanguage);
        }

        public string Translate(string languageKey, Language language)
        {
            // Each '|'-separated part is a separate entry key, e.g. "yes| |no" gives Label("yes")
            // + " " + Label("no"), with runs of space parts collapsed to one space.
            string[] split = languageKey.Split('|');
            StringBuilder result = new StringBuilder();
            bool prevWasSpace = false;

            foreach (string langKey in split)
            {
                if (langKey.Equals(" ") || langKey.Equals("|"))
                {
                    if (!prevWasSpace)
                        result.Append(' ');
                    prevWasSpace = true;
                }
                else if (language.EntryDictionary.ContainsKey(langKey))
                {
                    result.Append(language.EntryDictionary[langKey].Label);
                    prevWasSpace = false;
                }
                else
                    return null;
            }

            return result.ToString();
        }
    }
}
