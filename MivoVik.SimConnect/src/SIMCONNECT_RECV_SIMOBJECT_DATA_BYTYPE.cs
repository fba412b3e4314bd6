/*
 * By-type data message whose fields are identical to the shared data message base.
 */
namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE : SIMCONNECT_RECV_DATA_BASE
    {
        public SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE()
        {
        }
    }
}
