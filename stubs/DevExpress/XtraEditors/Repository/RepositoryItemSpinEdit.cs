// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit.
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
    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
        internal override BaseEdit CreateEditor() => new SpinEdit();
    }
}
