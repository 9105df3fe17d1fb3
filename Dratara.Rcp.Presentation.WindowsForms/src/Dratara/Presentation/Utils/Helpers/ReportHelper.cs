using System.Drawing;
using DevExpress.XtraPrinting;

namespace Dratara.Presentation.Utils.Helpers
{
    public static class ReportHelper
    {
        /// <summary>
        /// Draws the footer of a printed grid: who made the report and when on the left, the
        /// footer text on the right.
        /// </summary>
        public static void LinkCreateMarginalFooterArea(object sender, BrickGraphics graph, string reportCreatedBy, string reportDateText, string footer)
        {
            graph.Font = new Font("Arial", 8);
            var width = graph.ClientPageSize.Width;
            var left = reportCreatedBy + " " + reportDateText;
            graph.DrawString(left, Color.Black, new RectangleF(new PointF(0, 0), graph.MeasureString(left)), BorderSide.None);
            var size = graph.MeasureString(footer);
            graph.DrawString(footer, Color.Black, new RectangleF(new PointF(width - size.Width, 0), size), BorderSide.None);
        }
    }
}
