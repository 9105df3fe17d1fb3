/*
 * Builds the data sources that the operator and role presenters use. Each call makes a new
 * SecurityDataService over the Database from the service provider, so sources from separate calls
 * share no service object. Operators and roles get logging entity sources named by login or name.
 * Operator roles and groups get logging assignment sources whose item names are looked up through
 * the same data service. Create asks the presenter manager for a new presenter instance.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Services.Security
{
    /// <summary>The data the operator and role presenters work on, read from the program's database.</summary>
    public static class SecurityDataSources
    {
        public static SecurityDataService Data(IServiceProvider services) => new SecurityDataService(services.GetService<Database>());

        public static IEntityDataSource<Operator> Operators(IServiceProvider services, string updateAction = null)
        {
            var data = Data(services);
            // A null updateAction makes the source log "Operator edited" on updates.
            return new SecurityEntityDataSource<Operator>(services, data.Operators, data.DeleteOperator, o => o.Login, updateAction);
        }

        public static IEntityDataSource<Role> Roles(IServiceProvider services)
        {
            var data = Data(services);
            return new SecurityEntityDataSource<Role>(services, data.Roles, data.DeleteRole, r => r.Name);
        }

        public static IAssignmentDataSource<Role> OperatorRoles(IServiceProvider services)
        {
            var data = Data(services);
            // The lambda captures data, so the role name is read when a change is logged.
            return new LoggedAssignmentDataSource<Role>(services, data.OperatorRoles, "Role", id => data.Roles.Get(id)?.Name);
        }

        public static IAssignmentDataSource<Rcp.Domain.Entities.Group> OperatorGroups(IServiceProvider services)
        {
            var data = Data(services);
            return new LoggedAssignmentDataSource<Rcp.Domain.Entities.Group>(services, data.OperatorGroups, "Group", id => data.Groups.Get(id)?.Name);
        }

        public static T Create<T>(this IServiceProvider services) => services.GetService<IViewPresenterManager>().CreatePresenterInstance<T>();
    }
}
