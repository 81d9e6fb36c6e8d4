/*
 * Persists the server's document root and port as an XML document with root element Settings. 取得する
 * loads it from a file path, and 保存する writes it back to that same file.
 */
using System.Xml.Serialization;
using System.IO;

namespace RdrWebServer
{
    [XmlRoot("Settings")]
    public class RdrServerSettings
    {
        [XmlIgnore]
        private string path;
        public string DocumentRoot;
        public int Port;

        /// <summary>
        /// This needs path set by 取得する first. FileMode.Create creates or truncates the file, so the
        /// whole document is rewritten on each save.
        /// </summary>
        internal void 保存する()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(RdrServerSettings));
            FileStream stream = new FileStream(path, FileMode.Create);
            serializer.Serialize(stream, this);
            stream.Close();
        }

        internal static RdrServerSettings 取得する(string path)
        {
            RdrServerSettings info = new RdrServerSettings();
            // When the file is missing, the defaults stand: a null DocumentRoot and a Port of 0.
            if (File.Exists(path))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(RdrServerSettings));
                using (FileStream stream = new FileStream(path, FileMode.Open))
                {
                    info = (RdrServerSettings)serializer.Deserialize(stream);
                }
            }
            // Set after deserializing because path is not part of the XML, so a later save goes
            // back to the file this came from.
            info.path = path;
            return info;
        }
    }
}
