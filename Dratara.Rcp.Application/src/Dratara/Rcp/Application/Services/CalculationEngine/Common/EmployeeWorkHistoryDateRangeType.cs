/*
 * Whether a work history range was chosen as a month or a free range.
 */
namespace Dratara.Rcp.Application.Services.CalculationEngine.Common
{
    public enum EmployeeWorkHistoryDateRangeType
    {
        Month, Range
    }
}
