/*
 * Opens a fixed tool window at the given screen point, with a text box that starts with the
 * column's caption.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>Edits a grid column's caption in a small box under its header; OK renames the column.</summary>
    public class ChangeCaptionDialog : DevExpress.XtraEditors.XtraForm
    {
        public ChangeCaptionDialog(GridColumn column, Point location)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            Location = location;
            ClientSize = new Size(240, 60);
            Text = "Column caption";
            var textBox = new TextBox { Text = column.Caption, Location = new Point(5, 5), Width = 230 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(75, 32) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(158, 32) };
            // The caption changes in the OK click handler, before the dialog closes. Cancel or
            // Escape leaves it as it was.
            ok.Click += (s, e) => column.Caption = textBox.Text;
            Controls.AddRange(new Control[] { textBox, ok, cancel });
            // Enter clicks OK, so Enter also renames the column.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
