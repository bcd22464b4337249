/*
 * Supplies one shared RestClient for the service URL to subclasses, which implement TokenFactory
 * to obtain an AuthResponse. The client is created on first access of HttpClient and reused
 * afterwards.
 */
using RestSharp;

namespace DrateLin.SofiCOnecta.Rest.Auth
{
    public abstract class AuthenticationRestService : RestService
    {
        private readonly object _mutex = new object();
        private RestClient _httpClient;
        public abstract AuthResponse TokenFactory();
        public AuthenticationRestService(string url, string codeId, string passwordCodeId) : base(url, codeId, passwordCodeId)
        {
        }

        public RestClient HttpClient
        {
            get
            {
                // The lock makes concurrent first reads see a single client instead of each
                // building its own; later reads find it already set.
                lock (_mutex)
                {
                    if (_httpClient == null)
                        _httpClient = new RestClient(Url);
                }

                return _httpClient;
            }

        }
    }
}
