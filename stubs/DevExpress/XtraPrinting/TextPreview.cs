// Part of the printing stand-in: shows a document's text in a read-only window or control.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    internal static class TextPreview
    {
        internal static TextBox Box() => new TextBox
        {
            Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both,
            Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9F)
        };

        internal static void ShowDialog(string title, string text)
        {
            using (var f = new Form { Text = title, Size = new Size(900, 700), StartPosition = FormStartPosition.CenterParent })
            {
                var box = Box();
                box.Text = text;
                f.Controls.Add(box);
                f.ShowDialog();
            }
        }
    }
}
