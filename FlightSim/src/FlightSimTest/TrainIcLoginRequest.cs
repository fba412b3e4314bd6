/*
 * Only two strings, userID and appid, both null by default.
 */
namespace FlightSimTest
{
    public struct TrainIcLoginRequest
    {
        public string userID { get; set; }
        public string appid { get; set; }
    }
}
