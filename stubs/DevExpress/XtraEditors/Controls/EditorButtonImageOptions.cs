// Stand-in for DevExpress.XtraEditors.Controls.EditorButtonImageOptions.
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions
    {
        public EditorButtonImageOptions() { }
        public EditorButtonImageOptions(Image image) { Image = image; }
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
    }
}
