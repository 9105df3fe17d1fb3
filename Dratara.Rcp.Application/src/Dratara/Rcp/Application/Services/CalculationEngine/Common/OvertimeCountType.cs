namespace Dratara.Rcp.Application.Services.CalculationEngine.Common
{
    /// <summary>
    /// How an overtime range is counted: CalendarDayTypeOvertime.OvertimeCountType, or for every
    /// range of a day type its OvertimeCalcType when set.
    /// </summary>
    public enum OvertimeCountType : byte
    {
        Exact, FullHours, HalfHours
    }
}
