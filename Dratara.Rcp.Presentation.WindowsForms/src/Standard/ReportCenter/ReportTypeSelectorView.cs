/*
 * A modal form built entirely in its constructor: a combo box filled with the given type names and
 * an OK button. The button closes the form with DialogResult.OK and is also fired by Enter through
 * AcceptButton. The caller reads the chosen index afterwards as a position in the types array it
 * passed.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter
{
    /// <summary>Asks which kind of report to export.</summary>
    public class ReportTypeSelectorView : XtraForm
    {
        private readonly ComboBoxEdit cmbTypes = new ComboBoxEdit { Name = "cmbTypes" };

        public ReportTypeSelectorView(string formCaption, string comboboxCaption, string buttonCaption, string[] types)
        {
            var btnOk = new SimpleButton { Name = "btnOk", Text = buttonCaption, DialogResult = DialogResult.OK };
            var layout = new LayoutControl { Dock = DockStyle.Fill };
            layout.Controls.Add(cmbTypes);
            layout.Controls.Add(btnOk);
            layout.Root.AddItem(comboboxCaption, cmbTypes);
            layout.Root.AddItem(string.Empty, btnOk).TextVisible = false;
            cmbTypes.Properties.Items.AddRange(types);
            cmbTypes.SelectedIndex = 0;
            Text = formCaption;
            ClientSize = new System.Drawing.Size(360, 90);
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOk;
            Controls.Add(layout);
        }

        /// <summary>
        /// Starts at 0, so the first type is chosen unless the user picks another.
        /// </summary>
        public int SelectedExportyTypeIndex => cmbTypes.SelectedIndex;
    }
}
