/*
 * Shows entities of type T as grid rows, with columns that TypeFieldsControl builds from T.
 * FillControls must run first: it sets the BindingList that the other row methods add to, replace
 * in and remove from.
 */
using System.ComponentModel;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Application.Views.StandardView;
using MasterDetailListViewBase = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The list of a type screen: a column for each field of TypeFieldsControl.</summary>
    public class TypeListView<T> : MasterDetailListViewBase, IEntityListView<T> where T : Entity
    {
        private BindingList<T> _items = new BindingList<T>();

        protected override void InitGridColumns()
        {
            foreach (var column in TypeFieldsControl.CreateColumns(typeof(T)))
                AddColumnToGrid(column);
        }

        public void FillControls(T[] items)
        {
            // Copies the array, so later row changes leave the caller's array alone.
            _items = new BindingList<T>(items.ToList());
            DataSource = _items;
        }

        /// <summary>
        /// With no focused row, or a focused row that is not a T, the id is -7000.
        /// </summary>
        public override object GetSelectedRowId() => (FocusedRow as T)?.ID ?? -7000;

        public override void UpdateSelectedRow(object data)
        {
            var entity = (T)data;
            // Single throws unless exactly one row has the entity's ID. The matching row is
            // replaced at its own position.
            _items[_items.IndexOf(_items.Single(e => e.ID == entity.ID))] = entity;
        }

        public override void AddRowAndSelectIt(object data)
        {
            _items.Add((T)data);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _items.Remove(FocusedRow as T);
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            ((T)FocusedRow).State = Dratara.Domain.Core.EntityState.Deleted;
            // Setting State does not go through the list, so ResetBindings makes bound controls
            // re-read every row.
            _items.ResetBindings();
        }
    }
}
