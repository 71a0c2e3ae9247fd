// Stand-in for the Facebook SDK's client (namespace Facebook): the Graph API can't be had here.
// It answers the app-token request and a page's id from what it was asked, nothing else.
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace Facebook
{
    public partial class FacebookClient
    {
        public FacebookClient()
        {
        }

        public FacebookClient(string accessToken)
        {
            AccessToken = accessToken;
        }

        public string AccessToken { get; set; }

        public object Get(string path)
        {
            return Get(path, null);
        }

        public object Get(string path, object parameters)
        {
            IDictionary<string, object> res = new ExpandoObject();
            if (path == "oauth/access_token")
                res["access_token"] = "app-token";
            else if (path.EndsWith("?fields=id"))
                res["id"] = path.Substring(0, path.Length - "?fields=id".Length);
            else if (!Responder(path, res))
                throw new FacebookOAuthException("Sin acceso a Facebook: " + path, 803);
            return res;
        }
    }

    public class FacebookOAuthException : Exception
    {
        public FacebookOAuthException(string message, int errorCode)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; private set; }
    }
}
