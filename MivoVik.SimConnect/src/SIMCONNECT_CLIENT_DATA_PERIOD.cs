/*
 * Lists client data update periods, with implicit values from NEVER 0 to SECOND 4.
 */
namespace MivoVik.SimConnect
{
    public enum SIMCONNECT_CLIENT_DATA_PERIOD
    {
        NEVER,
        ONCE,
        VISUAL_FRAME,
        ON_SET,
        SECOND
    }
}
