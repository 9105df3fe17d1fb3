// Stand-in for DevExpress.Utils.SerializableAppearanceObject.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : AppearanceObject { }
}
