// Stand-in for DevExpress.XtraEditors.ButtonEdit: a TextEdit with the Properties.Buttons beside the text.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Padding = Padding.Empty, Margin = Padding.Empty };
        public ButtonEdit() { Controls.Add(buttons); Inner?.BringToFront(); }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        protected override bool TextReadOnly => base.TextReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (buttons == null) return;
            buttons.Controls.Clear();
            // An empty Buttons collection still shows one Ellipsis button, which is never added to
            // Properties.Buttons; in DevExpress that default button is an item of the collection.
            var list = Properties.Buttons.Count == 0 && DefaultButton != null ? new[] { defaultButton ??= new EditorButton(DefaultButton.Value) } : Properties.Buttons.Where(b => b.Visible && !(OwnsComboButton && b.Kind == ButtonPredefines.Combo)).ToArray();
            foreach (var b in list)
            {
                var btn = new Button { Text = b.Image == null ? b.Glyph : "", Image = b.Image, Width = b.Width > 0 ? b.Width : 20, Margin = Padding.Empty, Font = new System.Drawing.Font(Font.FontFamily, 7f), Enabled = b.Enabled && Enabled, FlatStyle = FlatStyle.Flat, TabStop = false };
                if (!string.IsNullOrEmpty(b.Caption) && b.Image == null && b.Kind == ButtonPredefines.Glyph) btn.Width = TextRenderer.MeasureText(b.Caption, Font).Width + 10;
                btn.Height = Height;
                btn.Click += (s, e) => PerformClick(b);
                buttons.Controls.Add(btn);
            }
        }
        public void PerformClick(EditorButton button)
        {
            if (!Enabled) return;
            var e = new ButtonPressedEventArgs(button);
            // Both events fire together on click here, whereas DevExpress raises ButtonPressed on
            // mouse down.
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
            OnButtonClick(button);
        }
        EditorButton defaultButton;
        internal virtual bool OwnsComboButton => false;
        protected virtual ButtonPredefines? DefaultButton => ButtonPredefines.Ellipsis;
        protected virtual void OnButtonClick(EditorButton button) { }
        protected override void OnSizeChanged(System.EventArgs e) { base.OnSizeChanged(e); if (buttons != null) foreach (Control c in buttons.Controls) c.Height = Height; }
    }
}
