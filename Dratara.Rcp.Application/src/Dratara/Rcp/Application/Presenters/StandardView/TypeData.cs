using System.Collections.Generic;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The data and the rule shared by the screens of groups and of absence, overtime, range attendance and event types.</summary>
    public static class TypeData
    {
        public static IEntityDataSource<T> Source<T>(IServiceProvider services) where T : Entity, new() =>
            new EntityDataSource<T>(new DataService<T>(services.GetService<Database>()));

        public static IList<EventType> EventTypes(IServiceProvider services) => new DataService<EventType>(services.GetService<Database>()).GetAll();

        /// <summary>A record's code, where it has one, and its name must not be empty.</summary>
        public static ValidationResult Validate(object entity)
        {
            var result = new ValidationResult();
            foreach (var name in new[] { "Code", "Name" })
            {
                var property = entity.GetType().GetProperty(name);
                if (property != null && string.IsNullOrWhiteSpace((string)property.GetValue(entity)))
                    result.AddError(name, $"Enter a {name.ToLower()}.");
            }
            return result;
        }
    }
}
