/*
 * Short-typed code: OpenDocument equals AppCommandID.OpenDocument, both 12.
 */
namespace Dratara.Application.Commands
{
    public enum ApplicationCommands : short
    {
        OpenDocument = 12
    }
}
