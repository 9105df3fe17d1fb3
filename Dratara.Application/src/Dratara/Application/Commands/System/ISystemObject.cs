/*
 * Empty interface that declares no members for its implementers.
 */
namespace Dratara.Application.Commands.System
{
    public interface ISystemObject
    {
    }
}
