// Stand-in for DevExpress.XtraEditors.PictureEdit on a PictureBox; a double click loads a file, its menu loads or clears.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        PictureBox Box => (PictureBox)Inner;
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        protected override Control CreateInner()
        {
            var p = new PictureBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            p.DoubleClick += (s, e) => LoadImage();
            var menu = new ContextMenuStrip();
            menu.Items.Add("Load...", null, (s, e) => LoadImage());
            menu.Items.Add("Clear", null, (s, e) => { if (!Properties.ReadOnly) EditValue = null; });
            menu.Opening += (s, e) => e.Cancel = !Properties.ShowMenu || Properties.ReadOnly;
            p.ContextMenuStrip = menu;
            return p;
        }
        protected override void ApplyProperties()
        {
            if (Inner == null) return;
            // Squeeze maps to Zoom, so small images are enlarged, which DevExpress Squeeze does
            // not do. StretchHorizontal and StretchVertical both stretch in both directions.
            Box.SizeMode = Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : Properties.SizeMode == PictureSizeMode.Zoom || Properties.SizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage;
        }
        protected override void ShowValue() { if (Inner != null) Box.Image = Image; }
        public Image Image
        {
            get
            {
                if (EditValue is Image i) return i;
                if (EditValue is byte[] b && b.Length > 0) try { return Image.FromStream(new MemoryStream(b)); } catch (ArgumentException) { }
                return null;
            }
            set => EditValue = value;
        }
        void LoadImage()
        {
            if (Properties.ReadOnly) return;
            using (var d = new OpenFileDialog { Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All files|*.*" })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) EditValue = Image.FromStream(new MemoryStream(File.ReadAllBytes(d.FileName)));
        }
    }
}
