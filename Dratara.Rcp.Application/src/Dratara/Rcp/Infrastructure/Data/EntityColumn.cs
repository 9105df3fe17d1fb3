/*
 * Reflects over an entity type to find its table columns, each with a getter and setter that copy
 * values between an entity and a row. It also converts values to and from their database form.
 * Database.Command uses ToDb for every parameter, and FromDb turns read values back into property
 * types before Set stores them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Domain.Attributes;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>
    /// A column of an entity's table: a settable property of a simple type, or of a part such as
    /// WorkTime or TimeRange, whose properties become columns named part + property.
    /// </summary>
    public class EntityColumn
    {
        public string Name { get; private set; }
        public Type Type { get; private set; }
        public Func<object, object> Get { get; private set; }
        public Action<object, object> Set { get; private set; }

        public static List<EntityColumn> For(Type type)
        {
            var columns = new List<EntityColumn>();
            // Skips properties declared on Entity itself; get-only computed properties such as
            // CodeAndName and NotStored ones such as Calendar.CalendarDays never qualify.
            foreach (var p in Stored(type).Where(p => p.DeclaringType != typeof(Entity)))
            {
                if (IsSimple(p.PropertyType))
                    columns.Add(new EntityColumn { Name = p.Name, Type = p.PropertyType, Get = p.GetValue, Set = p.SetValue });
                else if (!typeof(Entity).IsAssignableFrom(p.PropertyType) && p.PropertyType.GetConstructor(Type.EmptyTypes) != null)
                    columns.AddRange(Stored(p.PropertyType).Where(s => IsSimple(s.PropertyType)).Select(s => new EntityColumn
                    {
                        Name = p.Name + s.Name,
                        Type = s.PropertyType,
                        Get = e => p.GetValue(e) is object part ? s.GetValue(part) : null,
                        Set = (e, v) =>
                        {
                            // The first column written creates the part and later columns reuse it
                            // through p.GetValue, so all flattened columns land in one instance.
                            var part = p.GetValue(e) ?? Activator.CreateInstance(p.PropertyType);
                            s.SetValue(part, v);
                            // Assigns the part back so a newly created instance is attached to the
                            // entity.
                            p.SetValue(e, part);
                        }
                    }));
            }
            return columns;
        }

        private static IEnumerable<PropertyInfo> Stored(Type type)
        {
            return type.GetProperties().Where(p => p.CanWrite && p.CanRead && p.GetCustomAttribute<NotStoredAttribute>() == null);
        }

        private static bool IsSimple(Type type)
        {
            // Nullable types count as their underlying type, so int? and DateTime? are simple.
            type = Nullable.GetUnderlyingType(type) ?? type;
            // TimeValue counts as simple because ToDb stores it as its minute count; byte[] is
            // kept whole as a blob.
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal) || type == typeof(byte[]) || type == typeof(TimeValue);
        }

        /// <summary>The property value as a database value.</summary>
        public static object ToDb(object value)
        {
            // Example: CalendarDayTypes.Holiday becomes 3, a TimeValue of 90 minutes becomes 90,
            // and null becomes DBNull.
            return value == null ? DBNull.Value : value is TimeValue t ? t.Minutes : value is Enum ? Convert.ToInt32(value) : value;
        }

        /// <summary>A database value as a value of the property's type.</summary>
        public object FromDb(object value)
        {
            // A database null gives null whatever the property type.
            if (value == null || value is DBNull)
                return null;
            var type = Nullable.GetUnderlyingType(Type) ?? Type;
            if (type == typeof(TimeValue))
                return new TimeValue(Convert.ToInt32(value));
            if (type.IsEnum)
                return Enum.ToObject(type, Convert.ToInt32(value));
            // Convert.ChangeType adapts numeric widths; for example, a stored 3 read back for a
            // byte property becomes a byte 3.
            return type == typeof(byte[]) ? value : Convert.ChangeType(value, type);
        }
    }
}
