/*
 * Holds errmsg, errno and a CardUserInfo list, which is null until assigned.
 */
using System.Collections.Generic;

namespace FlightSimTest
{
    public struct CardUserInfoResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public List<CardUserInfo> data { get; set; }
    }
}
