namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Which copy of a conflicting entity a row shows.
    /// </summary>
    public enum OptimisticConcurrencyState : byte
    {
        Orginal = 1,
        Current = 2,
        Stored = 3
    }
}
