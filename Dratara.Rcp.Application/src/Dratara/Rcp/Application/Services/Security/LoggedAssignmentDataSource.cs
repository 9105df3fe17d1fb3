/*
 * Wraps another assignment source. Reads pass straight through, and each assign or unassign is
 * written to the operators' activity log after the inner call returns. The log action is what plus
 * " assigned" or " unassigned", and the text is the owner operator's login, a colon and the item's
 * name from name.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Services.Security
{
    /// <summary>Roles or groups of an operator; each assignment and unassignment is written to the operators' activity log.</summary>
    public class LoggedAssignmentDataSource<T> : IAssignmentDataSource<T>
    {
        private readonly IServiceProvider _services;
        private readonly IAssignmentDataSource<T> _inner;
        private readonly string _what;
        private readonly Func<int, string> _name;

        public LoggedAssignmentDataSource(IServiceProvider services, IAssignmentDataSource<T> inner, string what, Func<int, string> name)
        {
            _services = services;
            _inner = inner;
            _what = what;
            _name = name;
        }

        public IList<T> GetAssigned(int ownerId) => _inner.GetAssigned(ownerId);

        public IList<T> GetAvailable(int ownerId) => _inner.GetAvailable(ownerId);

        public void Assign(int ownerId, int id)
        {
            // The inner call runs first, so a change that throws is not logged.
            _inner.Assign(ownerId, id);
            Log(" assigned", ownerId, id);
        }

        public void Unassign(int ownerId, int id)
        {
            _inner.Unassign(ownerId, id);
            Log(" unassigned", ownerId, id);
        }

        /// <summary>
        /// An unknown owner gives an empty login before the colon, because a null string
        /// concatenates as empty.
        /// </summary>
        private void Log(string action, int ownerId, int id) =>
            OperatorSession.Log(_services, _what + action, SecurityDataSources.Data(_services).Operators.Get(ownerId)?.Login + ": " + _name(id));
    }
}
