using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Application.Views.StandardView.AcceptanceTests
{
    /// <summary>The acceptance tests of the installation: each test's name and its result.</summary>
    public interface IAcceptanceTestsView : IView, ICommandSource
    {
        void FillResults(IList<ListItem> results);
    }
}
