// The report images. A blank placeholder: the first commit holds no image files.
using System.Drawing;

namespace Dratara.Rcp.Application.Presenters.StandardView.Properties
{
    public static class Resources
    {
        public static Bitmap logo_blue => new Bitmap(120, 40);
    }
}
