/*
 * Describes one waypoint as a position, flags and an optional speed or throttle, with
 * InternalDataItem indices 0 to 5 running Latitude, Longitude, Altitude, Flags, ktsSpeed,
 * percentThrottle. The four constructors differ only in how many of these fields they fill, and
 * any field left out keeps its default of zero.
 */
using System;

namespace MivoVik.SimConnect
{
    [DataStruct]
    public class SIMCONNECT_DATA_WAYPOINT
    {
        [InternalDataItem(2)]
        public double Altitude;
        [InternalDataItem(3)]
        public SIMCONNECT_WAYPOINT_FLAGS Flags;
        [InternalDataItem(4)]
        public double ktsSpeed;
        [InternalDataItem(0)]
        public double Latitude;
        [InternalDataItem(1)]
        public double Longitude;
        [InternalDataItem(5)]
        public double percentThrottle;

        public SIMCONNECT_DATA_WAYPOINT()
        {
        }

        public SIMCONNECT_DATA_WAYPOINT(double Latitude, double Longitude, double Altitude)
        {
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            this.Altitude = Altitude;
            // Sets NONE explicitly, which equals the default of 0, so ktsSpeed and percentThrottle
            // stay 0.
            this.Flags = SIMCONNECT_WAYPOINT_FLAGS.NONE;
        }

        public SIMCONNECT_DATA_WAYPOINT(double Latitude, double Longitude, double Altitude, SIMCONNECT_WAYPOINT_FLAGS Flags)
        {
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            this.Altitude = Altitude;
            this.Flags = Flags;
        }

        /// <summary>
        /// Routes one value into speed or throttle according to the flags. With Flags =
        /// SPEED_REQUESTED | THROTTLE_REQUESTED (12), the value goes to ktsSpeed only, because
        /// speed is checked first. With neither bit set, the value is dropped and both fields stay
        /// 0.
        /// </summary>
        public SIMCONNECT_DATA_WAYPOINT(double Latitude, double Longitude, double Altitude, SIMCONNECT_WAYPOINT_FLAGS Flags, double SpeedOrThrottle)
        {
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            this.Altitude = Altitude;
            this.Flags = Flags;

            if ((this.Flags & SIMCONNECT_WAYPOINT_FLAGS.SPEED_REQUESTED) == SIMCONNECT_WAYPOINT_FLAGS.SPEED_REQUESTED)
                this.ktsSpeed = SpeedOrThrottle;
            else if ((this.Flags & SIMCONNECT_WAYPOINT_FLAGS.THROTTLE_REQUESTED) == SIMCONNECT_WAYPOINT_FLAGS.THROTTLE_REQUESTED)
                this.percentThrottle = SpeedOrThrottle;
        }

        public SIMCONNECT_DATA_WAYPOINT(double Latitude, double Longitude, double Altitude, SIMCONNECT_WAYPOINT_FLAGS Flags, double ktsSpeed, double percentThrottle)
        {
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            this.Altitude = Altitude;
            this.Flags = Flags;
            this.ktsSpeed = ktsSpeed;
            this.percentThrottle = percentThrottle;
        }
    }
}
