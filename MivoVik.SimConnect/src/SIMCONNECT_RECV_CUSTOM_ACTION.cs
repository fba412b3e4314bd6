/*
 * Event message extended with dwWaitForCompletion, an instance Guid and a string payload.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_CUSTOM_ACTION : SIMCONNECT_RECV_EVENT
    {
        public UInt32 dwWaitForCompletion;
        public Guid GuidInstanceId;
        public String szPayLoad;

        public SIMCONNECT_RECV_CUSTOM_ACTION()
        {
        }
    }
}
