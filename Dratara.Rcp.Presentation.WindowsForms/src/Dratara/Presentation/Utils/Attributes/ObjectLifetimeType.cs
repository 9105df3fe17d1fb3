/*
 * Names object lifetime kinds; Factory is its only value.
 */
namespace Dratara.Presentation.Utils.Attributes
{
    public enum ObjectLifetimeType
    {
        Factory
    }
}
