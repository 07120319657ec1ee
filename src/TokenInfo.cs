namespace Veldatra
{
    /// <summary>
    /// The publishing site's answer to a sign-in (POST /wp-json/jwt-auth/v1/token), as RestClient
    /// reads it: {"success": true, "data": {"token": "..."}}. success stays a string, since
    /// RestClient compares it with "true" (a JSON true reads as "true").
    /// </summary>
    class TokenInfo
    {
        public string success { get; set; }
        public TokenData data { get; set; }

        internal class TokenData
        {
            public string token { get; set; }
        }
    }
}
