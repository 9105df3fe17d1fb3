using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>The start page: a tile for each screen the operator may open; a tile's value is its command code.</summary>
    public interface IStartPageView : IView, ICommandSource
    {
        void FillTiles(IList<ListItem> tiles);
    }
}
