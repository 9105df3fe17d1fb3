// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit.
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
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;
        internal override BaseEdit CreateEditor() => new MemoEdit();
    }
}
