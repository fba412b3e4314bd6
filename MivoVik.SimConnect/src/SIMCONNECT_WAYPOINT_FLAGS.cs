/*
 * Waypoint bit flags in two ranges, 4 to 32 and 2^20 to 2^22, so SPEED_REQUESTED | REVERSE is
 * 2097156.
 */
using System;

namespace MivoVik.SimConnect
{
    [Flags]
    public enum SIMCONNECT_WAYPOINT_FLAGS
    {
        NONE = 0,
        SPEED_REQUESTED = 4,
        THROTTLE_REQUESTED = 8,
        ALTITUDE_IS_AGL = 32,
        COMPUTE_VERTICAL_SPEED = 16,
        ON_GROUND = 1048576,
        REVERSE = 2097152,
        WRAP_TO_FIRST = 4194304
    }
}
