/*
 * Update periods 0 to 4, like the client data periods but with SIM_FRAME at 3 in place of ON_SET.
 */
namespace MivoVik.SimConnect
{
    public enum SIMCONNECT_PERIOD
    {
        NEVER,
        ONCE,
        VISUAL_FRAME,
        SIM_FRAME,
        SECOND
    }
}
