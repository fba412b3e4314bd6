/*
 * Sound event bit flags, with MASTER 1 as the only bit defined.
 */
using System;

namespace MivoVik.SimConnect
{
    [Flags]
    public enum SIMCONNECT_SOUND_SYSTEM_EVENT_DATA
    {
        MASTER = 1
    }
}
