/*
 * Details view for mail account settings, filled by one call with six values, with the port passed
 * as text.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmailAccountConfigDetailsView : IDetailsView
    {
        void FillControls(string serverSMTP, string port, string adressEmail, bool authenticationNedded, string login, string password);
    }
}
