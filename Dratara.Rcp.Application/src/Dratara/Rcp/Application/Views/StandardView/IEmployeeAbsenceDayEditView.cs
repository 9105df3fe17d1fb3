/*
 * Edit screen for an employee absence. FillAbsenceTypes supplies the choices, and the nullable
 * type and the two date bounds are read-write.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeAbsenceDayEditView : IEditView
    {
        void FillAbsenceTypes(IList<AbsenceType> absenceTypes);
        int? AbsenceTypeID { get; set; }
        DateTime DateFrom { get; set; }
        DateTime DateTo { get; set; }
    }
}
