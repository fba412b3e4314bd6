/*
 * Defines the airport record, which the waypoint, NDB and VOR records build on, and a
 * facilities-list message that carries an array of airport records.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_DATA_FACILITY_AIRPORT
    {
        public double Altitude;
        public String Icao;
        public double Latitude;
        public double Longitude;

        public SIMCONNECT_DATA_FACILITY_AIRPORT()
        {
        }
    }

    public class SIMCONNECT_RECV_AIRPORT_LIST : SIMCONNECT_RECV_FACILITIES_LIST
    {
        public SIMCONNECT_DATA_FACILITY_AIRPORT[] rgData;

        public SIMCONNECT_RECV_AIRPORT_LIST()
        {
        }
    }
}
