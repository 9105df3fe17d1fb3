// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup and DevExpress.XtraEditors.Repository.RepositoryItemCollection.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += OnChanged; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue) => Items.FirstOrDefault(i => Equals(i.Value, editValue))?.Description ?? base.GetDisplayText(format, editValue);
        internal override BaseEdit CreateEditor() => new RadioGroup();
    }

    public class RepositoryItemCollection : NotifyList<RepositoryItem> { }
}
