/*
 * Describes a response made of errmsg, errno and a data list of UserLoginInfoResponseDataItem
 * objects. The outer type is a struct, so it is copied on assignment, but the copies share one
 * list, and that list is null in a default value. Each item holds string fields for contact,
 * birth, residence and school details and int fields for ids and flags, so an unset int field
 * reads 0.
 */
using System.Collections.Generic;

namespace FlightSimTest
{
    public struct UserLoginInfoResponse
    {
        public List<UserLoginInfoResponseDataItem> data { get; set; }
        public string errmsg { get; set; }
        public string errno { get; set; }
    }

    /// <summary>
    /// This is a class rather than a struct, so entries in data are references, and an edit made
    /// through one reference is seen through all of them.
    /// </summary>
    public class UserLoginInfoResponseDataItem
    {
        public string address { get; set; }

        public int athlevel { get; set; }

        public string birth { get; set; }

        public string birth_addr { get; set; }

        public string birth_city { get; set; }

        public string birth_county { get; set; }

        public string birth_province { get; set; }

        public string card_type { get; set; }

        public string city { get; set; }

        public string county { get; set; }

        public string email { get; set; }

        public string gender { get; set; }

        public int id { get; set; }

        public string idcard { get; set; }

        public string image { get; set; }

        public int isIdCard { get; set; }

        public int isassist { get; set; }

        public int iscoach { get; set; }

        public int isdel { get; set; }

        public int isshow { get; set; }

        public string mobile { get; set; }

        public string name_pinyin { get; set; }

        public string other_card { get; set; }

        public string province { get; set; }

        public string real_name { get; set; }

        public int referee { get; set; }

        public string school { get; set; }

        public string schoolID { get; set; }

        public string school_city { get; set; }

        public string school_county { get; set; }

        public string school_province { get; set; }

        public int type { get; set; }

        public int user_id { get; set; }
    }
}
