/*
 * Message with two strings: szReservedKey and szChoiceReserved.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_RECV_RESERVED_KEY : SIMCONNECT_RECV
    {
        public String szChoiceReserved;
        public String szReservedKey;

        public SIMCONNECT_RECV_RESERVED_KEY()
        {
        }
    }
}
