using System.Linq;
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>Settings kept in a one-row table: the first read adds the row with its defaults.</summary>
    public class SettingsDataSource<T> : EntityDataSource<T> where T : Entity, new()
    {
        public SettingsDataSource(Database db) : base(new DataService<T>(db))
        {
        }

        public T Read()
        {
            var settings = Service.GetAll().FirstOrDefault();
            if (settings == null)
                Service.Add(settings = new T());
            return settings;
        }
    }
}
