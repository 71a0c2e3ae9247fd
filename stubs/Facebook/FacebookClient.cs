// Stand-in for the Facebook SDK's client (namespace Facebook): the social network can't be had
// here. It holds only what the program calls.
namespace Facebook
{
    public class FacebookClient
    {
    }
}
