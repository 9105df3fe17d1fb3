using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>A question with a button for each answer; a "to all" button answers as its single one, and closing the box answers Cancel.</summary>
    public static class ConfirmationMessageBox
    {
        public static ConfirmationResult Show(string title, string message, string yes, string no) =>
            Show(title, message, Tuple.Create(yes, ConfirmationResult.Yes), Tuple.Create(no, ConfirmationResult.No));

        public static ConfirmationResult Show(string title, string message, string yes, string no, string cancel) =>
            Show(title, message, Tuple.Create(yes, ConfirmationResult.Yes), Tuple.Create(no, ConfirmationResult.No), Tuple.Create(cancel, ConfirmationResult.Cancel));

        public static ConfirmationResult Show(string title, string message, string yes, string yesToAll, string no, string noToAll) =>
            Show(title, message, Tuple.Create(yes, ConfirmationResult.Yes), Tuple.Create(yesToAll, ConfirmationResult.Yes), Tuple.Create(no, ConfirmationResult.No), Tuple.Create(noToAll, ConfirmationResult.No));

        private static ConfirmationResult Show(string title, string message, params Tuple<string, ConfirmationResult>[] buttons)
        {
            var result = ConfirmationResult.Cancel;
            using (var form = new XtraForm { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(Math.Max(360, buttons.Length * 95 + 10), 110) })
            {
                form.Controls.Add(new Label { Text = message, Location = new Point(10, 10), Size = new Size(form.ClientSize.Width - 20, 55) });
                for (var i = 0; i < buttons.Length; i++)
                {
                    var answer = buttons[i].Item2;
                    var button = new Button { Text = buttons[i].Item1 ?? answer.ToString(), Location = new Point(10 + i * 95, 75), Width = 90 };
                    button.Click += (s, e) => { result = answer; form.Close(); };
                    form.Controls.Add(button);
                }
                form.ShowDialog();
            }
            return result;
        }
    }
}
