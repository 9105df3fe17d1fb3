/*
 * List view of an employee's cards, bound to a BindingList that FillControls replaces and that the
 * add, update and remove overrides change in place. A toolbar button forwards an add-code command
 * to the presenter, and OnAddCommand lets an optional subscriber veto the standard add through
 * CanAdd.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class EmployeeCardListView : ListView, IEmployeeCardListView
    {
        private BindingList<EmployeeCard> _cards = new BindingList<EmployeeCard>();

        public EmployeeCardListView()
        {
            ListControlToolbar.AddBarButton("_toolbarAddCode", "Add code", 0, null, true, BarItemLinkAlignment.Default).ItemClick += (s, e) => OnAddAlphaNumericFactorCommand();
        }

        /// <summary>
        /// Does nothing unless the EventsHandler implements IEmployeeCardListViewEvents.
        /// </summary>
        public void OnAddAlphaNumericFactorCommand() => (EventsHandler as IEmployeeCardListViewEvents)?.OnAddAlphaNumericFactorCommand();

        /// <summary>Raised before Add in the employee add dialog, which first saves the employee and then sets CanAdd.</summary>
        public event System.Action AddButtonClickEventHandler;

        public string ButtonAddPinViewToolbarItem { get; set; }

        public bool CanAdd { get; set; }

        public string CustomizeColumnsText { get; set; }

        public string GridColumnCardPinNumberCaption { get; set; }

        public string GridColumnFactorTypeCaption { get; set; }

        public string GridColumnGroupNullText { get; set; }

        public int MasterEmployeeId { get; set; }

        public string SelectAllButtonCaption { get; set; }

        public bool SelectAllButtonEnabled { get; set; }

        public BarItemVisibility SelectAllButtonVisibility { get; set; }

        /// <summary>
        /// The caption properties are read once here, so each falls back to its built-in text if it
        /// is still null when the columns are created.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EmployeeCard.Number), 1, false, 200, GridColumnCardPinNumberCaption ?? "Card number or code", -1));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EmployeeCard.FactorTypeName), 2, false, 100, GridColumnFactorTypeCaption ?? "Type", -1));
        }

        public void FillControls(System.Collections.Generic.IList<EmployeeCard> cards)
        {
            _cards = new BindingList<EmployeeCard>(cards.ToList());
            DataSource = _cards;
        }

        public override void OnAddCommand()
        {
            AddButtonClickEventHandler?.Invoke();
            // CanAdd is read only after the subscribers have run, so they can set it; with no
            // subscriber the add always goes ahead.
            if (AddButtonClickEventHandler == null || CanAdd)
                base.OnAddCommand();
        }

        /// <summary>
        /// Returns -7000 when no card row is focused.
        /// </summary>
        public override object GetSelectedRowId() => (FocusedRow as EmployeeCard)?.ID ?? -7000;

        /// <summary>
        /// Requires a focused card that is in _cards; the replacement takes its position, so the
        /// row keeps its place in the grid.
        /// </summary>
        public override void UpdateSelectedRow(object data) => _cards[_cards.IndexOf((EmployeeCard)FocusedRow)] = (EmployeeCard)data;

        public override void AddRowAndSelectIt(object data)
        {
            _cards.Add((EmployeeCard)data);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _cards.Remove((EmployeeCard)FocusedRow);
            // Raising the change after removal lets listeners see the row that is focused next.
            OnSelectedRowChanged();
        }

        /// <summary>
        /// The card stays in the list and is only marked Deleted; ResetBindings makes the grid
        /// redraw it.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            ((EmployeeCard)FocusedRow).State = Dratara.Domain.Core.EntityState.Deleted;
            _cards.ResetBindings();
        }
    }
}
