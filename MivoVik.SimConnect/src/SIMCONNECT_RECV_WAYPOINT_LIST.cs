/*
 * Waypoint record: the airport record plus a float fMagVar, and the base of the NDB record. The
 * list message holds an array of waypoint records.
 */
namespace MivoVik.SimConnect
{
    public class SIMCONNECT_DATA_FACILITY_WAYPOINT : SIMCONNECT_DATA_FACILITY_AIRPORT
    {
        public float fMagVar;

        public SIMCONNECT_DATA_FACILITY_WAYPOINT()
        {
        }
    }

    public class SIMCONNECT_RECV_WAYPOINT_LIST : SIMCONNECT_RECV_FACILITIES_LIST
    {
        public SIMCONNECT_DATA_FACILITY_WAYPOINT[] rgData;

        public SIMCONNECT_RECV_WAYPOINT_LIST()
        {
        }
    }
}
