// Stand-in for DevExpress.LookAndFeel.LookAndFeelHelper.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public static class LookAndFeelHelper
    {
        /// <summary>
        /// Returns the color unchanged and ignores the look and feel. DevExpress instead maps
        /// system colors to the active skin's colors.
        /// </summary>
        public static Color GetSystemColor(UserLookAndFeel lookAndFeel, Color color) => color;
    }
}
