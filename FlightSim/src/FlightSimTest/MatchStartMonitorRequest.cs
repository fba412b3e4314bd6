/*
 * Like ExamStartMonitorRequest, with tei_id in place of tog_id, plus teit_id as an int that is 0
 * unless set. The other eight members are strings.
 */
namespace FlightSimTest
{
    public struct MatchStartMonitorRequest
    {
        public string appid { get; set; }
        public string userID { get; set; }
        public string report_id { get; set; }
        public string tei_id { get; set; }
        public string mac { get; set; }
        public string item_id { get; set; }
        public string wind_speed { get; set; }
        public string wind_direction { get; set; }
        public int teit_id { get; set; }
    }
}
