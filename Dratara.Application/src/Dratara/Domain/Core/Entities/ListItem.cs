namespace Dratara.Domain.Core.Entities
{
    /// <summary>
    /// A value with its display name, as the views' combo boxes list them.
    /// </summary>
    public class ListItem
    {
        public ListItem(object value, string name)
        {
            Value = value;
            Name = name;
        }

        public object Value { get; set; }

        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
