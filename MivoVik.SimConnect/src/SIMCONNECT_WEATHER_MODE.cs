/*
 * Weather modes numbered THEME 0, RWW 1, CUSTOM 2 and GLOBAL 3.
 */
namespace MivoVik.SimConnect
{
    public enum SIMCONNECT_WEATHER_MODE
    {
        THEME,
        RWW,
        CUSTOM,
        GLOBAL
    }
}
