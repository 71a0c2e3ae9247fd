// Stand-in for the Facebook SDK's client (namespace Facebook): the social network can't be had
// here. It holds only what the program calls; what the Graph API would answer comes from
// GrafoFacebook, which a test or the example fills in.
namespace Facebook
{
    public class FacebookClient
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
            return GrafoFacebook.Leer(path);
        }
    }
}
