/*
 * Pairs a marker name with a state number; InternalDataItem puts the name at index 0, with a
 * second argument of 64, and the state at index 1.
 */
using System;

namespace MivoVik.SimConnect
{
    [DataStruct]
    public class SIMCONNECT_DATA_MARKERSTATE
    {
        [InternalDataItem(1)]
        public UInt32 dwMarkerState;
        [InternalDataItem(0, 64)]
        public String szMarkerName;

        public SIMCONNECT_DATA_MARKERSTATE()
        {
        }

        public SIMCONNECT_DATA_MARKERSTATE(String szMarkerName, UInt32 dwMarkerState)
        {
            this.szMarkerName = szMarkerName;
            this.dwMarkerState = dwMarkerState;
        }
    }
}
