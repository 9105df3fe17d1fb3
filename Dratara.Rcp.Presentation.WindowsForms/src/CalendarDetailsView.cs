/*
 * Shows a calendar's name, year and description read-only. CalendarFields are placed 41 pixels
 * down in the inherited layout group, and clearing fills them from null.
 */
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarDetailsView : DetailsView, ICalendarDetailsView
    {
        private CalendarFields _fields;

        public CalendarDetailsView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            _fields = new CalendarFields(layoutControl1, layoutControlGroup1, 41);
            _fields.TxtName.Properties.ReadOnly = _fields.SpinYear.Properties.ReadOnly = _fields.TxtDescription.Properties.ReadOnly = true;
            Name = "CalendarDetailsView";
        }

        public void FillControls(Calendar calendar) => _fields.Fill(calendar);

        public override void ClearControls() => _fields.Fill(null);
    }
}
