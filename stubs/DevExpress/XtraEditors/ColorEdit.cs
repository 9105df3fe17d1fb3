// Stand-in for DevExpress.XtraEditors.ColorEdit: a read-only text showing the colour, its button opens a ColorDialog.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ColorEdit : PopupBaseEdit
    {
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemColorEdit();
        protected override bool TextReadOnly => true;
        protected override object ParseText(string text) => EditValue;
        public Color Color
        {
            get => EditValue is Color c ? c : EditValue is int i ? Color.FromArgb(i) : Color.Empty;
            set => EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value;
        }
        protected override void ShowValue()
        {
            base.ShowValue();
            if (Box != null) Box.BackColor = Color.IsEmpty ? SystemColors.Window : Color.FromArgb(255, Color);
        }
        protected override void OnButtonClick(EditorButton button) => ShowPopup();
        /// <summary>
        /// Opens a modal ColorDialog, whereas DevExpress ColorEdit drops down a colour palette
        /// popup.
        /// </summary>
        public override void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            using (var d = new ColorDialog { Color = Color, FullOpen = true })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
        }
    }
}
