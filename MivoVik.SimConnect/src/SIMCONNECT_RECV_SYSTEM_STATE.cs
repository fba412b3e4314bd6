/*
 * Message keyed by request ID that has integer, float and string value fields side by side.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_SYSTEM_STATE : SIMCONNECT_RECV
    {
        public UInt32 dwInteger;
        public UInt32 dwRequestID;
        public float fFloat;
        public String szString;

        public SIMCONNECT_RECV_SYSTEM_STATE()
        {
        }
    }
}
