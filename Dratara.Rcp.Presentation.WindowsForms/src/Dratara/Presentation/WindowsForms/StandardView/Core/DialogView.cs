/*
 * Gives dialog-style views a bottom row with OK and Cancel and a way to show validation results. A
 * click goes to the presenter's IDialogEvents, and the presenter enables or disables the buttons
 * through SetCommandState. ShowErrors marks each control it is given with that control's message
 * through a ValidationErrorProvider and collects the messages for the error line. ClearErrors
 * undoes both, and every ShowErrors call starts with it, so results from earlier calls never pile
 * up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Core;
using View = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A view shown as a dialog: its editors above OK and Cancel; validation messages mark the
    /// editors and show in the error line.
    /// </summary>
    public class DialogView : View, IDialog
    {
        protected SimpleButton btnOK;
        protected SimpleButton btnCancel;
        protected LayoutControl layoutControlBase;
        protected ValidationErrorProvider errorProvider;

        public DialogView()
        {
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK" };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel" };
            // Error icons appear beside controls inside this view.
            errorProvider = new ValidationErrorProvider { ContainerControl = this };
            // The row is docked at the bottom and is 28 px high. The empty item takes the first
            // 270 px, OK spans 270 to 360 and Cancel spans 360 to 450, so the buttons sit at the
            // right of a 450 px row.
            layoutControlBase = new LayoutControl { Name = "layoutControlBase", Dock = DockStyle.Bottom, Height = 28 };
            var root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
            root.Items.AddRange(new BaseLayoutItem[]
            {
                new EmptySpaceItem { Location = new Point(0, 0), Size = new Size(270, 28) },
                new LayoutControlItem { Control = btnOK, TextVisible = false, Location = new Point(270, 0), Size = new Size(90, 28) },
                new LayoutControlItem { Control = btnCancel, TextVisible = false, Location = new Point(360, 0), Size = new Size(90, 28) }
            });
            layoutControlBase.Root = root;
            Controls.Add(layoutControlBase);
            // Clicks go through the public On...Command methods, so code that calls those methods
            // directly behaves the same as a click.
            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
        }

        /// <summary>
        /// The height of the dialog's window, kept so the view can restore it after an error line.
        /// </summary>
        public int ParentHeight { get; set; }

        public bool ButtonCancelVisible { set => btnCancel.Visible = value; }

        public string ButtonOkText { set => btnOK.Text = value; }

        public string ButtonCancelText { set => btnCancel.Text = value; }

        /// <summary>
        /// Does nothing when the events handler is not an IDialogEvents.
        /// </summary>
        public void OnOkCommand() => (EventsHandler as IDialogEvents)?.OnOkCommand();

        public void OnCancelCommand() => (EventsHandler as IDialogEvents)?.OnCancelCommand();

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only the OK and Cancel codes change anything here, and any other command is ignored;
            // subclasses can override to handle their own commands.
            switch (command.CommandCode)
            {
                case CommandCode.CommandOK:
                    btnOK.Enabled = IsEnabled(commandState);
                    break;
                case CommandCode.CommandCancel:
                    btnCancel.Enabled = IsEnabled(commandState);
                    break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad has finished, so the view is already loaded when the focus
            // hook runs.
            SetActiveControl();
        }

        /// <summary>
        /// Hook for subclasses to choose the control that gets focus on load; empty here.
        /// </summary>
        protected virtual void SetActiveControl()
        {
        }

        /// <summary>
        /// Each control's Tag names the validated property whose messages it shows.
        /// </summary>
        protected virtual void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            // Clearing first means that a null result, or one with no message for any control,
            // leaves no marks and no error line.
            ClearErrors();
            if (validationResult == null)
                return;
            var messages = new List<string>();
            foreach (var control in controls)
            {
                // A control without a Tag passes a null property name.
                var property = control.Tag?.ToString();
                // An error wins over a warning, and a warning wins over information. A property
                // with both a warning and an information message shows only the warning.
                var message = validationResult.GetPropertyValidationErrorMessage(property)
                    ?? validationResult.GetPropertyValidationWarningMessage(property)
                    ?? validationResult.GetPropertyValidationInformationMessage(property);
                if (message == null)
                    continue;
                errorProvider.SetError(control, message);
                messages.Add(message);
            }
            // If two controls have the same message, for example "Required", each control gets a
            // mark but Distinct shows the message once. The line lists messages in control order,
            // separated by newlines.
            if (messages.Count > 0)
                ShowError(string.Join(Environment.NewLine, messages.Distinct()));
        }

        protected virtual void ClearErrors()
        {
            // Removes the control marks first, then hides the error line through the base View.
            errorProvider.ClearErrors();
            HideError();
        }

        /// <summary>
        /// Public entry point for the presenter; it goes through ClearErrors, which subclasses may
        /// override.
        /// </summary>
        public virtual void ClearValidatingErrors()
        {
            ClearErrors();
        }
    }
}
