// Stand-in for DevExpress.XtraGrid.Views.Base.GridViewAppearances.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }
}
