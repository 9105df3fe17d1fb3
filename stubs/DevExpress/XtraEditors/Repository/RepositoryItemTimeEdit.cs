// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit() { DisplayFormat.FormatType = EditFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = EditFormat.FormatString = "t"; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue is TimeSpan ts) editValue = DateTime.MinValue + ts;
            var f = format ?? DisplayFormat;
            if (editValue is DateTime d && !string.IsNullOrEmpty(Mask.EditMask) && Mask.UseMaskAsDisplayFormat) return d.ToString(Mask.EditMask);
            return base.GetDisplayText(f, editValue);
        }
        internal override BaseEdit CreateEditor() => new TimeEdit();
    }
}
