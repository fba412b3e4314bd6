/*
 * Event bit flags: FAST_REPEAT_TIMER 1, SLOW_REPEAT_TIMER 2 and GROUPID_IS_PRIORITY 16 are
 * separate bits.
 */
using System;

namespace MivoVik.SimConnect
{
    [Flags]
    public enum SIMCONNECT_EVENT_FLAG
    {
        DEFAULT = 0,
        FAST_REPEAT_TIMER = 1,
        GROUPID_IS_PRIORITY = 16,
        SLOW_REPEAT_TIMER = 2
    }
}
