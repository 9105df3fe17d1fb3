/*
 * Shows a report-definition conflict as a three-row grid of the original, current and stored
 * versions, each tagged with its concurrency state. FillControls loads the rows, InitGridColumns
 * defines the four columns, and the typed EventsHandler passes the test command on.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using ReportDefinition = Dratara.Rcp.Domain.Entities.ReportDefinition;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class ReportDefinitionOptimisticConcurrencyView : OptimisticConcurrencyView, Dratara.Rcp.Application.Views.StandardView.IReportDefinitionOptimisticConcurrencyView, Dratara.Rcp.Application.Views.StandardView.IReportDefinitionOptimisticConcurrencyViewEvents
    {
        private IContainer components = null;

        public ReportDefinitionOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each caption string is read when this runs, so a later change to a caption property does
        /// not reach an existing column; ID gets no caption here.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            // Year is the only column given a fixed width.
            AddColumnToGrid( GridControlHelper.CreateColumn("Year", 3).Caption(GridColumnYearCaption).FixedWidth().Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(GridColumnDescriptionCaption).Width(600));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // The state for command code 1 is never passed to the base view, so that command keeps
            // whatever state it already had; every other code goes to the base.
            switch (command.CommandCode)
            {
                case 1:
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region Dratara.Rcp.Application.Views.StandardView.IReportDefinitionOptimisticConcurrencyView Members

        public new Dratara.Rcp.Application.Views.StandardView.IReportDefinitionOptimisticConcurrencyViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base holds a handler of another type;
            // null passes through as null.
            get => (Dratara.Rcp.Application.Views.StandardView.IReportDefinitionOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(Dratara.Rcp.Domain.Entities.ReportDefinition orginal, Dratara.Rcp.Domain.Entities.ReportDefinition current, Dratara.Rcp.Domain.Entities.ReportDefinition stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // A null argument throws here, after the three properties above have already been
            // assigned.
            Orginal.ConcurrencyState = (byte)OptimisticConcurrencyState.Orginal;
            Current.ConcurrencyState = (byte)OptimisticConcurrencyState.Current;
            Stored.ConcurrencyState = (byte)OptimisticConcurrencyState.Stored;
            // Rows keep a fixed order: original, current, stored. The casts fail if the base
            // properties hold anything other than ReportDefinition objects.
            DataSource = new List<ReportDefinition>{(ReportDefinition)Orginal, (ReportDefinition)Current, (ReportDefinition)Stored};
            // Set last, so the flag becomes true only once all three rows are in place.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is attached.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Of these captions, only Year is read in this class, by InitGridColumns.
        /// </summary>
        public string GridColumnYearCaption { get; set; }
        public string GridColumnDateStartOfPeriodCaption { get; set; }
        public string GridColumnDateEndOfPeriodCaption { get; set; }
        public string GridColumnReportGeneratedByCaption { get; set; }
        public string GridColumnReportGeneratedDateCaption { get; set; }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Components are released only when disposing is true, but base.Dispose runs in both
            // cases.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDefinitionOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this, null);
            // 
            // ReportDefinitionOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ReportDefinitionOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }

}
