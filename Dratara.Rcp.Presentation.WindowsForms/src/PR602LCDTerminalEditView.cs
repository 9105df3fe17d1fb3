/*
 * Edit form for a terminal of this model, built from the shared terminal fields control docked to
 * fill the form. Filling passes null as the control's second argument, reading copies editor
 * values back into the terminal, and validation errors are shown against the control's editors.
 */
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Terminal.CommonControls;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class PR602LCDTerminalEditView : EditView, IPR602LCDTerminalEditView
    {
        private TerminalFieldsControl terminalFields;

        public PR602LCDTerminalEditView()
        {
            InitializeComponent();
        }

        public void FillControls(Terminal terminal) => terminalFields.FillControls(terminal, null);

        public void ReadControls(Terminal terminal) => terminalFields.ReadControls(terminal);

        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, terminalFields.Editors);

        private void InitializeComponent()
        {
            this.terminalFields = new TerminalFieldsControl();
            this.SuspendLayout();
            // 
            // terminalFields
            // 
            this.terminalFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalFields.Name = "terminalFields";
            this.terminalFields.ShowChannel(false, true);
            // 
            // PR602LCDTerminalEditView
            // 
            this.Controls.Add(this.terminalFields);
            this.terminalFields.BringToFront();
            this.Name = "PR602LCDTerminalEditView";
            this.Size = new System.Drawing.Size(420, 135);
            this.ResumeLayout(false);
        }
    }
}
