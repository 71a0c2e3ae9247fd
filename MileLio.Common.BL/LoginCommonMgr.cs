using System.Linq;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// The check of a user's credentials, before any session exists.
    /// </summary>
    public class LoginCommonMgr
    {
        /// <summary>
        /// The user with this name and password, not deleted; null when the credentials don't match.
        /// </summary>
        public Usuario ValidateUser(string usuario, string password, MileLioEntities context)
        {
            return context.EmptyUsuarioSet.Where(x => x.NombreUsuario == usuario && x.Password == password && !x.Borrado).FirstOrDefault();
        }
    }
}
