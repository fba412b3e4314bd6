/*
 * Object kinds numbered by declaration order, from USER 0 through GROUND 5.
 */
namespace MivoVik.SimConnect
{
    public enum SIMCONNECT_SIMOBJECT_TYPE
    {
        USER,
        ALL,
        AIRCRAFT,
        HELICOPTER,
        BOAT,
        GROUND
    }
}
