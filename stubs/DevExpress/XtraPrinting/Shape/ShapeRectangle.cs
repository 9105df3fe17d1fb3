// Stand-in for DevExpress.XtraPrinting.Shape.ShapeRectangle and its base ShapeBase: the kind of shape an XRShape draws.
namespace DevExpress.XtraPrinting.Shape
{
    public abstract class ShapeBase
    {
    }

    public class ShapeRectangle : ShapeBase
    {
    }
}
