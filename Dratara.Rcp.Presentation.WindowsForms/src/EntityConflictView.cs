/*
 * Generic conflict view that takes property names from its subclass and shows them through a
 * DataTable rather than the entities themselves. FillControls builds the table with a
 * ConcurrencyState column followed by one text column per name, and AddRow reads each value by
 * reflection.
 */
using System.Data;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The conflict view of one entity: a row for the copy read, the user's edit and the stored copy, in the fields its subclass names.</summary>
    public abstract class EntityConflictView<T> : OptimisticConcurrencyView, IEntityConflictView<T> where T : class
    {
        private readonly string[] _fields;

        protected EntityConflictView(params string[] fields)
        {
            _fields = fields;
            Size = new System.Drawing.Size(450, 200);
        }

        protected override void InitGridColumns()
        {
            for (var i = 0; i < _fields.Length; i++)
                AddColumnToGrid(GridControlHelper.CreateColumn(_fields[i], i + 1).Caption(_fields[i]));
        }

        /// <summary>
        /// The rows go in the order original, current, stored; the entities are only read, never
        /// stamped.
        /// </summary>
        public void FillControls(T original, T current, T stored)
        {
            var table = new DataTable();
            table.Columns.Add("ConcurrencyState");
            foreach (var field in _fields)
                table.Columns.Add(field);
            AddRow(table, OptimisticConcurrencyState.Orginal, original);
            AddRow(table, OptimisticConcurrencyState.Current, current);
            AddRow(table, OptimisticConcurrencyState.Stored, stored);
            DataSource = table;
        }

        private void AddRow(DataTable table, OptimisticConcurrencyState state, T entity)
        {
            // Rows.Add with a single value fills only the first column, ConcurrencyState, with the
            // enum name, such as Current. Each name must be a public property of T, or GetProperty
            // returns null and the read fails; null values stay null.
            var row = table.Rows.Add(state.ToString());
            foreach (var field in _fields)
                row[field] = typeof(T).GetProperty(field).GetValue(entity)?.ToString();
        }
    }
}
