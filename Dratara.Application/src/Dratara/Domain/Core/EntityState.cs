namespace Dratara.Domain.Core
{
    /// <summary>
    /// The row state that lists draw and that the views set on an entity's State.
    /// </summary>
    public static class EntityState
    {
        public const byte Unchanged = 0;
        public const byte Added = 1;
        public const byte Modified = 2;
        public const byte DeletedByAnotherUser = 3;
        public const byte Deleted = 4;
    }
}
