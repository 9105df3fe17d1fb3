/*
 * Reads and writes the user's settings as XML in the roaming application data folder. A missing
 * file gives default settings, and Save creates the folder before overwriting the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Dratara.Application
{
    /// <summary>
    /// The user's settings file: the licensing server's address and the known data sources.
    /// </summary>
    public class AppSettings
    {
        public static string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Dratara", "Rcp", "Settings.xml");

        public string LicensingServerAddress { get; set; } = "127.0.0.1:8732";

        /// <summary>
        /// Initialized empty so that a new object always has a list. XmlSerializer fills it from
        /// the file.
        /// </summary>
        public List<DataSource> DataSources { get; set; } = new List<DataSource>();

        public string LastDataSourceName { get; set; }

        public static AppSettings Load()
        {
            if (!File.Exists(FilePath))
                return new AppSettings();
            // A malformed file makes Deserialize throw, and the exception is not caught here.
            using (var stream = File.OpenRead(FilePath))
                return (AppSettings)new XmlSerializer(typeof(AppSettings)).Deserialize(stream);
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (var stream = File.Create(FilePath))
                new XmlSerializer(typeof(AppSettings)).Serialize(stream, this);
        }
    }
}
