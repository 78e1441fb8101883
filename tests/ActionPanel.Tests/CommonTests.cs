using System.IO;
using System.Security;
using ActionPanel.Common;
using Xunit;

namespace ActionPanel.Tests
{
    public class CommonTests
    {
        public class Sample
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void PasswordEncryptor_RoundTripsForCurrentUser()
        {
            string encrypted = PasswordEncryptor.Encrypt("s3cret!".ToSecureString());
            Assert.NotEqual("s3cret!", encrypted);
            Assert.Equal("s3cret!", PasswordEncryptor.Decrypt(encrypted).ToInsecureString());
            // Base64 of data not protected for this user decrypts to an empty string instead of
            // throwing.
            Assert.Equal(0, PasswordEncryptor.Decrypt("bm15OCTsc6ZoE2CeHR==").Length);
        }

        [Fact]
        public void IsolatedStorageHelper_SerializesAndDeserializesXml()
        {
            string xml = new Sample { Name = "pc01", Count = 3 }.XmlSerialize();
            using (StreamReader reader = new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml))))
            {
                IsolatedStorageHelper.XmlDeserialize(reader, out Sample copy);
                Assert.Equal("pc01", copy.Name);
                Assert.Equal(3, copy.Count);
            }
        }

        [Fact]
        public void AppDataFile_LivesUnderRootFolderAndDeletes()
        {
            AppDataFile file = new AppDataFile("test-" + System.Guid.NewGuid() + ".xml");
            // The file sits in a "_current" folder below RootDirectory.
            Assert.Contains(AppDataFile.RootDirectory, file.FullName);
            Assert.EndsWith(Path.Combine("_current", file.Name), file.FullName);
            File.WriteAllText(file.FullName, "x");
            Assert.True(file.Exists());
            Assert.True(file.Delete());
            Assert.False(file.Exists());
            // Deleting a file that is already gone still reports true.
            Assert.True(file.Delete());
        }
    }
}
