namespace FlightSimTest
{
    /// <summary>
    /// Request body for a match administrator login by account and password, scoped to a match.
    /// </summary>
    public struct MatchAdminLoginRequest
    {
        public string username { get; set; }
        public string appid { get; set; }
        public string password { get; set; }
        public string match_id { get; set; }
    }
}
