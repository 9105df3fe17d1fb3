/*
 * Bindable list of report definitions, raising BindingList change notifications for data-bound
 * controls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Domain.Collections
{
    public class ReportDefinitionCollection : BindingList<ReportDefinition>
    {
        public ReportDefinitionCollection(IList<ReportDefinition> list) : base(list)
        {
        }
    }
}
