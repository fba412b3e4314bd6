/*
 * Event message with data, event and group IDs, where UNKNOWN_GROUP equals UInt32.MaxValue,
 * 4294967295.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_EVENT : SIMCONNECT_RECV
    {
        public UInt32 dwData;
        public UInt32 uEventID;
        public UInt32 uGroupID;
        public const UInt32 UNKNOWN_GROUP = 4294967295u;

        public SIMCONNECT_RECV_EVENT()
        {
        }
    }
}
