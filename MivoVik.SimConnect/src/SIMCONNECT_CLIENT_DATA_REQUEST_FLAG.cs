/*
 * Bit flags for client data requests, where CHANGED 1 and TAGGED 2 can combine to 3.
 */
using System;

namespace MivoVik.SimConnect
{
    [Flags]
    public enum SIMCONNECT_CLIENT_DATA_REQUEST_FLAG
    {
        DEFAULT = 0,
        CHANGED = 1,
        TAGGED = 2
    }
}
