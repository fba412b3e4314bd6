/*
 * Event message that also records the SIMCONNECT_SIMOBJECT_TYPE of the object.
 */
namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE : SIMCONNECT_RECV_EVENT
    {
        public SIMCONNECT_SIMOBJECT_TYPE eObjType;

        public SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE()
        {
        }
    }
}
