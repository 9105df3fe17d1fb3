/*
 * Lists the groups assigned to an operator in a grid bound to a GroupCollection that FillControls
 * builds. GetSelectedRowsIds returns the selected IDs and also records the selected groups.
 * RemoveSelectedRow later deletes exactly those recorded groups, so the IDs call must come first.
 * Codes 2021 and 2020 drive the assign and remove-assign buttons, and a remove-assign is followed
 * by a refresh. UpdateSelectedRow and AddRowsAndSelectIt edit the bound collection in place.
 */
namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraRichEdit;
    using Dratara.Domain.Core.Extensions;
    using Dratara.Domain.Security;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.Core;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Rcp.Application.Views.StandardView;
    using Dratara.Rcp.Domain.Attributes;
    using Dratara.Rcp.Domain.Entities;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core;
    using DevExpress.XtraBars;
    using Dratara.Rcp.Domain.Collections;
    using Dratara.Rcp.Domain.Exceptions;
    using Dratara.Rcp.Domain.Enumerations;
    using DevExpress.XtraLayout.Utils;

    #endregion

    /// <summary>
    /// Representation class of operator groups assigned list
    /// </summary>
    public partial class OperatorGroupAssignedListView : AssignedListView, IOperatorGroupAssignedListView
    {
        #region Private fields
        /// <summary>
        /// Bound data source; null until FillControls runs.
        /// </summary>
        private GroupCollection _groupCollection;
        /// <summary>
        /// Snapshot of the groups selected at the last GetSelectedRowsIds call; RemoveSelectedRow
        /// works on this snapshot, not on the current selection.
        /// </summary>
        private List<Group> _groupsToRemove;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="OperatorGroupAssignedListView"/> class.
        /// </summary>
        public OperatorGroupAssignedListView()
        {
            InitializeComponent();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Inits columns in grid
        /// </summary>
        protected override void InitGridColumns()
        {
            // Four columns are added: ID 20 wide, Name 250, Description 600 and a caption-less
            // trailing column 800 wide.
            AddColumnToGrid(
                  GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Caption("ID").Width(20));

            AddColumnToGrid(
                  GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1).Caption(GridColumnNameCaption).Width(250));

            AddColumnToGrid(
                   GridControlHelper.CreateColumn("Description", 3, false, 0, "", -1)
                   .Caption(GridColumnDescriptionCaption).Width(600));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("undefined", 4, false, 0, "", -1)
                .Width(800).ShowCaption(false));
        }

        /// <summary>
        /// Sets command state
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandState"></param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // For 2021 and 2020, each bar item's Tag records whether the state is anything other
            // than Unavailable. Code 1 is absorbed, and other codes go to the base view.
            switch (command.CommandCode)
            {
                case 2021:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.Unavailable;
                    break;
                case 2020:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Unavailable;
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region Public methods

        public override object GetSelectedRowId()
        {
            // With no focused Group this returns -7000 rather than null.
            Group group = FocusedRow as Group;
            if (@group != null)
                return @group.ID;
            else
                return -7000;
        }

        public override int[] GetSelectedRowsIds()
        {
            var ids = new List<int>();
            // A new list on each call replaces the previous snapshot. For example, selecting
            // groups 3 and 8 returns { 3, 8 } and leaves those two groups in _groupsToRemove.
            _groupsToRemove = new List<Group>();

            foreach (int rowIndex in gridView.GetSelectedRows())
            {
                Group g = gridView.GetRow(rowIndex) as Group;
                _groupsToRemove.Add(g);
                ids.Add(g.ID);
            }
            return ids.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored, while a non-Group argument throws.
            if (data == null) return;

            if (!(data is Group))
                throw new ArgumentException("Invalid param type", "data");

            Group group = data as Group;

            // Single throws InvalidOperationException unless exactly one group has the ID; that
            // slot is overwritten with the new instance, keeping its position.
            _groupCollection[_groupCollection.IndexOf(_groupCollection.Single(ap => ap.ID == group.ID))] = group;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only an actual List<Group> is accepted. Each item is appended, then MoveLast moves
            // focus to the last grid row.
            if (!(data is List<Group>))
                throw new ArgumentException("Invalid param type", "data");

            foreach (Group item in data as List<Group>)
            {
                _groupCollection.Add(item);
            }
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {            
            // BeginUpdate and EndUpdate batch the removals into a single repaint.
            // GetSelectedRowsIds must have run first, because _groupsToRemove is null until then.
            gridView.BeginUpdate();

            foreach (Group g in _groupsToRemove)
            {
                _groupCollection.RemoveById(g.ID);
            }
            gridView.EndUpdate();
        }

        public override void OnRemoveAssignCommand()
        {
            // After the base remove-assign runs, the refresh reloads the list.
            base.OnRemoveAssignCommand();

            OnRefreshCommand();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // The focused group is flagged as deleted, then ResetBindings makes the grid redraw
            // its rows.
            Group selectedGroup = FocusedRow as Group;
            
            if (selectedGroup != null)
                selectedGroup.ModificationInfo.Deleted = true;

            _groupCollection.ResetBindings();
        }

        /// <summary>
        /// Handler of view events
        /// </summary>
        public new IOperatorGroupAssignedListViewEvents EventsHandler
        {
            // The setter accepts only IOperatorGroupAssignedListViewEvents, so the cast holds for
            // handlers set through this property.
            get => (IOperatorGroupAssignedListViewEvents)base.EventsHandler;

            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Fills controls with data
        /// </summary>
        /// <param name="group"></param>
        public void FillControls(Group[] group)
        {
            // ToList copies the array, so adding to or removing from the collection leaves the
            // caller's array unchanged.
            _groupCollection = new GroupCollection(group.ToList());
            DataSource = _groupCollection;
        }

        /// <summary>
        /// Calls command
        /// </summary>
        public void OnTestCommand()
        {
            // The call is forwarded only when a handler is set; otherwise nothing happens.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }
        #endregion
    }
}
