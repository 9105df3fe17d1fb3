// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AutoWidth { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue) => editValue is true ? "✓" : "";
        internal override BaseEdit CreateEditor() => new CheckEdit();
    }
}
