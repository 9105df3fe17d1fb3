/*
 * Bindable list of overtime types, raising BindingList change notifications for data-bound
 * controls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Domain.Collections
{
    public class OvertimeTypeCollection : BindingList<OvertimeType>
    {
        public OvertimeTypeCollection(IList<OvertimeType> list) : base(list)
        {
        }
    }
}
