/*
 * Event message that adds the frame rate and sim speed as floats.
 */
namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_EVENT_FRAME : SIMCONNECT_RECV_EVENT
    {
        public float fFrameRate;
        public float fSimSpeed;

        public SIMCONNECT_RECV_EVENT_FRAME()
        {
        }
    }
}
