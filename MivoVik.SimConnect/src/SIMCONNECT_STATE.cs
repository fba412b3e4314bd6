/*
 * Two-value switch with OFF 0 and ON 1.
 */
namespace MivoVik.SimConnect
{
    public enum SIMCONNECT_STATE
    {
        OFF,
        ON
    }
}
