/*
 * Defines two messages keyed by request ID: a weather observation with its szMetar text, and a
 * cloud state whose rgData bytes are left undecoded here.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_WEATHER_OBSERVATION : SIMCONNECT_RECV
    {
        public UInt32 dwRequestID;
        public String szMetar;

        public SIMCONNECT_RECV_WEATHER_OBSERVATION()
        {
        }
    }

    public class SIMCONNECT_RECV_CLOUD_STATE : SIMCONNECT_RECV
    {
        public UInt32 dwRequestID;
        public Byte[] rgData;

        public SIMCONNECT_RECV_CLOUD_STATE()
        {
        }
    }
}
