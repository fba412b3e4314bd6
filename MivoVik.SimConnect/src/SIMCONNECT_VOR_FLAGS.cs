/*
 * One bit per VOR feature, from 1 to 8, so a value of 12 means glide slope plus DME.
 */
using System;

namespace MivoVik.SimConnect
{
    [Flags]
    public enum SIMCONNECT_VOR_FLAGS
    {
        SIMCONNECT_RECV_ID_VOR_LIST_HAS_DME = 8,
        SIMCONNECT_RECV_ID_VOR_LIST_HAS_GLIDE_SLOPE = 4,
        SIMCONNECT_RECV_ID_VOR_LIST_HAS_LOCALIZER = 2,
        SIMCONNECT_RECV_ID_VOR_LIST_HAS_NAV_SIGNAL = 1
    }
}
