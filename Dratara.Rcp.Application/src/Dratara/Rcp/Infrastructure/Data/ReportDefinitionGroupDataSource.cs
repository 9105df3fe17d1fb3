/*
 * Adapts GroupDataService's group links for report definitions to the assignment interface. Reads,
 * assigns and unassigns pass straight through with GroupDataService.ReportDefinition as the first
 * argument. Available groups are all groups minus those already linked, compared by ID.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>The groups of a report definition, and those it may be given.</summary>
    public class ReportDefinitionGroupDataSource : IAssignmentDataSource<Group>
    {
        private readonly GroupDataService _groups;

        public ReportDefinitionGroupDataSource(GroupDataService groups)
        {
            _groups = groups;
        }

        public IList<Group> GetAssigned(int ownerId) => _groups.GetAssigned(GroupDataService.ReportDefinition, ownerId);

        public IList<Group> GetAvailable(int ownerId)
        {
            // The linked IDs are read once, and every group from GetAll is then checked against
            // that list.
            var assigned = GetAssigned(ownerId).Select(g => g.ID).ToList();
            return _groups.GetAll().Where(g => !assigned.Contains(g.ID)).ToList();
        }

        public void Assign(int ownerId, int id) => _groups.Assign(GroupDataService.ReportDefinition, ownerId, id);

        public void Unassign(int ownerId, int id) => _groups.Unassign(GroupDataService.ReportDefinition, ownerId, id);
    }
}
