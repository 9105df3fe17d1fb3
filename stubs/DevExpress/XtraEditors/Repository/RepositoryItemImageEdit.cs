// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemImageEdit.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// There is no CreateEditor override here, so the inherited one builds a ButtonEdit, whereas
    /// the DevExpress class backs an ImageEdit.
    /// </summary>
    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public override string GetDisplayText(FormatInfo format, object editValue) => "";
    }
}
