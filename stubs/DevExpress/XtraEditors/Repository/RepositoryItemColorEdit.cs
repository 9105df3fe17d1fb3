// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemColorEdit.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
        public bool ShowWebColors { get; set; } = true;
        public bool ShowSystemColors { get; set; } = true;
        public HorzAlignment ColorAlignment { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public ContextButtonImageOptions ContextImageOptions { get; } = new ContextButtonImageOptions();
        public override string GetDisplayText(FormatInfo format, object editValue) => editValue is int i ? Color.FromArgb(i).Name : editValue is Color c ? c.Name : base.GetDisplayText(format, editValue);
        internal override BaseEdit CreateEditor() => new ColorEdit();
    }
}
