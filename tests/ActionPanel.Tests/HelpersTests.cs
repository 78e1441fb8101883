using System.Collections.Generic;
using System.IO;
using weldeDor.Helpers.AppConfig;
using weldeDor.Helpers.LanguageTranslation;
using Xunit;

namespace ActionPanel.Tests
{
    public class HelpersTests
    {
        public enum Mode { Fast, Slow }

        public class Settings
        {
            public string Server { get; set; }
            public int Port { get; set; }
            public Mode Mode { get; set; }
        }

        /// <summary>
        /// A new folder named with a fresh GUID per test, so tests running side by side never share
        /// files. The folders are left in the temp path.
        /// </summary>
        private static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "aptest-" + System.Guid.NewGuid());
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void ReflectiveAppConfigXml_SaveThenLoad()
        {
            string file = Path.Combine(NewFolder(), "settings.xml");
            // Mode.Slow and 8080 differ from the defaults (Fast and 0), so the asserts pass only
            // if Load really reads them.
            new ReflectiveAppConfigXml<Settings>(new Settings { Server = "srv", Port = 8080, Mode = Mode.Slow }).Save(file);

            ReflectiveAppConfigXml<Settings> loaded = new ReflectiveAppConfigXml<Settings>();
            loaded.Load(file);
            Assert.Equal("srv", loaded.Instance.Server);
            Assert.Equal(8080, loaded.Instance.Port);
            Assert.Equal(Mode.Slow, loaded.Instance.Mode);
        }

        [Fact]
        public void FileLanguageTranslater_ReadsLanguageFileElseEnglish()
        {
            string dir = NewFolder();
            File.WriteAllText(Path.Combine(dir, "en.yml"), "Hello: Hello\n");
            File.WriteAllText(Path.Combine(dir, "de.yml"), "Hello: Hallo\n");

            Assert.Equal("Hallo", new FileLanguageTranslater(dir, "de").Translate("Hello"));
            // There is no fr.yml, so this translater falls back to en.yml.
            FileLanguageTranslater fallback = new FileLanguageTranslater(dir, "fr");
            Assert.Equal("Hello", fallback.Translate("Hello"));
            // A key found in no file comes back as given.
            Assert.Equal("Missing", fallback.Translate("Missing"));
        }

        [Fact]
        public void TranslationDictionary_SavesAndLoadsYaml()
        {
            string file = Path.Combine(NewFolder(), "de.yml");
            TranslationDictionary dict = new TranslationDictionary { { "Yes", "Ja" }, { "No", "Nein" } };
            dict.Save(file);

            TranslationDictionary loaded = TranslationDictionary.Load(file);
            // A count of 2 shows that both entries survive the round trip.
            Assert.Equal(2, loaded.Count);
            Assert.Equal("Nein", loaded["No"]);
        }

        [Fact]
        public void XmlDictionarySerializer_SavesToTheFileGivenAfterALoad()
        {
            string dir = NewFolder();
            XmlDictionarySerializer serializer = new XmlDictionarySerializer();
            serializer.Save(new Dictionary<string, string> { { "a", "1" } }, Path.Combine(dir, "first.xml"));
            Dictionary<string, string> dict = serializer.Load<Dictionary<string, string>>(Path.Combine(dir, "first.xml"));
            dict["b"] = "2";

            // Saving after a Load writes to the path given here, not to the file that was loaded.
            serializer.Save(dict, Path.Combine(dir, "second.xml"));

            // first.xml still holds only its one original entry.
            Assert.Single(new XmlDictionarySerializer().Load<Dictionary<string, string>>(Path.Combine(dir, "first.xml")));
            Assert.Equal("2", new XmlDictionarySerializer().Load<Dictionary<string, string>>(Path.Combine(dir, "second.xml"))["b"]);
        }
    }
}
