// Stand-in for DevExpress.XtraEditors.SimpleButtonImageOptions.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions
    {
        internal SimpleButton Owner;
        Image image;
        /// <summary>
        /// Only Image is applied to the button here; DevExpress also applies Location, ImageList
        /// and ImageIndex.
        /// </summary>
        public Image Image { get => image; set { image = value; if (Owner != null) { Owner.Image = value; Owner.TextImageRelation = value == null ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText; } } }
        public ImageLocation Location { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
    }
}
