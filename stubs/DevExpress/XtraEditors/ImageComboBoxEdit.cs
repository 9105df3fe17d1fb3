// Stand-in for DevExpress.XtraEditors.ImageComboBoxEdit: a ComboBoxEdit listing item descriptions and holding the item value.
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemImageComboBox();
        protected override bool ListOnly => true;
        /// <summary>
        /// ImageIndex is ignored, so entries show only the description, where DevExpress draws each
        /// item's image beside its text.
        /// </summary>
        internal override IEnumerable<ListCombo.Entry> Entries() => Properties.Items.Select(i => new ListCombo.Entry { Item = i, Value = i.Value, Text = i.Description });
    }
}
