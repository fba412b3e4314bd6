/*
 * Eight string members including wind_speed and wind_direction, so numeric readings must be turned
 * into text before assignment. Each member is null by default.
 */
namespace FlightSimTest
{
    public struct ExamStartMonitorRequest
    {
        public string appid { get; set; }
        public string userID { get; set; }
        public string report_id { get; set; }
        public string tog_id { get; set; }
        public string mac { get; set; }
        public string item_id { get; set; }
        public string wind_speed { get; set; }
        public string wind_direction { get; set; }
    }
}
