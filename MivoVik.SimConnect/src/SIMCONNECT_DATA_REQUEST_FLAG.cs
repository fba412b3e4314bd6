/*
 * Bit flags for data requests, with the same values as the client data request flags: DEFAULT 0,
 * CHANGED 1, TAGGED 2.
 */
using System;

namespace MivoVik.SimConnect
{
    [Flags]
    public enum SIMCONNECT_DATA_REQUEST_FLAG
    {
        DEFAULT = 0,
        CHANGED = 1,
        TAGGED = 2
    }
}
