using System.Collections.Generic;

namespace Dratara.Infrastructure.Data.Transaction
{
    /// <summary>What a failed delete or unlink met: one line per table with rows that refer to the object.</summary>
    public class TransactionLog
    {
        private readonly List<string> _entries = new List<string>();

        public void Add(string entry) => _entries.Add(entry);

        public string[] GetEntries() => _entries.ToArray();
    }
}
