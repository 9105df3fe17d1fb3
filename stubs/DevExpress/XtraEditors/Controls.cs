// Stand-in for the plain DevExpress.XtraEditors controls: PanelControl, LabelControl, SimpleButton, XtraScrollableControl, XtraUserControl, XtraForm, ListBoxControl, CheckedListBoxControl, MarqueeProgressBarControl and XtraMessageBox.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class PanelControl : Panel
    {
        BorderStyles border;
        public new BorderStyles BorderStyle { get => border; set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        LabelAutoSizeMode mode;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get => mode; set { mode = value; AutoSize = value != LabelAutoSizeMode.None; } }
        public IStyleController StyleController { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Image != null && Image == null) { Image = Appearance.Image; ImageAlign = ContentAlignment.MiddleLeft; TextAlign = ContentAlignment.MiddleCenter; }
            base.OnPaint(e);
        }
    }

    public class SimpleButtonImageOptions
    {
        internal SimpleButton Owner;
        Image image;
        public Image Image { get => image; set { image = value; if (Owner != null) { Owner.Image = value; Owner.TextImageRelation = value == null ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText; } } }
        public ImageLocation Location { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions { Owner = this }; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public bool AllowFocus { get => TabStop; set => TabStop = value; }
        public SuperToolTip SuperTip { get; set; }
        public IStyleController StyleController { get; set; }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public bool InvertTouchScroll { get; set; }
        public int ScrollBarSmallChange { get => VerticalScroll.SmallChange; set => VerticalScroll.SmallChange = value; }
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ListBoxControl : ListBox
    {
        public new object DataSource { get => base.DataSource; set => base.DataSource = value == null || value is IList || value is IListSource ? value : ((IEnumerable)value).Cast<object>().ToList(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
    }

    public class CheckedListBoxControl : CheckedListBox
    {
        public CheckedListBoxControl() { base.ItemCheck += (s, e) => BeginInvoke(new Action(() => ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(e.Index, GetItemCheckState(e.Index))))); base.ItemCheck += (s, e) => { if (Items[e.Index] is CheckedListBoxItem i) i.CheckState = e.NewValue; }; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new event Controls.ItemCheckEventHandler ItemCheck;
        public int ItemCount => Items.Count;
        public IStyleController StyleController { get; set; }
        public new CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Items.Changed += Sync;
            Sync();
        }
        void Sync() { base.Items.Clear(); foreach (var i in Items) base.Items.Add(i, i.CheckState); }
        public void SetItemChecked(int index, bool value) { Items[index].CheckState = value ? CheckState.Checked : CheckState.Unchecked; if (index < base.Items.Count) base.SetItemChecked(index, value); }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        public object EditValue { get; set; }
        public Repository.RepositoryItem Properties { get; } = new Repository.RepositoryItem();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }
}
