/*
 * Builds the absence type master-details view by handing a new list view, a new details view and
 * the text "Absence types" to the base constructor.
 */
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class AbsenceTypeMasterDetailsView : TypeMasterDetailsView, IAbsenceTypeMasterDetailsView
    {
        public AbsenceTypeMasterDetailsView() : base(new AbsenceTypeListView(), new AbsenceTypeDetailsView(), "Absence types")
        {
        }
    }
}
