/*
 * Hosts the calendar fields that CalendarFields builds inside one layout control, and routes every
 * view member to that one instance. Defaults and clearing go through Fill, values are read back
 * through its properties, and validation errors are shown against TxtName.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarAddView : AddView, ICalendarAddView
    {
        private LayoutControl layoutControl1;
        private CalendarFields _fields;

        public CalendarAddView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            var root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
            _fields = new CalendarFields(layoutControl1, root, 0);
            layoutControl1.Root = root;
            Controls.Add(layoutControl1);
            layoutControl1.BringToFront();
            Name = "CalendarAddView";
            Size = new Size(420, 180);
        }

        public void SetDefaultValues(Calendar calendar) => _fields.Fill(calendar);

        public string FullName => _fields.FullName;

        public int Year => _fields.Year;

        public string Description => _fields.Description;

        public override void ClearControls() => _fields.Fill(null);

        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, _fields.TxtName);
    }
}
