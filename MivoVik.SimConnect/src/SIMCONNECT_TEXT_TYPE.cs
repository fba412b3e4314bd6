/*
 * Text kinds whose high byte picks the group, 0x00 SCROLL, 0x01 PRINT and 0x02 MENU. The low byte
 * picks a colour shared by both the SCROLL and PRINT groups, so RED is 0x02 in both SCROLL_RED
 * 0x0002 and PRINT_RED 0x0102.
 */
namespace MivoVik.SimConnect
{
    public enum SIMCONNECT_TEXT_TYPE
    {
        MENU = 0x0200,
        PRINT_BLACK = 0x0100,
        PRINT_BLUE = 0x0104,
        PRINT_CYAN = 0x0107,
        PRINT_GREEN = 0x0103,
        PRINT_MAGENTA = 0x0106,
        PRINT_RED = 0x0102,
        PRINT_WHITE = 0x0101,
        PRINT_YELLOW = 0x0105,
        SCROLL_BLACK = 0x0000,
        SCROLL_BLUE = 0x0004,
        SCROLL_CYAN = 0x0007,
        SCROLL_GREEN = 0x0003,
        SCROLL_MAGENTA = 0x0006,
        SCROLL_RED = 0x0002,
        SCROLL_WHITE = 0x0001,
        SCROLL_YELLOW = 0x0005
    }
}
