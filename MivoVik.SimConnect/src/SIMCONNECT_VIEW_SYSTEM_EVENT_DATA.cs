/*
 * View bit flags COCKPIT_2D 1, COCKPIT_VIRTUAL 2 and ORTHOGONAL 4, which can be combined.
 */
using System;

namespace MivoVik.SimConnect
{
    [Flags]
    public enum SIMCONNECT_VIEW_SYSTEM_EVENT_DATA
    {
        COCKPIT_2D = 1,
        COCKPIT_VIRTUAL = 2,
        ORTHOGONAL = 4
    }
}
