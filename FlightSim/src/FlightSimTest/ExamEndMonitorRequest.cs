/*
 * A value type carrying nine string values plus a subscore list of datalist entries, each entry
 * with name, actual_data, score_value and score strings.
 */
using System.Collections.Generic;

namespace FlightSimTest
{
    public struct ExamEndMonitorRequest
    {
        public string appid { get; set; }
        public string userID { get; set; }
        public string tog_id { get; set; }
        public string report_id { get; set; }
        public string item_id { get; set; }
        public string score { get; set; }
        public string time { get; set; }
        public string iscrash { get; set; }
        public string remark { get; set; }

        public struct datalist
        {
            public string name { get; set; }
            public string actual_data { get; set; }
            public string score_value { get; set; }
            public string score { get; set; }
        }

        /// <summary>
        /// This is a public field, not a property, and it is null in a default instance. Copies of
        /// the struct share one list.
        /// </summary>
        public List<datalist> subscore;
    }
}
