/*
 * Event message that carries a lap index along with the shared race result record.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_EVENT_RACE_LAP : SIMCONNECT_RECV_EVENT
    {
        public UInt32 dwLapIndex;
        public SIMCONNECT_DATA_RACE_RESULT RacerData;

        public SIMCONNECT_RECV_EVENT_RACE_LAP()
        {
        }
    }
}
