// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue) => "";
        internal override BaseEdit CreateEditor() => new PictureEdit();
    }
}
