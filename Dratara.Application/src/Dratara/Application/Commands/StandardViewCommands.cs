/*
 * View codes: Edit takes AppCommandID.Edit's value, which is 4.
 */
namespace Dratara.Application.Commands
{
    public enum StandardViewCommands
    {
        Edit = AppCommandID.Edit
    }
}
