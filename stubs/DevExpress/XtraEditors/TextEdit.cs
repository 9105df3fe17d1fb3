// Stand-in for DevExpress.XtraEditors.TextEdit on a TextBox.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A MaxLength of 0 caps the text box at 32767 characters, whereas in DevExpress a MaxLength of
    /// 0 means the length has no limit.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        protected TextBox Box => Inner as TextBox;
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        protected override Control CreateInner()
        {
            var t = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            t.TextChanged += (s, e) => { if (!Pushing && Editing) SetValueFromInner(FromBox()); };
            t.Enter += (s, e) => { if (EditValue == null && !TextReadOnly) Push(() => t.Text = ""); };
            t.Leave += (s, e) => { if (!Pushing) { SetValueFromInner(FromBox()); ShowValue(); } };
            t.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && !t.Multiline) { SetValueFromInner(FromBox()); ShowValue(); } };
            return t;
        }
        object FromBox() => EditValue == null && Box.Text == Properties.NullText ? null : ParseText(Box.Text);
        protected virtual bool Editing => true;
        protected virtual object ParseText(string text) => text;
        protected virtual bool TextReadOnly => Properties.ReadOnly;
        protected override void ApplyProperties()
        {
            if (Box == null) return;
            Box.ReadOnly = TextReadOnly;
            Box.PasswordChar = Properties.PasswordChar;
            Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
        }
        protected override void ShowValue()
        {
            if (Box == null || (Box.Focused && Equals(FromBox(), EditValue))) return;
            Push(() => Box.Text = EditValue == null || EditValue is DBNull ? (Box.Focused ? "" : Properties.NullText ?? "") : EditValue is string s ? s : Properties.GetDisplayText(EditValue));
        }
        public override string Text { get => Box?.Text ?? base.Text; set => EditValue = value; }
    }
}
