/*
 * VOR record: the NDB record plus a localizer, a glide slope angle and a glide slope position,
 * with SIMCONNECT_VOR_FLAGS bits in Flags. The list message holds an array of VOR records.
 */
using System;

namespace MivoVik.SimConnect
{
    public class SIMCONNECT_DATA_FACILITY_VOR : SIMCONNECT_DATA_FACILITY_NDB
    {
        public float fGlideSlopeAngle;
        public SIMCONNECT_VOR_FLAGS Flags;
        public float fLocalizer;
        public double GlideAlt;
        public double GlideLat;
        public double GlideLon;

        public SIMCONNECT_DATA_FACILITY_VOR()
        {
        }
    }

    public class SIMCONNECT_RECV_VOR_LIST : SIMCONNECT_RECV_FACILITIES_LIST
    {
        public SIMCONNECT_DATA_FACILITY_VOR[] rgData;

        public SIMCONNECT_RECV_VOR_LIST()
        {
        }
    }
}
