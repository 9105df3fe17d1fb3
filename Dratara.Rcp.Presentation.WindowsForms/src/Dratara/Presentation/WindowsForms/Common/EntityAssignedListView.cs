/*
 * Shows the entities assigned to an owner in a grid bound to a BindingList. A subclass supplies
 * the columns as property and caption pairs. FillControls replaces the list and rebinds the grid.
 * The update, add and remove methods then change that same list, and the grid follows through
 * binding. Rows are found by ID, not by reference.
 */
using System.ComponentModel;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>The entities assigned to the selected owner, its columns the named properties.</summary>
    public abstract class EntityAssignedListView<T> : AssignedListView where T : Entity
    {
        private readonly string[][] _columns;
        protected BindingList<T> Rows = new BindingList<T>();

        /// <param name="columns">Each column as { property, caption }.</param>
        protected EntityAssignedListView(params string[][] columns)
        {
            _columns = columns;
        }

        protected override void InitGridColumns()
        {
            // Visible indexes start at 1, so the columns appear in the order the pairs were given,
            // each 200 wide.
            for (var i = 0; i < _columns.Length; i++)
                AddColumnToGrid(GridControlHelper.CreateColumn(_columns[i][0], i + 1).Caption(_columns[i][1]).Width(200));
        }

        public void FillControls(T[] entities)
        {
            Rows = new BindingList<T>(entities.ToList());
            DataSource = Rows;
        }

        public override void ClearControls() => FillControls(new T[0]);

        /// <summary>
        /// When no row of type T is focused, -7000 is returned in place of an ID.
        /// </summary>
        public override object GetSelectedRowId() => (FocusedRow as T)?.ID ?? -7000;

        public override int[] GetSelectedRowsIds() => gridView.GetSelectedRows().Select(h => ((T)gridView.GetRow(h)).ID).ToArray();

        /// <summary>
        /// Finds the single row whose ID matches data and replaces it at its index. Single throws
        /// when no row, or more than one row, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data) => Rows[Rows.IndexOf(Rows.Single(r => r.ID == ((T)data).ID))] = (T)data;

        /// <summary>
        /// data must be an enumerable of T. Every item is appended, then focus moves to the last
        /// row.
        /// </summary>
        public override void AddRowsAndSelectIt(object data)
        {
            foreach (var row in (System.Collections.Generic.IEnumerable<T>)data)
                Rows.Add(row);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // The IDs are gathered into an array before the loop, so removing rows does not change
            // the set being walked.
            foreach (var id in GetSelectedRowsIds())
                Rows.Remove(Rows.Single(r => r.ID == id));
        }

        /// <summary>
        /// The bindings are reset even when no row is focused, so the grid redraws every row.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            if (FocusedRow is T row)
                row.State = Dratara.Domain.Core.EntityState.Deleted;
            Rows.ResetBindings();
        }
    }
}
