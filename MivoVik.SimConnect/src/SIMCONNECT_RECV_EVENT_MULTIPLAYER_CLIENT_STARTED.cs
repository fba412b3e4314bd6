/*
 * Event message with no fields beyond the base event's, told apart by its type alone.
 */
namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_EVENT_MULTIPLAYER_CLIENT_STARTED : SIMCONNECT_RECV_EVENT
    {
        public SIMCONNECT_RECV_EVENT_MULTIPLAYER_CLIENT_STARTED()
        {
        }
    }
}
