// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit.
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
    /// RaiseButtonClick fires ButtonPressed and then ButtonClick in one go for the same event,
    /// whereas DevExpress raises ButtonPressed when a button goes down and ButtonClick when it is
    /// clicked.
    /// </summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Changed += OnChanged; }
        TextEditStyles style;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; OnChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
        internal override BaseEdit CreateEditor() => new ButtonEdit();
    }
}
