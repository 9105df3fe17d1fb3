/*
 * Short-typed code: Add equals AppCommandID.Add, both 3.
 */
namespace Dratara.Application.Commands
{
    public enum BTreeViewCommands : short
    {
        Add = 3
    }
}
