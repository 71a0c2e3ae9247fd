// Stand-in for the Facebook SDK's OAuth error: what the Graph API refuses, with its error code.
using System;

namespace Facebook
{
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
