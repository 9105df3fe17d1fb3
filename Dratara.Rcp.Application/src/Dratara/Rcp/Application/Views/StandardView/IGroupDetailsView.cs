/*
 * A details view for one Group that also lists the employees passed to FillEmployees.
 */
using System.Collections.Generic;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IGroupDetailsView : IEntityDetailsView<Group>
    {
        void FillEmployees(IList<Employee> employees);
    }
}
