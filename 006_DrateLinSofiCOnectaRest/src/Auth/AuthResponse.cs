using System;

namespace DrateLin.SofiCOnecta.Rest.Auth
{
    /// <summary>
    /// Token reply; its field names follow the server's JSON keys.
    /// </summary>
    public class AuthResponse
    {
        private readonly DateTime _recibido = DateTime.Now;

        public string access_token { get; set; }

        public string token_type { get; set; }

        /// <summary>
        /// Lifetime in seconds; zero gives an expiry equal to the moment the reply was read.
        /// </summary>
        public int expires_in { get; set; }

        public string userName { get; set; }

        public string error_description { get; set; }

        public string refresh_token { get; set; }

        public string roleName { get; set; }

        /// <summary>
        /// Counted from when the reply was read (this object made), so it stays the same on each call.
        /// </summary>
        public DateTime DateExpires => _recibido.AddSeconds(expires_in);
    }
}
