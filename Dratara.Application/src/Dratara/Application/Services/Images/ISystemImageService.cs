/*
 * Marker interface for the system image service; it declares no members.
 */
namespace Dratara.Application.Services.Images
{
    public interface ISystemImageService
    {
    }
}
