namespace FlightSimTest
{
    /// <summary>
    /// Request body for a match login by account and password, tied to a match and an item.
    /// </summary>
    public struct MatchLoginRequest
    {
        public string username { get; set; }
        public string appid { get; set; }
        public string password { get; set; }
        public string match_id { get; set; }
        public string item_id { get; set; }
    }
}
