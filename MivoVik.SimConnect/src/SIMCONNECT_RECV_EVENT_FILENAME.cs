/*
 * Event message that adds a file name string and a flags word.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_EVENT_FILENAME : SIMCONNECT_RECV_EVENT
    {
        public UInt32 dwFlags;
        public String szFileName;

        public SIMCONNECT_RECV_EVENT_FILENAME()
        {
        }
    }
}
