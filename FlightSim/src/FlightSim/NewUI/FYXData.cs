/*
 * Plain data holders with no logic: one for a flight result (crash, flying and penalty times,
 * timestamp), one for a single named sub-score line.
 */
namespace FlightSim.NewUI
{
    public class FYXData
    {
        public int crash { get; set; }
        public float fly_time { get; set; }
        public float punished_time { get; set; }
        public long time_stamp { get; set; }
    }

    public class SubScoreData
    {
        public string name { get; set; }
        public string score_value { get; set; }
        public string actual_data { get; set; }
        public string unit { get; set; }
        /// <summary>
        /// The numeric score is kept apart from the string score_value.
        /// </summary>
        public float score { get; set; }
    }
}
