/*
 * Mission outcomes with implicit values FAILED 0, CRASHED 1 and SUCCEEDED 2.
 */
namespace MivoVik.SimConnect
{
    public enum SIMCONNECT_MISSION_END
    {
        FAILED,
        CRASHED,
        SUCCEEDED
    }
}
