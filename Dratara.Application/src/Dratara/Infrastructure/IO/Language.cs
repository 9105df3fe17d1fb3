namespace Dratara.Infrastructure.IO
{
    /// <summary>
    /// A user interface language: its culture name ("en", "pl") and the name shown.
    /// </summary>
    public class Language
    {
        public Language(string cultureName, string description)
        {
            CultureName = cultureName;
            Description = description;
        }

        public string CultureName { get; }

        public string Description { get; }
    }
}
