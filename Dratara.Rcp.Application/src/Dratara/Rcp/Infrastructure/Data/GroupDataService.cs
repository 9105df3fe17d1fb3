using System.Collections.Generic;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>Groups, and their assignments to operators (OperatorGroup) and report definitions (ReportDefinitionGroup).</summary>
    public class GroupDataService : DataService<Group>
    {
        public const string Operator = "Operator";
        public const string ReportDefinition = "ReportDefinition";

        public GroupDataService(Database db) : base(db)
        {
        }

        /// <summary>The groups assigned to an operator or report definition (owner: Operator or ReportDefinition).</summary>
        public List<Group> GetAssigned(string owner, int ownerId)
        {
            return Query($"SELECT g.* FROM [Group] g JOIN [{owner}Group] a ON a.[GroupID] = g.[ID] WHERE a.[{owner}ID] = @p0", ownerId);
        }

        public void Assign(string owner, int ownerId, int groupId)
        {
            Db.Execute($"INSERT INTO [{owner}Group] ([{owner}ID], [GroupID], [Version]) VALUES (@p0, @p1, 1)", ownerId, groupId);
        }

        public void Unassign(string owner, int ownerId, int groupId)
        {
            Db.Execute($"DELETE FROM [{owner}Group] WHERE [{owner}ID] = @p0 AND [GroupID] = @p1", ownerId, groupId);
        }
    }
}
