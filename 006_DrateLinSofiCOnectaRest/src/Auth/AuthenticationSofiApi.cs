using RestSharp;

namespace DrateLin.SofiCOnecta.Rest.Auth
{
    /// <summary>
    /// Token source of the SofiAPI: an OAuth password grant ("token", grant_type=password) with the
    /// CodeId and its password; a refused grant throws the ExceptionSofiApi that GetResponse maps.
    /// </summary>
    public class AuthenticationSofiApi : AuthenticationRestService
    {
        public AuthenticationSofiApi(string url, string codeId, string passwordCodeId) : base(url, codeId, passwordCodeId)
        {
        }

        public override AuthResponse TokenFactory()
        {
            var request = new RestRequest("token", Method.POST);
            request.AddParameter("grant_type", "password");
            request.AddParameter("username", CodeId);
            request.AddParameter("password", PasswordCodeId);
            return GetResponse<AuthResponse>(HttpClient, request);
        }
    }
}
