/*
 * Uses uint because LOWEST, 4,000,000,000, exceeds int.MaxValue of 2,147,483,647. The values
 * ascend HIGHEST, HIGHEST_MASKABLE, STANDARD, DEFAULT, LOWEST.
 */
namespace MivoVik.SimConnect
{
    public enum SIMCONNECT_GROUP_PRIORITY : uint
    {
        DEFAULT = 2000000000,
        HIGHEST = 1,
        HIGHEST_MASKABLE = 10000000,
        LOWEST = 4000000000,
        STANDARD = 1900000000
    }
}
