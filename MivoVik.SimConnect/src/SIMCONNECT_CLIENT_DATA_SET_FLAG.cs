/*
 * Bit flags for setting client data, where DEFAULT 0 sets no bit and TAGGED is bit 1.
 */
using System;

namespace MivoVik.SimConnect
{
    [Flags]
    public enum SIMCONNECT_CLIENT_DATA_SET_FLAG
    {
        DEFAULT = 0,
        TAGGED = 1
    }
}
