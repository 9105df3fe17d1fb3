// Stand-in for DevExpress.XtraGrid.Views.Base.OptionsColumnLayout.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreLayout { get; set; } = true;
        public bool StoreAppearance { get; set; }
    }
}
