/*
 * NDB record: the waypoint record plus a UInt32 fFrequency, and itself extended by the VOR record.
 * The list message holds an array of NDB records.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_DATA_FACILITY_NDB : SIMCONNECT_DATA_FACILITY_WAYPOINT
    {
        public UInt32 fFrequency;

        public SIMCONNECT_DATA_FACILITY_NDB()
        {
        }
    }

    public class SIMCONNECT_RECV_NDB_LIST : SIMCONNECT_RECV_FACILITIES_LIST
    {
        public SIMCONNECT_DATA_FACILITY_NDB[] rgData;

        public SIMCONNECT_RECV_NDB_LIST()
        {
        }
    }
}
