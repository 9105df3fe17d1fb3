/*
 * Builds the simple dialogs from rows that AddField puts into a two-column table: auto-sized
 * captions on the left and controls filling the rest. Below the table is a panel with OK and
 * Cancel docked right. Button clicks and the window's closing go to the presenter's IDialogEvents.
 * OnLoad hooks the closing events only when the view sits on a form and has a dialog handler.
 * Subclasses add their rows in their constructors and may change button text, button visibility
 * and window size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Base of the start and error dialogs: captioned fields in rows, OK and Cancel at the bottom,
    /// and the window's closing handed to its presenter.
    /// </summary>
    public class SimpleDialogView : Dratara.Presentation.WindowsForms.Core.View, IDialog
    {
        protected readonly SimpleButton btnOk = new SimpleButton { Text = "OK", Dock = DockStyle.Right, Width = 90 };
        protected readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", Dock = DockStyle.Right, Width = 90 };
        /// <summary>
        /// AutoScroll lets rows that do not fit inside the 8 px padding scroll.
        /// </summary>
        protected readonly TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };

        public SimpleDialogView()
        {
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            var buttons = new PanelControl { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(4) };
            // Both buttons dock right. Cancel, added later, docks first at the far right, and OK
            // ends up to its left.
            buttons.Controls.Add(btnOk);
            buttons.Controls.Add(btnCancel);
            Controls.Add(fields);
            Controls.Add(buttons);
            // The fill-docked table is brought to the front last, so it is laid out after the
            // button panel and the error label and gets only the space they leave.
            lblError.BringToFront();
            fields.BringToFront();
            lblError.ForeColor = Color.Firebrick;
            // Does nothing when the events handler is not an IDialogEvents.
            btnOk.Click += (s, e) => Events?.OnOkCommand();
            btnCancel.Click += (s, e) => Events?.OnCancelCommand();
            // The default size; subclasses set a larger one when they add taller rows.
            Size = new Size(460, 220);
        }

        protected IDialogEvents Events => EventsHandler as IDialogEvents;

        public string ButtonOkText { set => btnOk.Text = value; }

        public string ButtonCancelText { set => btnCancel.Text = value; }

        /// <summary>
        /// Adds a row: the caption (none when null) and the control across the rest.
        /// </summary>
        protected T AddField<T>(string caption, T control, int height = 22) where T : Control
        {
            // RowCount++ returns the old count: the first field goes into row 0 and leaves
            // RowCount at 1.
            var row = fields.RowCount++;
            // The row height adds 6 px: the default 22 gives 28, and a 40 px message gives 46.
            fields.RowStyles.Add(new RowStyle(SizeType.Absolute, height + 6));
            control.Dock = DockStyle.Fill;
            if (caption == null)
            {
                fields.Controls.Add(control, 0, row);
                // A control without a caption spans both columns.
                fields.SetColumnSpan(control, 2);
            }
            else
            {
                // A caption such as "Company" becomes "Company:", and the 6 px top margin moves
                // the label down in its cell.
                fields.Controls.Add(new LabelControl { Text = caption + ":", Anchor = AnchorStyles.Left | AnchorStyles.Top, Margin = new Padding(3, 6, 3, 0) }, 0, row);
                fields.Controls.Add(control, 1, row);
            }
            return control;
        }

        /// <summary>
        /// The edit with a small button at its right.
        /// </summary>
        protected Control WithButton(Control edit, string text, Action click)
        {
            // The edit is added before the button, so the button docks right first and the edit
            // fills what is left. The panel is returned, not added, so the caller places it, for
            // example with AddField.
            var panel = new Panel();
            var button = new SimpleButton { Text = text, Dock = DockStyle.Right, Width = 28 };
            button.Click += (s, e) => click();
            edit.Dock = DockStyle.Fill;
            panel.Controls.Add(edit);
            panel.Controls.Add(button);
            return panel;
        }

        protected LabelControl AddMessage(int height = 40)
        {
            // AutoSizeMode None keeps the label at the size its row gives it instead of growing
            // with the text.
            return AddField(null, new LabelControl { AutoSizeMode = LabelAutoSizeMode.None }, height);
        }

        public override void ShowError(string message)
        {
            // A null or empty message hides the error line instead of showing an empty one.
            if (string.IsNullOrEmpty(message))
                HideError();
            else
                base.ShowError(message);
        }

        /// <summary>
        /// The base raises OnLoading and OnLoaded; the window then takes the caption the presenter set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Copied to a local so the closing handlers keep the handler that was current at load.
            var events = Events;
            var form = FindForm();
            // Without a dialog handler or a hosting form, nothing is hooked up and the caption is
            // not copied.
            if (events == null || form == null)
                return;
            form.Text = Caption;
            // Pressing Enter on the form clicks OK.
            form.AcceptButton = btnOk;
            // The presenter can stop the window from closing: when OnClosing returns false, the
            // close is cancelled.
            form.FormClosing += (s, a) => a.Cancel = !events.OnClosing();
            form.FormClosed += (s, a) => events.OnClosed();
        }
    }
}
