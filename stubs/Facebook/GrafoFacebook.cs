// Stand-in for the Facebook Graph API (the network service behind the SDK's client): it answers
// each request from what was put in for its path (the text before '?'), and an unknown path as
// the API answers an unknown object: an OAuth error with code 803.
using System.Collections.Generic;

namespace Facebook
{
    public static class GrafoFacebook
    {
        private static readonly Dictionary<string, object> Respuestas = new Dictionary<string, object>();

        /// <summary>
        /// What a request for the path answers from now on, e.g. "oauth/access_token",
        /// "{página}", "{usuario}" or "{usuario}/likes/{página}".
        /// </summary>
        public static void Responder(string path, object respuesta)
        {
            lock (Respuestas)
                Respuestas[path] = respuesta;
        }

        internal static object Leer(string path)
        {
            string clave = path.Split('?')[0];
            lock (Respuestas)
            {
                object respuesta;
                if (Respuestas.TryGetValue(clave, out respuesta))
                    return respuesta;
            }
            throw new FacebookOAuthException("(#803) Some of the aliases you requested do not exist: " + clave, 803);
        }
    }
}
