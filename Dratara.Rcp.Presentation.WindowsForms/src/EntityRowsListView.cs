/*
 * Generic list view that binds a BindingList of entities to the grid. FillControls replaces the
 * list with a copy of the given array; the update, add and remove overrides change it in place,
 * refresh the grid and tell listeners that the selection moved.
 */
using System.ComponentModel;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>A list view showing the records of one entity as rows, with the columns its subclass names.</summary>
    public abstract class EntityRowsListView<T> : ListView, IEntityRowsListView<T> where T : Entity
    {
        private BindingList<T> _rows = new BindingList<T>();

        protected void AddColumns(params string[] fields)
        {
            // Columns are numbered from 1 in the given order. Name and Description take the
            // configurable captions when set, and any other field is captioned with its own name.
            for (var i = 0; i < fields.Length; i++)
                AddColumnToGrid(GridControlHelper.CreateColumn(fields[i], i + 1).Caption(fields[i] == "Name" ? GridColumnNameCaption ?? "Name" : fields[i] == "Description" ? GridColumnDescriptionCaption ?? "Description" : fields[i]));
        }

        /// <summary>Adds Copy to the popup menu; it asks the presenter to copy the selected record.</summary>
        protected void AddCopyCommand()
        {
            AddBarItemToPopUpMenu("barCopy", "Copy", -1, null, true).ItemClick += (s, e) => (EventsHandler as ICopyingListViewEvents)?.OnCopyCommand();
        }

        public void FillControls(T[] items)
        {
            _rows = new BindingList<T>(items.ToList());
            DataSource = _rows;
        }

        /// <summary>
        /// Null when no row of type T is focused.
        /// </summary>
        public override object GetSelectedRowId() => (FocusedRow as T)?.ID;

        public override void UpdateSelectedRow(object data)
        {
            var entity = (T)data;
            // The row is matched by ID rather than by focus, so it need not be the focused one;
            // First throws if no row has that ID.
            var index = _rows.IndexOf(_rows.First(r => r.ID == entity.ID));
            _rows[index] = entity;
            gridView.RefreshData();
        }

        public override void AddRowAndSelectIt(object data)
        {
            _rows.Add((T)data);
            gridView.RefreshData();
            MoveLast();
            OnSelectedRowChanged();
        }

        public override void RemoveSelectedRow()
        {
            // With no focused row the cast gives null, and Remove does nothing.
            _rows.Remove(FocusedRow as T);
            gridView.RefreshData();
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser() => ShowError("The record was deleted by another user.");
    }
}
