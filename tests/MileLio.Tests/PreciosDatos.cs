using System;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Tests
{
    /// <summary>
    /// Rows the Precios tests put in through the program's context (codes start with L7).
    /// </summary>
    public static class PreciosDatos
    {
        public static T Agregar<T>(string set, T entidad) where T : class
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject(set, entidad);
                ctx.SaveChanges();
                return entidad;
            }
        }

        /// <summary>
        /// A register of the session's branch and a terminal that adds to it.
        /// </summary>
        public static POS CajaYPos(Sesion s, string nombre)
        {
            Caja caja = Agregar("CajaSet", new Caja { NombreCaja = nombre, IDSucursal = s.Sucursal });
            return Agregar("POSSet", new POS { IDSucursal = s.Sucursal, IDCajaAcumula = caja.IDCaja });
        }

        public static ArqueoCaja Arqueo(long idCaja, TipoArqueo tipo, DateTime fecha, ArqueoCaja apertura = null, long? idResponsable = null)
        {
            return Agregar("ArqueoCajaSet", new ArqueoCaja
            {
                IDCaja = idCaja,
                TipoArqueo = tipo,
                Fecha = fecha,
                IDAperturaCaja = apertura == null ? (long?)null : apertura.IDArqueoCaja,
                IDUsuarioResponsable = idResponsable,
                MontoDiferencia = 0
            });
        }

        public static POS CargarPos(long idPos)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx.EmptyPOSSet.First(x => x.IDPOS == idPos);
        }
    }
}
