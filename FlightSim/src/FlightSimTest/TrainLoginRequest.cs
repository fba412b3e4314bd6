/*
 * username, password and appid strings, each null until assigned.
 */
namespace FlightSimTest
{
    public struct TrainLoginRequest
    {
        public string username { get; set; }
        public string password { get; set; }
        public string appid { get; set; }
    }
}
