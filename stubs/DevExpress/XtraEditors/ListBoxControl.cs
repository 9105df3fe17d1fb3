// Stand-in for DevExpress.XtraEditors.ListBoxControl.
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : ListBox
    {
        public ListBoxControl() => BindingContext = new BindingContext();
        public new object DataSource { get => base.DataSource; set => base.DataSource = value == null || value is IList || value is IListSource ? value : ((IEnumerable)value).Cast<object>().ToList(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only stored here: the border drawn stays the ListBox default, whereas DevExpress draws
        /// the chosen BorderStyles value.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
    }
}
