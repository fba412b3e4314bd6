/*
 * Bit flags for setting data, with the same values as the client data set flags: DEFAULT 0, TAGGED
 * 1.
 */
using System;

namespace MivoVik.SimConnect
{
    [Flags]
    public enum SIMCONNECT_DATA_SET_FLAG
    {
        DEFAULT = 0,
        TAGGED = 1
    }
}
