// Stand-in for DevExpress.XtraPrinting.ImageSizeMode: how a report picture fits its box.
namespace DevExpress.XtraPrinting
{
    public enum ImageSizeMode
    {
        StretchImage
    }
}
