/*
 * Holder of the enumeration of work modes, whose values the work mode selection dialog offers.
 */
namespace Dratara.Rcp.Domain.Enumerations
{
    public static class WorkMode
    {
        public enum RcpMasterWorkModeTypes
        {
            Standalone, Master, RcpMaster, Server, Client, Admin, ServiceSupport, Reporter, EnterpriseMaster, MultiSettlementsMaster, EventsControllingMaster, WorkMode_Demo
        }
    }
}
