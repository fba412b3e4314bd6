/*
 * Base of the facility list messages, holding a request ID, an array size, dwentrynumber and
 * dwoutof.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_FACILITIES_LIST : SIMCONNECT_RECV
    {
        public UInt32 dwArraySize;
        public UInt32 dwentrynumber;
        public UInt32 dwoutof;
        public UInt32 dwRequestID;

        public SIMCONNECT_RECV_FACILITIES_LIST()
        {
        }
    }
}
