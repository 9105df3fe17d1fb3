using System;
using System.IO;
using System.Linq;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;

namespace Dratara.Rcp.Application.Services
{
    /// <summary>
    /// Imports, while the automatic import is on, each event file (*.txt) in its folder, then moves
    /// the file into the folder's Imported subfolder; each file leaves a result.
    /// </summary>
    public static class AutoImportEventService
    {
        /// <summary>The settings, stored as off with a five-minute interval until first changed.</summary>
        public static AutoImportEventConfig GetConfig(Database db)
        {
            var service = new DataService<AutoImportEventConfig>(db);
            var config = service.GetAll().FirstOrDefault();
            if (config == null)
                service.Add(config = new AutoImportEventConfig { IntervalMinutes = 5 });
            return config;
        }

        public static int Run(Database db)
        {
            var config = GetConfig(db);
            if (!config.IsEnabled || !Directory.Exists(config.FolderPath))
                return 0;
            var results = new DataService<AutoImportEventResult>(db);
            var done = Path.Combine(config.FolderPath, "Imported");
            var files = Directory.GetFiles(config.FolderPath, "*.txt").OrderBy(f => f).ToList();
            foreach (var file in files)
            {
                var result = new AutoImportEventResult { ImportedOn = DateTime.Now, FileName = Path.GetFileName(file) };
                try
                {
                    result.ImportedCount = EventLogEntryFile.Import(db, file);
                }
                catch (Exception e)
                {
                    result.Error = e.Message.Length > 500 ? e.Message.Substring(0, 500) : e.Message;
                }
                Directory.CreateDirectory(done);
                File.Move(file, Path.Combine(done, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + result.FileName));
                results.Add(result);
            }
            return files.Count;
        }
    }
}
