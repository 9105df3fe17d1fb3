/*
 * Three-way answer to a confirmation question: yes, no or cancel.
 */
namespace Dratara.Rcp.Domain.Enumerations
{
    public enum ConfirmationResult
    {
        Yes, No, Cancel
    }
}
