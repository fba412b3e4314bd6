/*
 * Defines a racer's result record and an event message that pairs it with a racer number. The
 * record holds its times as doubles, its flags and counts as UInt32, a mission Guid and name
 * strings. The race lap event reuses the same record.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_DATA_RACE_RESULT
    {
        public UInt32 dwIsDisqualified;
        public UInt32 dwNumberOfRacers;
        public double fPenaltyTime;
        public double fTotalTime;
        public Guid MissionGUID;
        public String szAircraft;
        public String szPlayerName;
        public String szPlayerRole;
        public String szSessionType;

        public SIMCONNECT_DATA_RACE_RESULT()
        {
        }
    }

    public class SIMCONNECT_RECV_EVENT_RACE_END : SIMCONNECT_RECV_EVENT
    {
        public UInt32 dwRacerNumber;
        public SIMCONNECT_DATA_RACE_RESULT RacerData;

        public SIMCONNECT_RECV_EVENT_RACE_END()
        {
        }
    }
}
