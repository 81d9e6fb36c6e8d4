using System.IO;
using Xunit;

namespace RdrWebServer.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SavedSettingsReadBackAndReplaceTheOldFile()
        {
            string path = Path.GetTempFileName();
            File.Delete(path);
            RdrServerSettings settings = RdrServerSettings.取得する(path);
            Assert.Null(settings.DocumentRoot);
            Assert.Equal(0, settings.Port);

            settings.DocumentRoot = "/srv/a-much-longer-document-root";
            settings.Port = 8080;
            settings.保存する();
            settings = RdrServerSettings.取得する(path);
            Assert.Equal("/srv/a-much-longer-document-root", settings.DocumentRoot);
            Assert.Equal(8080, settings.Port);

            // A shorter file written over the longer one must leave no tail of the old one behind.
            settings.DocumentRoot = "/s";
            settings.保存する();
            settings = RdrServerSettings.取得する(path);
            Assert.Equal("/s", settings.DocumentRoot);
            Assert.Equal(8080, settings.Port);

            // A truncated file fails to read, and must leave the file free for others to open.
            File.WriteAllText(path, "<Settings><Port>");
            Assert.Throws<System.InvalidOperationException>(() => RdrServerSettings.取得する(path));
            new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            File.Delete(path);
        }
    }
}
