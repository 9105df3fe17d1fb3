namespace Dratara.Rcp.Domain.Entities
{
    /// <summary>A report definition row's state, as Dratara.Domain.Core.EntityState numbers it.</summary>
    public enum ReportDefinitionState : byte
    {
        Unchanged = 0,
        Added = 1,
        Modified = 2,
        DeletedByAnotherUser = 3,
        Deleted = 4
    }
}
