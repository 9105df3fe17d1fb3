/*
 * A Windows Forms grid list of overtime types, built on a shared list base class. InitGridColumns
 * defines the grid columns, with a lookup editor for the start event type and a color editor.
 * FillControls wraps the supplied array in an OvertimeTypeCollection bound as the grid's data
 * source. The row methods (update, add, remove, mark deleted) all work on that same collection, so
 * FillControls must run before any of them. SetCommandState hides the add and delete buttons in
 * Reporter work mode, or when those commands arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Commands;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraEditors;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Collections;
using MasterDetailListViewBase = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;
using System.Linq;
using System;
namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class OvertimeTypeListView : MasterDetailListViewBase, IOvertimeTypeListView
    {
        private OvertimeTypeCollection _overtimeTypeCollection;
        private RepositoryItemLookUpEdit _eventRepositoryItem;
        private RepositoryItemColorEdit _colorRepositoryItem;
        private System.ComponentModel.IContainer components = null;

        #region .ctor

        public OvertimeTypeListView()
            : base()
        {
            InitializeComponent();
        }

        #endregion
        #region Base Methods
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Code").Caption(GridColumnCodeCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(400));
            // Kept in a field so that FillEventTypes can later give it rows; it is the editor of
            // the StartEventTypeID column added next.
            _eventRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(false).AddColumn("CodeAndName", "");

            AddColumnToGrid(GridControlHelper.CreateColumn("StartEventTypeID").Caption(GridColumnStartEventTypeCaption).Width(200).RepositoryItem(_eventRepositoryItem));
            _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();
            AddColumnToGrid(GridControlHelper.CreateColumn("Color").Caption(GridColumnColorCaption).Width(50).RepositoryItem(_colorRepositoryItem));
            // Captions are read when each column is created, so the caption properties must
            // already be set when this method runs.
            AddColumnToGrid(GridControlHelper.CreateColumn("IncludeIntoWorkingHours").Caption(GridColumnIncludeInWorkingHoursCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(400));
          
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // In Reporter mode add and delete are hidden whatever command is passed; the switch
            // below still runs afterwards.
            if (this.WorkMode == Dratara.Rcp.Domain.Enumerations.WorkMode.RcpMasterWorkModeTypes.Reporter)
            {
                barAdd.Enabled = false;

                barAdd.Visibility = BarItemVisibility.Never;

                this.AddButtonVisibility = BarItemVisibility.Never;

                barDelete.Visibility = BarItemVisibility.Never;
                this.DeleteButtonVisibility = BarItemVisibility.Never;
            }
            // Add and Remove hide their buttons regardless of commandState; only ShowPopup uses
            // the state, enabling or disabling the report button, and the other listed codes do
            // nothing.
            switch (command.CommandCode)
            {
                case Dratara.Application.Commands.CommandTypes.Add:
                case LocalCommands.Add:
                    barAdd.Enabled = false;

                    barAdd.Visibility = BarItemVisibility.Never;

                    this.AddButtonVisibility = BarItemVisibility.Never;
                    break;
                case Dratara.Application.Commands.CommandTypes.Remove:
                case LocalCommands.Remove:
                    barDelete.Visibility = BarItemVisibility.Never;
                    this.DeleteButtonVisibility = BarItemVisibility.Never;
                    break;
                case Dratara.Application.Commands.CommandTypes.ShowPopup:
                    ListControlToolbar.btnReport.Enabled = IsEnabled(commandState);
                    break;
                case Dratara.Application.Commands.CommandTypes.Default:
                    break;
                case Dratara.Application.Commands.CommandTypes.Exit:
                    break;
                case Dratara.Application.Commands.CommandTypes.Help:
                    break;
                case Dratara.Application.Commands.CommandTypes.Undefined:
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            OvertimeType overtimeType = FocusedRow as OvertimeType;
            if (overtimeType != null)
            {
                return overtimeType.ID;
            }
            // Returned when nothing is focused or the focused row is not an OvertimeType, so
            // callers get -7000 rather than null.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails the type test and throws here.
            if (!(data is OvertimeType))
                throw new ArgumentException("Invalid param type", "data");

            OvertimeType overtimeType = data as OvertimeType;
            // Single throws if no row, or more than one row, has this ID; the found row is then
            // replaced in place at the same index.
            OvertimeType current = _overtimeTypeCollection.Single(ap => ap.ID == overtimeType.ID);
            _overtimeTypeCollection[_overtimeTypeCollection.IndexOf(current)] = overtimeType;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is OvertimeType))
                throw new ArgumentException("Invalid param type", "data");

            _overtimeTypeCollection.Add(data as OvertimeType);
            // Moving to the last row focuses the new item when the collection appends it at the
            // end.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If the focused row is not an OvertimeType, null is passed to Remove; listeners are
            // then told the selection changed.
            _overtimeTypeCollection.Remove(FocusedRow as OvertimeType);
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            OvertimeType overtimeType = FocusedRow as OvertimeType;
            // The row stays in the list but is marked Deleted, and ResetBindings makes the grid
            // redraw it with the new state.
            overtimeType.State = Dratara.Domain.Core.EntityState.Deleted;
            _overtimeTypeCollection.ResetBindings();
        }
        #endregion
        #region Interface Implementations
        #region IOvertimeTypeListView Members

        public IOvertimeTypeListViewEvents EventsHandler
        {
            get
            {
                // The base handler is cast on each read, so a handler that does not implement
                // IOvertimeTypeListViewEvents throws InvalidCastException here.
                return (IOvertimeTypeListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = (IListViewEvents)value;
            }
        }

        public void FillControls(OvertimeType[] OvertimeTypes)
        {
            // Each call builds a new collection and rebinds the grid; the earlier collection is
            // simply dropped.
            _overtimeTypeCollection = new OvertimeTypeCollection(OvertimeTypes.ToList());
            this.DataSource = _overtimeTypeCollection;
        }
        public void FillEventTypes(IList<EventType> eventTypes)
        {

            // The editor is created in InitGridColumns, so this needs the columns to be set up
            // first, or _eventRepositoryItem is null.
            _eventRepositoryItem.DataSource = eventTypes;
        }

        /// <summary>
        /// Read by SetCommandState to decide whether add and delete are hidden.
        /// </summary>
        public WorkMode.RcpMasterWorkModeTypes WorkMode
        {
            get;
            set;
        }

        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        #endregion



        #region IListViewLocalizableElements Members

        public string GridColumnCodeCaption
        {
            get;
            set;
        }

        public string GridColumnStartEventTypeCaption
        {
            get;
            set;
        }

        public string GridColumnColorCaption
        {
            get;
            set;
        }

        public string GridColumnIncludeInWorkingHoursCaption
        {
            get;
            set;
        }
        #endregion
        #endregion



        /// <summary>
        /// Frees the designer container's components before the base control releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: popupMenu initialization is wrapped in BeginInit and EndInit, and
        /// layout is suspended until all sizes are set.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(678, 30);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Size = new System.Drawing.Size(678, 17);
            // 
            // OvertimeTypeListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "OvertimeTypeListView";
            this.Size = new System.Drawing.Size(682, 512);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
