/*
 * Same three strings as TrainLoginRequest: username, password and appid.
 */
namespace FlightSimTest
{
    public struct MatchCheckLoginRequest
    {
        public string username { get; set; }
        public string password { get; set; }
        public string appid { get; set; }
    }
}
