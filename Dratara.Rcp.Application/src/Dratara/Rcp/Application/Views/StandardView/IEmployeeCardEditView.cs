/*
 * Edit screen for an employee card, exposing the card number as read-write text.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeCardEditView : IEditView
    {
        string Number { get; set; }
    }
}
