/*
 * Defines the shared data message base, with request, object, define and paging fields, and the
 * simobject data message, which adds nothing to it. The payload dwData is typed Object, so any
 * shape fits.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_DATA_BASE : SIMCONNECT_RECV
    {
        public Object dwData;
        public UInt32 dwDefineCount;
        public UInt32 dwDefineID;
        public UInt32 dwentrynumber;
        /// <summary>
        /// Typed with the simobject request flags even in the client data subclass; both flag enums
        /// use the same values 0, 1 and 2.
        /// </summary>
        public SIMCONNECT_DATA_REQUEST_FLAG dwFlags;
        public UInt32 dwObjectID;
        public UInt32 dwoutof;
        public UInt32 dwRequestID;
    }

    public class SIMCONNECT_RECV_SIMOBJECT_DATA : SIMCONNECT_RECV_DATA_BASE
    {
        public SIMCONNECT_RECV_SIMOBJECT_DATA()
        {
        }
    }
}
