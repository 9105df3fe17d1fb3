/*
 * Presents the application settings as an edit view by hosting the common settings control, docked
 * to fill the space above the inherited button layout and error label. Most label setters,
 * FillControls and the read-only values forward to that control, so the view keeps no copy of the
 * settings itself. SetCommandState intercepts two command codes before falling back to the base
 * behaviour, and the Edit command is where the check boxes get enabled.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings
{
    public class ApplicationSettingsEditView : EditView, IApplicationSettingsEditView
    {
        private ApplicationSettingsCommonCtr applicationSettingsCommonCtr1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ApplicationSettingsEditView()
        {
            InitializeComponent();
        }

        public string LabelName
        {
            set
            {
                this.Text = value;
            }
        }

        public string LabelCheckUpdatesBeforeStart
        {
            set
            {
                this.applicationSettingsCommonCtr1.LabelCheckUpdatesBeforeStart = value;
            }
        }

        public string LabelWinterSummerTime
        {
            set
            {
                this.applicationSettingsCommonCtr1.LabelWinterSummerTime = value;
            }
        }

        public string LabelLayoutControlGroupCommonSettings
        {
            set
            {
                this.applicationSettingsCommonCtr1.LabelLayoutControlGroupCommonSettings = value;
            }
        }

 
        /// <summary>
        /// Gets or sets the Events Handler.
        /// </summary>
        public new IApplicationSettingsEditViewEvents EventsHandler
        {
            get
            {
                // Casts the handler stored by the base view; a non-null handler that lacks the
                // settings events interface makes this throw InvalidCastException, while null
                // passes through.
                return (IApplicationSettingsEditViewEvents)base.EventsHandler;
            }

            set
            {
                // The value is stored under the base IEditViewEvents type, so it must implement
                // that interface too or the cast throws.
                base.EventsHandler = (IEditViewEvents)value;
            }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // base command behaviors
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed: it neither reaches the base view nor changes any
                // control.
                case 1:
                    break;
                case (int)StandardViewCommands.Edit:
                    // Edit enables both check boxes and, unlike unlisted codes, skips the base
                    // handling.
                    applicationSettingsCommonCtr1.SetControlState(true);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Pushes values into the check boxes; the getters below read the live check state, so they
        /// return what the user last changed rather than these arguments.
        /// </summary>
        public void FillControls(bool checkUpdatesBeforeStart, bool winterSummerTime)
        {
            this.applicationSettingsCommonCtr1.CheckUpdatesBeforeStart = checkUpdatesBeforeStart;
            this.applicationSettingsCommonCtr1.WinterSummerTime = winterSummerTime;
        }

        public bool CheckUpdatesBeforeStart
        {
            get { return this.applicationSettingsCommonCtr1.CheckUpdatesBeforeStart; }
        }

        public bool WinterSummerTime
        {
            get { return this.applicationSettingsCommonCtr1.WinterSummerTime; }
        }

        public void SetWinterSummerTimeControlVisible(bool visibilty) 
        {
            // Shows or hides the whole winter/summer time row; its checked value stays readable
            // through WinterSummerTime while hidden.
            this.applicationSettingsCommonCtr1.WinterSummerTimeVisible = visibilty;
        }

        public void OnTestCommand()
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so after construction a disposing call
            // releases the container here before the base view disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.applicationSettingsCommonCtr1 = new Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings.ApplicationSettingsCommonCtr();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(266, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(356, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 195);
            this.layoutControlBase.Size = new System.Drawing.Size(444, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(444, 20);
            // 
            // applicationSettingsCommonCtr1
            // 
            this.controlIdExtender.SetControlId(this.applicationSettingsCommonCtr1, null);
            this.applicationSettingsCommonCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applicationSettingsCommonCtr1.Location = new System.Drawing.Point(0, 20);
            this.applicationSettingsCommonCtr1.Name = "applicationSettingsCommonCtr1";
            this.applicationSettingsCommonCtr1.Size = new System.Drawing.Size(444, 175);
            this.applicationSettingsCommonCtr1.TabIndex = 1;
            // 
            // ApplicationSettingsEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.applicationSettingsCommonCtr1);
            this.Name = "ApplicationSettingsEditView";
            this.Size = new System.Drawing.Size(444, 223);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.applicationSettingsCommonCtr1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
