/*
 * Adds tab switching by index, a date range and work-mode-dependent control visibility to the
 * master-details view, plus its localizable texts.
 */
using System;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeMasterDetailsView : IMasterDetailsView, IEmployeeMasterDetailsViewLocalizableElements
    {
        void SetTabAsActive(int idTab);
        void SetDateRange(DateTime from, DateTime to);
        void SetControlsVisibility(WorkMode.RcpMasterWorkModeTypes workmode);
    }
}
