namespace FlightSimTest
{
    /// <summary>
    /// One user found by a card lookup: the account number, the name, the user id and the password.
    /// </summary>
    public struct CardUserInfo
    {
        public string yy_num { get; set; }
        public string user_name { get; set; }
        public string user_id { get; set; }
        public string password { get; set; }
    }
}
