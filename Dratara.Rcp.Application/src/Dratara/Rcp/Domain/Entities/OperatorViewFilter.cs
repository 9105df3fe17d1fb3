/*
 * A saved grid filter of one operator for one view, with its filter text and sort column and
 * order.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class OperatorViewFilter : Entity
    {
        public int OperatorID { get; set; }
        public string ViewName { get; set; }
        public string Name { get; set; }
        public string Filter { get; set; }
        public string SortColumnName { get; set; }
        public short SortColumnOrder { get; set; }
    }
}
