// Stand-in for the Facebook Graph API's users and pages (namespace Facebook): the social network can't be had
// here. Tests put in the users (name, picture, the pages they like and since when) and the page that a token
// stands for; the client answers the requests the program makes from them, as the Graph API shapes its answers.
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

namespace Facebook
{
    public class UsuarioGraph
    {
        public string Nombre;
        public string Foto;
        public Dictionary<string, string> MeGusta = new Dictionary<string, string>();
    }

    public class PaginaGraph
    {
        public int Fans;
        public string Foto;
    }

    public class JsonArray : List<object>
    {
    }

    public partial class FacebookClient
    {
        public static readonly Dictionary<string, UsuarioGraph> Usuarios = new Dictionary<string, UsuarioGraph>();

        /// <summary>La página que es "me" para cada token.</summary>
        public static readonly Dictionary<string, PaginaGraph> Paginas = new Dictionary<string, PaginaGraph>();

        private bool Responder(string path, IDictionary<string, object> res)
        {
            string[] partes = path.Split('?');
            string[] ruta = partes[0].Split('/');
            string campos = partes.Length > 1 ? partes[1] : "";
            if (ruta[0] == "me")
            {
                PaginaGraph pagina;
                if (AccessToken == null || !Paginas.TryGetValue(AccessToken, out pagina))
                    return false;
                if (campos.Contains("likes")) res["likes"] = pagina.Fans;
                if (campos.Contains("picture")) res["picture"] = Foto(pagina.Foto);
                return true;
            }
            UsuarioGraph usuario;
            if (!Usuarios.TryGetValue(ruta[0], out usuario))
                return false;
            if (ruta.Length == 3 && ruta[1] == "likes")
            {
                var data = new JsonArray();
                string desde;
                if (usuario.MeGusta.TryGetValue(ruta[2], out desde))
                {
                    IDictionary<string, object> like = new ExpandoObject();
                    like["id"] = ruta[2];
                    like["created_time"] = desde;
                    data.Add(like);
                }
                res["data"] = data;
                return true;
            }
            res["id"] = ruta[0];
            if (campos.Contains("name")) res["name"] = usuario.Nombre;
            if (campos.Contains("picture")) res["picture"] = Foto(usuario.Foto);
            return true;
        }

        private static object Foto(string url)
        {
            IDictionary<string, object> data = new ExpandoObject();
            data["url"] = url;
            IDictionary<string, object> foto = new ExpandoObject();
            foto["data"] = data;
            return foto;
        }
    }
}
