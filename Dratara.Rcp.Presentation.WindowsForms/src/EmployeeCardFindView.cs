/*
 * Hosts one card-number edit control inside an add-style view and passes its events on to an
 * IEmployeeCardFindViewEvents handler. The constructor runs the designer setup first. It then
 * replaces the designer's placeholder control in panelEditControl with a newly built
 * NumberFactorValueEditControl. Value, Index, FillValue and FillAdditionalData go through
 * CurrentEditControl, while clearing, validation display and the write-only caption and message
 * setters target the built control directly. The reader button ends up calling
 * OnReadFromReaderCommand on the handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Presentation.WindowsForms.Properties;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class EmployeeCardFindView : AddView, IEmployeeCardFindView
    {
        private NumberFactorValueEditControl _numberFactorValueEditControl;
        /// <summary>
        /// Field behind CurrentEditControl; it changes only through that setter, so it always
        /// matches the control shown in panelEditControl.
        /// </summary>
        private BaseFactorEditControl _currentEditControl;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private Panel panelEditControl;
        private LayoutControlItem layoutControlItem1;
        private NumberFactorValueEditControl card40BEditControl1;
        protected LayoutControlGroup GroupFactorValue;
        private IContainer components = null;

        private BaseFactorEditControl CurrentEditControl
        {
            get => _currentEditControl;
            // Clearing the panel first removes the previously hosted control, including the
            // designer-created card40BEditControl1, so only one edit control is ever shown in the
            // panel.
            set
            {
                panelEditControl.Controls.Clear();
                panelEditControl.Controls.Add(value);
                _currentEditControl = value;
            }
        }

        public EmployeeCardFindView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the CurrentEditControl setter writes into
            // panelEditControl, which the designer code creates.
            BuildFactorEditControls();
        }
        
        private void BuildFactorEditControls()
        {
            _numberFactorValueEditControl = new NumberFactorValueEditControl();
            _numberFactorValueEditControl.ReadFromReaderClick += OnButtonReadFromReaderClick;
            _numberFactorValueEditControl.Dock = DockStyle.Fill;
            _numberFactorValueEditControl.ButtonSaveCardNumberVisible = false;
            CurrentEditControl = _numberFactorValueEditControl;
            // The pattern allows one to thirteen digits: for example "42" and "1234567890123"
            // match, while fourteen digits or any letter do not.
            CurrentEditControl.ChangeMask(@"\d{1,13}");
        }

        private void EmployeeCardFindViewLoad(object sender, EventArgs e)
        {
        }

        private void OnButtonReadFromReaderClick(object sender, EventArgs e)
        {
            // Takes the same path as a direct call, so the reader button and the public method
            // reach the handler the same way.
            OnReadFromReaderCommand();
        }
        
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command codes 1 and 22 are swallowed here, so the base view never changes their
            // state; every other code is handled by the base view.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 22:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            _numberFactorValueEditControl.Clear();
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            _numberFactorValueEditControl.ShowValidatingErrors(validationResult);
        }

        public override void ClearValidatingErrors()
        {
            // The base view clears its own error display first, then the edit control removes its
            // field-level errors.
            base.ClearValidatingErrors();
            _numberFactorValueEditControl.ClearErrors();
        }
        
        public new IEmployeeCardFindViewEvents EventsHandler
        {
            // Explicit cast: a null handler comes back as null, but a handler of another type
            // makes this getter throw InvalidCastException.
            get => (IEmployeeCardFindViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void SetFactorTypeEditControl(EmployeeCard factorType)
        {
            // Only recenters the container, and only when one is attached; the hosted edit control
            // stays the same.
            if (BaseControlContainer != null)
                BaseControlContainer.CenterToParent();
        }
        
        public void ClearCurrentValue()
        {
            _numberFactorValueEditControl.Value = string.Empty;
        }

        public EmployeeCard FactorType        {
            // Returns a new EmployeeCard on every read, so two reads never give the same instance.
            get { return new EmployeeCard(); }
        }

        public string Value
        {
            get
            {
                return CurrentEditControl.Value;
            }
        }

        public int Index
        {
            get
            {
                return CurrentEditControl.Index;
            }
        }

        public void FillValue(string value)
        {
            CurrentEditControl.Value = value;
        }

        public void FillAdditionalData(byte[] additionalData)
        {
            CurrentEditControl.FillAdditionalData(additionalData);
        }

        public void OnSelectedFormatTypeChanged()
        {
            // With no handler attached, the null-conditional call drops the notification without
            // error.
            EventsHandler?.OnSelectedFormatTypeChanged();
        }

        public void OnReadFromReaderCommand()
        {
            EventsHandler?.OnReadFromReaderCommand();
        }

        public string LabelValue
        {
            set => _numberFactorValueEditControl.LabelValue = value;
        }

        public string LabelHexValue
        {
            set => _numberFactorValueEditControl.LabelHexValue = value;
        }

        public string GroupHeaderFactorValueCaption
        {
            // The same text becomes both the group's visible caption and its customization-form
            // caption.
            set => GroupFactorValue.Text = GroupFactorValue.CustomizationFormText = value;
        }

        public string InvalidFactorValueMessage
        {
            set => _numberFactorValueEditControl.InvalidNumberValueMessage = value;
        }

        public string ButtonReadFromReaderText
        {
            set => _numberFactorValueEditControl.ButtonReadFromReaderText = value;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-owned components only on explicit disposal, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            layoutControl2 = new LayoutControl();
            panelEditControl = new Panel();
            card40BEditControl1 = new NumberFactorValueEditControl();
            layoutControlGroup1 = new LayoutControlGroup();
            GroupFactorValue = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            panelEditControl.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)GroupFactorValue).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.ImageOptions.Image = Resources.active_16x16;
            btnOK.Location = new Point(242, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.ImageOptions.Image = Resources.rcp_abcence_remove_from_selected_16x16;
            btnCancel.Location = new Point(332, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new Point(0, 141);
            layoutControlBase.Size = new Size(420, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.Size = new Size(420, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(panelEditControl);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(420, 121);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // panelEditControl
            // 
            controlIdExtender.SetControlId(panelEditControl, null);
            panelEditControl.Controls.Add(card40BEditControl1);
            panelEditControl.Location = new Point(7, 25);
            panelEditControl.Name = "panelEditControl";
            panelEditControl.Size = new Size(406, 89);
            panelEditControl.TabIndex = 11;
            // 
            // card40BEditControl1
            // 
            card40BEditControl1.Caption = null;
            controlIdExtender.SetControlId(card40BEditControl1, null);
            card40BEditControl1.Dock = DockStyle.Fill;
            card40BEditControl1.EventsHandler = null;
            card40BEditControl1.Identifier = null;
            card40BEditControl1.Image = null;
            card40BEditControl1.Index = 0;
            card40BEditControl1.InvalidNumberValueMessage = null;
            card40BEditControl1.IsTextEditHexValueReadOnly = true;
            card40BEditControl1.Location = new Point(0, 0);
            card40BEditControl1.Margin = new Padding(0);
            card40BEditControl1.MinimumSize = new Size(0, 85);
            card40BEditControl1.Name = "card40BEditControl1";
            card40BEditControl1.Padding = new Padding(2);
            card40BEditControl1.Size = new Size(406, 89);
            card40BEditControl1.TabIndex = 0;
            card40BEditControl1.Value = "";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { GroupFactorValue });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(420, 121);
            layoutControlGroup1.TextVisible = false;
            // 
            // GroupFactorValue
            // 
            GroupFactorValue.CustomizationFormText = "Factor value";
            GroupFactorValue.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            GroupFactorValue.Location = new Point(0, 0);
            GroupFactorValue.Name = "GroupFactorValue";
            GroupFactorValue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            GroupFactorValue.Size = new Size(420, 121);
            GroupFactorValue.Text = "Factor value";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = panelEditControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(410, 93);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // EmployeeCardFindView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "EmployeeCardFindView";
            Size = new Size(420, 169);
            Load += EmployeeCardFindViewLoad;
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            panelEditControl.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)GroupFactorValue).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
