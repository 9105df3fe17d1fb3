/*
 * Two command codes of the employee absence day details screen, mapped onto shared RcpCommands
 * values.
 */
namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public enum EmployeeAbsenceDayDetailsViewCommandCodes
    {
        ReviseCurrentDefinition = RcpCommands.ReviseCurrentDefinition,
        MakeSnapshot = RcpCommands.MakeSnapshot
    }
}
