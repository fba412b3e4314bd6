/*
 * Bit flags for creating client data, with READ_ONLY 1 as the only nonzero bit.
 */
using System;

namespace MivoVik.SimConnect
{
    [Flags]
    public enum SIMCONNECT_CREATE_CLIENT_DATA_FLAG
    {
        DEFAULT = 0,
        READ_ONLY = 1
    }
}
