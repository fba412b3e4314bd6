/*
 * Base received message holding an ID and a version, which subclasses extend.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV
    {
        public SIMCONNECT_RECV_ID dwID;
        public UInt32 dwVersion;

        public SIMCONNECT_RECV()
        {
        }
    }
}
