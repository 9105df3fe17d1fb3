/*
 * Wraps small colour helpers: an ARGB int to Color, and a lightness test that is true when HSL
 * brightness is above 0.5. It also lightens a colour through ControlPaint.Light by the given
 * fraction.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Presentation.Utils.Helpers
{
    public static class ColorHelper
    {
        public static Color FromArgb(int argb) => Color.FromArgb(argb);

        public static bool IsLight(Color color) => color.GetBrightness() > 0.5f;

        public static Color LightWithApproximation(Color color, double percent) => ControlPaint.Light(color, (float)percent);
    }
}
