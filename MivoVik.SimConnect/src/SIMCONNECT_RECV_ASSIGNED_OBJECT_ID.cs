/*
 * Message that adds an object ID and a request ID to the base ID and version.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_ASSIGNED_OBJECT_ID : SIMCONNECT_RECV
    {
        public UInt32 dwObjectID;
        public UInt32 dwRequestID;

        public SIMCONNECT_RECV_ASSIGNED_OBJECT_ID()
        {
        }
    }
}
