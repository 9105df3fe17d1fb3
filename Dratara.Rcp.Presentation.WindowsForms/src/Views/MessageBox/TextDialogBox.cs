/*
 * Builds a box with one text box plus OK and Cancel buttons. The caller reads OutputText once the
 * box closes.
 */
using System;
using System.Windows.Forms;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.MessageBox
{
    /// <summary>Asks for one line of text; OK stays disabled while the text is empty unless empty text is allowed.</summary>
    public class TextDialogBox : DevExpress.XtraEditors.XtraForm
    {
        private readonly TextBox _textBox;

        public TextDialogBox(string input, string caption, bool possibleEmpty)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 70);
            MinimizeBox = MaximizeBox = false;
            _textBox = new TextBox { Text = input, Location = new System.Drawing.Point(10, 10), Width = 300 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(150, 38) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(235, 38) };
            // Whitespace counts as empty: with possibleEmpty false, typing "  " disables OK. This
            // check runs on every change, while the next line sets the state for the starting
            // text.
            _textBox.TextChanged += (s, e) => ok.Enabled = possibleEmpty || _textBox.Text.Trim().Length > 0;
            ok.Enabled = possibleEmpty || !string.IsNullOrWhiteSpace(input);
            Controls.AddRange(new Control[] { _textBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Returns the text as typed, untrimmed, so " a " comes back with its spaces.
        /// </summary>
        public string OutputText => _textBox.Text;
    }
}
