// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.Changed += OnChanged; }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var item = Items.GetItem(editValue);
            return item != null ? item.Description ?? "" : base.GetDisplayText(format, editValue);
        }
        internal override BaseEdit CreateEditor() => new ImageComboBoxEdit();
    }
}
