/*
 * Quit message with no fields beyond the base ID and version.
 */
namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_QUIT : SIMCONNECT_RECV
    {
        public SIMCONNECT_RECV_QUIT()
        {
        }
    }
}
