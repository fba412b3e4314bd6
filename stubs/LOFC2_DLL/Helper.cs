// Stands in for the LOFC2 adapter library: Helper's distance between two telemetry positions.
using System;

namespace LOFC2_DLL
{
    public static class Helper
    {
        /// <summary>Great-circle distance in metres between two points given in degrees (haversine).</summary>
        public static double getDistance(double lon1, double lat1, double lon2, double lat2)
        {
            const double rad = Math.PI / 180;
            double sinLat = Math.Sin((lat2 - lat1) * rad / 2), sinLon = Math.Sin((lon2 - lon1) * rad / 2);
            double h = sinLat * sinLat + Math.Cos(lat1 * rad) * Math.Cos(lat2 * rad) * sinLon * sinLon;
            return 2 * 6371000 * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }
    }
}
