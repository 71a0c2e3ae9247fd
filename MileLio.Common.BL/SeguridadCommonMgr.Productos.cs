using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class SeguridadCommonMgr
    {
        /// <summary>
        /// The user with these credentials; null when they don't match.
        /// </summary>
        public Usuario GetUsuario(string username, string password)
        {
            return new LoginCommonMgr().ValidateUser(username, password, Context);
        }

        /// <summary>
        /// Changes the caller's password, once the current one is confirmed; the caller saves.
        /// </summary>
        public void CambiarClaveUsr(string oldPassword, string newPassword)
        {
            Usuario usuario = UsuarioDeLaSesion();
            if (usuario.Password != oldPassword)
                throw new BusinessException(Messages.Facade_UsuarioInvalido, ExceptionType.DatosInconsistentesUsuario);
            usuario.Password = newPassword;
        }

        /// <summary>
        /// Renames the caller and sets its photo; returns the photo it no longer uses (null when it
        /// keeps the same one or had none). The caller saves.
        /// </summary>
        public Imagen CambiarUsuarioYFoto(string username, Imagen imagen)
        {
            Usuario usuario = UsuarioDeLaSesion();
            Context.LoadPropertiesIfNull(usuario, x => x.Foto);
            Imagen anterior = usuario.Foto;
            usuario.NombreUsuario = username;
            if (imagen != null && imagen.IsNewEntity())
            {
                Context.ApplyChanges(imagen);
                usuario.Foto = imagen;
            }
            else
                usuario.IDFoto = imagen == null ? (long?)null : imagen.IDImagen;
            return anterior != null && (imagen == null || anterior.IDImagen != imagen.IDImagen) ? anterior : null;
        }

        private Usuario UsuarioDeLaSesion()
        {
            long id = CallerUser.IDUsuario;
            return Context.EmptyUsuarioSet.Single(x => x.IDUsuario == id);
        }
    }
}
