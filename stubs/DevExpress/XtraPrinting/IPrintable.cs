// Stand-in for DevExpress.XtraPrinting.IPrintable: a control the report links can print.
namespace DevExpress.XtraPrinting
{
    public interface IPrintable
    {
    }
}
