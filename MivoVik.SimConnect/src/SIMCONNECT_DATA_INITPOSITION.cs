/*
 * Holds a starting position and attitude as plain fields: latitude, longitude, altitude, pitch,
 * bank, heading, an on-ground switch and an airspeed. The fields are declared alphabetically, but
 * their InternalDataItem indices run 0 to 7 in the full constructor's parameter order, from
 * Latitude to Airspeed.
 */
using System;

namespace MivoVik.SimConnect
{
    [DataStruct]
    public class SIMCONNECT_DATA_INITPOSITION
    {
        [InternalDataItem(7)]
        public UInt32 Airspeed;
        [InternalDataItem(2)]
        public double Altitude;
        [InternalDataItem(4)]
        public double Bank;
        [InternalDataItem(5)]
        public double Heading;
        [InternalDataItem(0)]
        public double Latitude;
        [InternalDataItem(1)]
        public double Longitude;
        [InternalDataItem(6)]
        public bool OnGround;
        [InternalDataItem(3)]
        public double Pitch;

        /// <summary>
        /// Leaves every field at its default of zero or false, for callers that set fields one by
        /// one.
        /// </summary>
        public SIMCONNECT_DATA_INITPOSITION()
        {
        }

        public SIMCONNECT_DATA_INITPOSITION(double Latitude, double Longitude, double Altitude, double Pitch, double Bank, double Heading, bool OnGround, UInt32 Airspeed)
        {
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            this.Altitude = Altitude;
            this.Pitch = Pitch;
            this.Bank = Bank;
            this.Heading = Heading;
            this.OnGround = OnGround;
            this.Airspeed = Airspeed;
        }
    }
}
