/*
 * A toolbar with five standard buttons, created with no glyphs. The buttons are public fields so
 * the owning view can wire their clicks. The properties read and write the glyph or visibility of
 * a single button.
 */
using System.Drawing;
using DevExpress.XtraBars;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// The toolbar of a details view: edit, delete, refresh, print and help.
    /// </summary>
    public class DetailControlToolbar : ControlToolbar
    {
        public BarButtonItem btnEdit;
        public BarButtonItem btnDelete;
        public BarButtonItem btnRefresh;
        public BarButtonItem btnPrint;
        public BarButtonItem btnHelp;

        public DetailControlToolbar()
        {
            // The creation order here is the left-to-right order on the bar.
            btnEdit = CreateButton("Edit", null);
            btnDelete = CreateButton("Delete", null);
            btnRefresh = CreateButton("Refresh", null);
            btnPrint = CreateButton("Print", null);
            btnHelp = CreateButton("Help", null);
        }

        public Image EditButtonGlyph { get => btnEdit.Glyph; set => btnEdit.Glyph = value; }

        public BarItemVisibility EditButtonVisibility { get => btnEdit.Visibility; set => btnEdit.Visibility = value; }

        public BarItemVisibility DeleteButtonVisibility { get => btnDelete.Visibility; set => btnDelete.Visibility = value; }

        public BarItemVisibility RefreshButtonVisibility { get => btnRefresh.Visibility; set => btnRefresh.Visibility = value; }

        public BarItemVisibility PrintButtonVisibility { get => btnPrint.Visibility; set => btnPrint.Visibility = value; }

        public BarItemVisibility HelpButtonVisibility { get => btnHelp.Visibility; set => btnHelp.Visibility = value; }
    }
}
