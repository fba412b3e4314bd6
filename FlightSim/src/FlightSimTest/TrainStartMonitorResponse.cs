/*
 * Holds errmsg and errno strings, both null by default.
 */
namespace FlightSimTest
{
    public struct TrainStartMonitorResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
    }
}
