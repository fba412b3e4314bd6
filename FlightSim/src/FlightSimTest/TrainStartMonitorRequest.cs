/*
 * Like ExamStartMonitorRequest without tog_id: seven strings, wind readings included, each null by
 * default.
 */
namespace FlightSimTest
{
    public struct TrainStartMonitorRequest
    {
        public string appid { get; set; }
        public string userID { get; set; }
        public string report_id { get; set; }
        public string mac { get; set; }
        public string item_id { get; set; }
        public string wind_speed { get; set; }
        public string wind_direction { get; set; }
    }
}
