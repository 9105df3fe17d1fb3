/*
 * Gathers the security data behind one shared Database. It offers generic services for operators,
 * roles and log entries, raw SQL for the OperatorRole and RoleCommandPermission link rows, and
 * GroupDataService for operator groups. It also wraps these as assignment sources for the editing
 * screens. Login checks a stored hash, and GetPermittedCommands gives the union of the commands
 * that the operator's roles permit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>Operators, roles, their assignments and command permissions, and the operators' activity log.</summary>
    public class SecurityDataService
    {
        private readonly Database _db;

        public SecurityDataService(Database db)
        {
            _db = db;
            Operators = new DataService<Operator>(db);
            Roles = new DataService<Role>(db);
            ActivityLog = new DataService<OperatorActivityLogEntry>(db);
            Groups = new GroupDataService(db);
        }

        public DataService<Operator> Operators { get; }

        public DataService<Role> Roles { get; }

        public DataService<OperatorActivityLogEntry> ActivityLog { get; }

        public GroupDataService Groups { get; }

        /// <summary>The main window's commands that a role may permit: every RcpCommands code but the list commands.</summary>
        public static readonly int[] PermissionCommands = Enum.GetValues(typeof(RcpCommands)).Cast<int>().Where(c => c > 1000).ToArray();

        /// <summary>The operator with this login and password, or null.</summary>
        public Operator LogIn(string login, string password)
        {
            // A null login is searched as an empty string. Only the first operator with that login
            // is checked, and a wrong password gives null, the same as an unknown login.
            var found = Operators.GetWhere("Login", login ?? "").FirstOrDefault();
            return found != null && PasswordHasher.Verify(password, found.PasswordHash) ? found : null;
        }

        /// <summary>
        /// exceptId lets an edited operator keep its own login, and a new operator can pass 0,
        /// which no IDENTITY(1,1) row has.
        /// </summary>
        public bool LoginExists(string login, int exceptId) => Operators.GetWhere("Login", login).Any(o => o.ID != exceptId);

        public void Log(string login, string action, string description)
        {
            // LoggedOn is recorded in local time.
            ActivityLog.Add(new OperatorActivityLogEntry { OperatorLogin = login, LoggedOn = DateTime.Now, Action = action, Description = description });
        }

        /// <summary>
        /// Newest entries come first, and entries with the same time put the higher ID first.
        /// </summary>
        public List<OperatorActivityLogEntry> GetActivityLog() => ActivityLog.GetAll().OrderByDescending(e => e.LoggedOn).ThenByDescending(e => e.ID).ToList();

        /// <summary>Deletes the operator with its role and group assignments.</summary>
        public void DeleteOperator(Operator @operator)
        {
            // The link rows go first because OperatorRole and OperatorGroup reference Operator, so
            // deleting the operator while they exist would break those foreign keys.
            _db.Execute("DELETE FROM [OperatorRole] WHERE [OperatorID] = @p0", @operator.ID);
            _db.Execute("DELETE FROM [OperatorGroup] WHERE [OperatorID] = @p0", @operator.ID);
            Operators.Delete(@operator);
        }

        public void DeleteRole(Role role)
        {
            // RoleCommandPermission rows are deleted only when the count of OperatorRole rows
            // naming the role is zero.
            if (_db.Scalar("SELECT COUNT(*) FROM [OperatorRole] WHERE [RoleID] = @p0", role.ID) is object n && Convert.ToInt32(n) == 0)
                _db.Execute("DELETE FROM [RoleCommandPermission] WHERE [RoleID] = @p0", role.ID);
            Roles.Delete(role);
        }

        /// <summary>
        /// Loads every role and keeps those whose ID appears in the operator's OperatorRole rows.
        /// </summary>
        public List<Role> GetRoles(int operatorId) =>
            Roles.GetAll().Where(r => OwnerRows("OperatorRole", "OperatorID", operatorId, "RoleID").Contains(r.ID)).ToList();

        public void AssignRole(int operatorId, int roleId) =>
            _db.Execute("INSERT INTO [OperatorRole] ([Version], [OperatorID], [RoleID]) VALUES (1, @p0, @p1)", operatorId, roleId);

        public void UnassignRole(int operatorId, int roleId) =>
            _db.Execute("DELETE FROM [OperatorRole] WHERE [OperatorID] = @p0 AND [RoleID] = @p1", operatorId, roleId);

        /// <summary>
        /// Lists every code in PermissionCommands, which are the codes above 1000, and sets
        /// Permitted where a row exists. Name is the member name, so 2001 gives "AddSerialAbsence".
        /// </summary>
        public List<CommandPermission> GetCommandPermissions(int roleId)
        {
            var permitted = OwnerRows("RoleCommandPermission", "RoleID", roleId, "CommandCode");
            return PermissionCommands.Select(c => new CommandPermission { ID = c, Name = ((RcpCommands)c).ToString(), Permitted = permitted.Contains(c) }).ToList();
        }

        public void Permit(int roleId, int commandCode)
        {
            // Checking first keeps one row per role and command, so permitting twice has no
            // further effect.
            if (!OwnerRows("RoleCommandPermission", "RoleID", roleId, "CommandCode").Contains(commandCode))
                _db.Execute("INSERT INTO [RoleCommandPermission] ([Version], [RoleID], [CommandCode]) VALUES (1, @p0, @p1)", roleId, commandCode);
        }

        public void Revoke(int roleId, int commandCode) =>
            _db.Execute("DELETE FROM [RoleCommandPermission] WHERE [RoleID] = @p0 AND [CommandCode] = @p1", roleId, commandCode);

        /// <summary>The commands that any role of the operator permits.</summary>
        public HashSet<int> GetPermittedCommands(int operatorId) => new HashSet<int>(_db.Read(
            "SELECT p.[CommandCode] FROM [RoleCommandPermission] p JOIN [OperatorRole] r ON r.[RoleID] = p.[RoleID] WHERE r.[OperatorID] = @p0",
            r => Convert.ToInt32(r[0]), operatorId));

        private HashSet<int> OwnerRows(string table, string ownerColumn, int ownerId, string column) =>
            new HashSet<int>(_db.Read($"SELECT [{column}] FROM [{table}] WHERE [{ownerColumn}] = @p0", r => Convert.ToInt32(r[0]), ownerId));

        /// <summary>
        /// Each read builds a new adapter over the methods above.
        /// </summary>
        public IAssignmentDataSource<Role> OperatorRoles => new Assignments<Role>(Roles.GetAll, GetRoles, AssignRole, UnassignRole);

        public IAssignmentDataSource<Group> OperatorGroups => new Assignments<Group>(Groups.GetAll,
            id => Groups.GetAssigned(GroupDataService.Operator, id),
            (id, g) => Groups.Assign(GroupDataService.Operator, id, g),
            (id, g) => Groups.Unassign(GroupDataService.Operator, id, g));

        /// <summary>
        /// The all-list is empty, so GetAvailable always returns nothing, while GetAssigned lists
        /// every permission command with its flag. Assign and unassign map to Permit and Revoke.
        /// </summary>
        public IAssignmentDataSource<CommandPermission> RolePermissions => new Assignments<CommandPermission>(
            () => new List<CommandPermission>(), GetCommandPermissions, Permit, Revoke);

        /// <summary>
        /// Turns four delegates into an assignment source, where available items are all items
        /// minus the assigned ones, compared by ID.
        /// </summary>
        private class Assignments<T> : IAssignmentDataSource<T> where T : Entity
        {
            private readonly Func<List<T>> _all;
            private readonly Func<int, List<T>> _assigned;
            private readonly Action<int, int> _assign, _unassign;

            public Assignments(Func<List<T>> all, Func<int, List<T>> assigned, Action<int, int> assign, Action<int, int> unassign)
            {
                _all = all;
                _assigned = assigned;
                _assign = assign;
                _unassign = unassign;
            }

            public IList<T> GetAssigned(int ownerId) => _assigned(ownerId);

            public IList<T> GetAvailable(int ownerId)
            {
                var assigned = new HashSet<int>(_assigned(ownerId).Select(e => e.ID));
                return _all().Where(e => !assigned.Contains(e.ID)).ToList();
            }

            public void Assign(int ownerId, int id) => _assign(ownerId, id);

            public void Unassign(int ownerId, int id) => _unassign(ownerId, id);
        }
    }
}
