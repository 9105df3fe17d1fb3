/*
 * Presents entities of one type in a grid bound to a BindingList. Columns are 150 wide and come
 * from property and caption pairs. FillControls swaps in a new list. Add, update and remove then
 * edit that list, so the grid follows through binding.
 */
using System.ComponentModel;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>A list view over entities of one type, its columns the named properties.</summary>
    public abstract class EntityListView<T> : ListView where T : Entity
    {
        private readonly string[][] _columns;
        protected BindingList<T> Rows = new BindingList<T>();

        /// <param name="columns">Each column as { property, caption }.</param>
        protected EntityListView(params string[][] columns)
        {
            _columns = columns;
        }

        protected override void InitGridColumns()
        {
            for (var i = 0; i < _columns.Length; i++)
                AddColumnToGrid(GridControlHelper.CreateColumn(_columns[i][0], i + 1).Caption(_columns[i][1]).Width(150));
        }

        public void FillControls(T[] entities)
        {
            Rows = new BindingList<T>(entities.ToList());
            DataSource = Rows;
        }

        /// <summary>
        /// When no row of type T is focused, -7000 is returned in place of an ID.
        /// </summary>
        public override object GetSelectedRowId() => (FocusedRow as T)?.ID ?? -7000;

        /// <summary>
        /// Matches the row by ID and replaces it in place. Single throws unless exactly one row has
        /// that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data) => Rows[Rows.IndexOf(Rows.Single(r => r.ID == ((T)data).ID))] = (T)data;

        public override void AddRowAndSelectIt(object data)
        {
            Rows.Add((T)data);
            MoveLast();
        }

        /// <summary>
        /// Removes the focused row by reference. It then calls OnSelectedRowChanged, because the
        /// removal leaves another row focused, or none.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            Rows.Remove((T)FocusedRow);
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            if (FocusedRow is T row)
                row.State = Dratara.Domain.Core.EntityState.Deleted;
            Rows.ResetBindings();
        }
    }
}
