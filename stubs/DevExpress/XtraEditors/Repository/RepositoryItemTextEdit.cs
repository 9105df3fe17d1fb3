// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        char passwordChar;
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        internal override BaseEdit CreateEditor() => new TextEdit();
    }
}
