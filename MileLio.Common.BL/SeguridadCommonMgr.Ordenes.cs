using System;
using System.Linq;
using HuellaDigital;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class SeguridadCommonMgr
    {
        /// <summary>
        /// Registra (o reemplaza) la huella del dedo del usuario; el llamador guarda.
        /// </summary>
        public void SaveFingerPrint(EntityID<Usuario> usuario, byte[] registro, int finger)
        {
            var minutiae = Context.UsuarioMinutiaeSet.FirstOrDefault(x => x.IDUsuario == usuario.ID && x.NroDedo == finger);
            bool nueva = minutiae == null;
            if (nueva)
                minutiae = new UsuarioMinutiae { IDUsuario = usuario.ID, NroDedo = finger };
            minutiae.Valor = registro == null ? null : Convert.ToBase64String(registro);
            minutiae.Version = ComparadorHuellas.Version;
            minutiae.Validate();
            if (nueva)
                Context.UsuarioMinutiaeSet.AddObject(minutiae);
        }

        /// <summary>
        /// Borra la huella del dedo del usuario, si está; el llamador guarda.
        /// </summary>
        public void DeleteFingerPrint(EntityID<Usuario> usuario, int finger)
        {
            Context.UsuarioMinutiaeSet.Where(x => x.IDUsuario == usuario.ID && x.NroDedo == finger).ToList()
                .ForEach(x => Context.UsuarioMinutiaeSet.DeleteObject(x));
        }

        /// <summary>
        /// El usuario (no borrado) de una huella registrada que coincide con la dada; null si ninguna.
        /// </summary>
        public static Usuario GetUsuarioByMinuteae(MileLioEntities context, byte[] minuteae)
        {
            var huella = context.UsuarioMinutiaeSet.ToList()
                .FirstOrDefault(x => ComparadorHuellas.Coinciden(Convert.FromBase64String(x.Valor), minuteae));
            if (huella == null)
                return null;
            return context.EmptyUsuarioSet.FirstOrDefault(x => x.IDUsuario == huella.IDUsuario);
        }
    }
}
