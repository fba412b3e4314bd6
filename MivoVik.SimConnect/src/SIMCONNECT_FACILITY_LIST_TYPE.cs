/*
 * Facility kinds numbered 0 to 3, with COUNT at 4 equal to the number of kinds before it.
 */
namespace MivoVik.SimConnect
{
    public enum SIMCONNECT_FACILITY_LIST_TYPE
    {
        AIRPORT,
        WAYPOINT,
        NDB,
        VOR,
        COUNT
    }
}
