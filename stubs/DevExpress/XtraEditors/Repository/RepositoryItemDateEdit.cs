// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemDateEdit.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = EditFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = EditFormat.FormatString = "d"; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        internal override BaseEdit CreateEditor() => new DateEdit();
    }
}
