// Stand-in for the Twitter client library: the service is not reachable here, so each token
// request prints what was asked and answers failure through its callback. No token is made up.
using System.Collections;
using UnityEngine;

namespace Twitter
{
    public class RequestTokenResponse
    {
        public string Token;
    }

    public class AccessTokenResponse
    {
        public string UserId;
        public string ScreenName;
        public string Token;
        public string TokenSecret;
    }

    public delegate void RequestTokenCallback(bool success, RequestTokenResponse response);
    public delegate void AccessTokenCallback(bool success, AccessTokenResponse response);

    public class API
    {
        public static void OpenAuthorizationPage(string requestToken)
        {
            Engine.Event("Twitter: authorization page for request token " + requestToken + " (no service here)");
        }

        public static IEnumerator GetRequestToken(string consumerKey, string consumerSecret, RequestTokenCallback callback)
        {
            Engine.Event("Twitter: request token asked (no service here)");
            yield return null;
            callback(false, null);
        }

        public static IEnumerator GetAccessToken(string consumerKey, string consumerSecret, string requestToken, string pin, AccessTokenCallback callback)
        {
            Engine.Event("Twitter: access token asked for PIN " + pin + " (no service here)");
            yield return null;
            callback(false, null);
        }
    }
}
