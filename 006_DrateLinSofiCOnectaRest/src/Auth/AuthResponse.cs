using System;

namespace DrateLin.SofiCOnecta.Rest.Auth
{
    /// <summary>
    /// Token reply; its field names follow the server's JSON keys.
    /// </summary>
    public class AuthResponse
    {
        public string access_token { get; set; }

        public string token_type { get; set; }

        /// <summary>
        /// Lifetime in seconds; zero gives an expiry equal to the moment of reading.
        /// </summary>
        public int expires_in { get; set; }

        public string userName { get; set; }

        public string error_description { get; set; }

        public string refresh_token { get; set; }

        public string roleName { get; set; }

        /// <summary>
        /// Recomputed on every read from the current time, so it moves forward with each call.
        /// </summary>
        public DateTime DateExpires => DateTime.Now.AddSeconds(expires_in);
    }
}
