/*
 * Fills a grid with three given copies of a T, one row each. It marks each copy with its role so
 * the rows can be told apart. The columns come from TypeFieldsControl, as in the list view.
 */
using System.Collections.Generic;
using System.Drawing;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The conflict dialog of a type screen: the record as read, as edited and as stored, a column for each field.</summary>
    public class TypeOptimisticConcurrencyView<T> : OptimisticConcurrencyView, IEntityOptimisticConcurrencyView<T> where T : Entity
    {
        public TypeOptimisticConcurrencyView()
        {
            Size = new Size(700, 200);
        }

        protected override void InitGridColumns()
        {
            foreach (var column in TypeFieldsControl.CreateColumns(typeof(T)))
                AddColumnToGrid(column);
        }

        public void FillControls(T orginal, T current, T stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // The marks are written onto the caller's entity objects. If the same instance is
            // passed as both original and stored, it ends up marked Stored.
            orginal.ConcurrencyState = (byte)OptimisticConcurrencyState.Orginal;
            current.ConcurrencyState = (byte)OptimisticConcurrencyState.Current;
            stored.ConcurrencyState = (byte)OptimisticConcurrencyState.Stored;
            DataSource = new List<T> { orginal, current, stored };
            // Set last, once the data source holds all three rows.
            ControlsAreFiled = true;
        }
    }
}
