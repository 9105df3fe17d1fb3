/*
 * Shows three versions of one entity as grid rows: as the user began it, as the user changed it,
 * and as stored by another user. A subclass gives the columns as property and caption pairs, each
 * 150 wide.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>The record as the user began it, as the user changed it and as another user stored it.</summary>
    public abstract class EntityOptimisticConcurrencyView<T> : OptimisticConcurrencyView where T : Entity
    {
        private readonly string[][] _columns;

        protected EntityOptimisticConcurrencyView(params string[][] columns)
        {
            _columns = columns;
            Size = new System.Drawing.Size(500, 220);
        }

        protected override void InitGridColumns()
        {
            for (var i = 0; i < _columns.Length; i++)
                AddColumnToGrid(GridControlHelper.CreateColumn(_columns[i][0], i + 1).Caption(_columns[i][1]).Width(150));
        }

        /// <summary>
        /// entities must hold at least three items, in the order original, current, stored. The
        /// grid is bound to the whole array, so any extra items also appear as rows.
        /// </summary>
        public void FillControls(T[] entities)
        {
            Orginal = entities[0];
            Current = entities[1];
            Stored = entities[2];
            DataSource = entities;
        }
    }
}
