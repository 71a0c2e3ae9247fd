/*
 * Removes all conciliation coupons imported from one file path, working through the shared entity
 * context of its base manager.
 */
using System.Linq;
using MileLio.Common.BL;
using MileLio.Entities;

namespace MileLio.Server.BL
{
    public partial class ConfiguracionMgr : BLManager
    {
        public ConfiguracionMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }

        /// <summary>
        /// Borra los cupones importados del archivo de conciliación dado; devuelve cuántos.
        /// </summary>
        public int EliminarArchivoConciliacion(string path)
        {
            var cupones = Context.CuponesConciliacionSet.Where(x => x.ArchivoImportacion == path).ToList();
            // DeleteObject only marks each row deleted in the context; nothing leaves the database
            // until the context is saved, and an unmatched path returns 0.
            cupones.ForEach(x => Context.DeleteObject(x));
            return cupones.Count;
        }
    }
}
