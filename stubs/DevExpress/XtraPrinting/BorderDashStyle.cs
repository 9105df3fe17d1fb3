// Stand-in for DevExpress.XtraPrinting.BorderDashStyle: how a control's border is drawn.
namespace DevExpress.XtraPrinting
{
    public enum BorderDashStyle
    {
        Solid
    }
}
