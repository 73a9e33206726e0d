/*
 * A single shared instance holds string translations for several languages and returns strings for
 * the chosen language. Translations are read from XML ".lang" files in a "lang" folder under the
 * current working directory. The chosen language is read from the current user's registry when the
 * instance is built, and written back there when it changes. LoadTranslations replaces the whole
 * table, so any keys GetTranslation recorded before that call are lost.
 */
using System;

using System.IO;

using System.Xml.Serialization;

using System.Collections.Generic;

using Microsoft.Win32;

using System.Xml;

using QuaneRio.Logging;




namespace QuaneRio.LanguageManager

{
    public class LangManager

    {

        /// <summary>
        /// Created eagerly when the class is first used, so the registry is read once per process.
        /// </summary>
        private static LangManager instance = new LangManager();

        private LangManager()

        {

            try

            {

                // CreateSubKey opens the key or creates it. Any registry error is swallowed by the
                // empty catch, which leaves the field's "English" default in place.
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(@"Software\QuaneRio"))
                {
                    currentLanguage = k.GetValue("Language", "English").ToString();
                }

            }

            catch

            {

            }

        }



        public static LangManager Instance

        {

            get { return instance; }

        }



        private string currentLanguage = "English";

        private Dictionary<string, Dictionary<string, string>> languageTranslations = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Get a the list of all the languages available
        /// </summary>
        public string[] LanguageNames
        {
            get 
            {
                // Returns a copy of the keys, so callers cannot change the table. The list can
                // include languages that GetTranslation created even though no file defined them.
                string[] result = new string[languageTranslations.Keys.Count];
                languageTranslations.Keys.CopyTo(result, 0);
                return result;
            }
        }
        public string CurrentLanguage
        {
            get { return currentLanguage; }
            set
            {
                // The field is set before the registry write, so the in-memory language changes
                // even if the write throws.
                currentLanguage = value;
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(@"Software\QuaneRio",true))
                {
                    k.SetValue("Language", value);
                }
            }
        }

        /// <summary>
        /// Get a translation, it will search the hashtable for the current language if it doesnt exists it will have to be
        /// added to the defaults
        /// </summary>
        public string GetTranslation(string key, string defaultValue)
        {
            // For example, with "German" current and no German file, GetTranslation("Ok","OK")
            // creates an empty table, stores "OK" and returns it. Later calls return the stored
            // "OK" whatever default they pass.
            if (!languageTranslations.ContainsKey(CurrentLanguage)) languageTranslations.Add(CurrentLanguage, new Dictionary<string, string>());

            if (!languageTranslations[CurrentLanguage].ContainsKey(key))
            {
                languageTranslations[CurrentLanguage].Add(key, defaultValue);
                return defaultValue;
            }
            else
                return languageTranslations[CurrentLanguage][key];
        }

        /// <summary>
        /// Load the translation files
        /// </summary>
        public void LoadTranslations()
        {
                languageTranslations = new Dictionary< string,Dictionary<string,string>>();
                string directory = System.IO.Path.Combine(Environment.CurrentDirectory, "lang");

                // LoadFile handles each file on its own and logs and skips one that fails.
                foreach (string langFilename in Directory.GetFiles(directory,"*.lang"))
                {
                    LoadFile(langFilename);
                }
            }

        private void LoadFile(string fileName)
        {
             
                if (!File.Exists(fileName)) return;

                try
                {
                string fileString = File.ReadAllText(fileName);
                XmlDocument xml = new XmlDocument();
                // No external entities or DTDs are fetched while parsing.
                xml.XmlResolver = null;
                xml.LoadXml(fileString);
                Dictionary<string, string> trans = new Dictionary<string, string>();
                string langName = "";
                    foreach (XmlNode o in xml.SelectNodes("LanguageInfo/Data/element"))
                    {
                        // Elements missing either attribute are skipped. A repeated key keeps its
                        // last value.
                        if (o.Attributes["key"] == null || o.Attributes["value"] == null) continue;
                        if (o.Attributes["key"].Value == "Special.LanguageName")
                            langName = o.Attributes["value"].Value;
                        else
                            trans[o.Attributes["key"].Value] = o.Attributes["value"].Value;
                    }
                    // Files without a "Special.LanguageName" entry are ignored.
                    if (!string.IsNullOrEmpty(langName))
                    {
                        // A second file with the same language name makes Add throw. That error is
                        // logged, and the first file's table is kept.
                        languageTranslations.Add(langName, trans);
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogError("LangManager.LoadFile", fileName + ": " + ex.Message, ex.StackTrace);
                }
        }
    }
    }
