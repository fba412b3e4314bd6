/*
 * Error message with an exception code, a send ID and an index, where UNKNOWN_INDEX is
 * UInt32.MaxValue and UNKNOWN_SENDID is 0.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_EXCEPTION : SIMCONNECT_RECV
    {
        public UInt32 dwException;
        public UInt32 dwIndex;
        public UInt32 dwSendID;
        public const UInt32 UNKNOWN_INDEX = 4294967295u;
        public const UInt32 UNKNOWN_SENDID = 0u;

        public SIMCONNECT_RECV_EXCEPTION()
        {
        }
    }
}
