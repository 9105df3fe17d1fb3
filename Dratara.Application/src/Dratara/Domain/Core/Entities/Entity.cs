namespace Dratara.Domain.Core.Entities
{
    /// <summary>
    /// Base of every stored entity: its key, the state the lists draw and the version that an
    /// update checks for optimistic concurrency.
    /// </summary>
    public abstract class Entity
    {
        public int ID { get; set; }

        public byte State { get; set; }

        public int Version { get; set; }

        public byte ConcurrencyState { get; set; }
    }
}
