using System;
using System.Collections.Generic;
using System.Linq;
using AsientosCommon;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL.Asientos.Contables
{
    /// <summary>
    /// Los asientos contables de los cierres de caja: por cada cierre, al debe lo cobrado en cada
    /// medio de pago y al haber las ventas, en el archivo que toma la contabilidad.
    /// </summary>
    public partial class AsientosMgr : BLManager
    {
        public const int OK = 1;
        public const int ERROR = 0;
        public const int NADA_QUE_GENERAR = 2;
        public const string CuentaVentas = "VENTAS";
        public const string CuentaRedondeo = "REDONDEO";

        public AsientosMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }

        /// <summary>
        /// Los asientos de un cierre de caja, salvo que ya se hayan pasado y no se fuerce.
        /// </summary>
        public Tuple<int, int, string> GenerarAsientos(EntityID<ArqueoCaja> idArqueo, bool forzarRegeneracion, string outputDir, string logFile,
            bool actualizarFechaPasajeContabilidad, char fieldSeparator, bool incluirFilaRotulos, int maxDifRedondeoInternoAutomatico)
        {
            var arqueo = Context.EmptyArqueoCajaSet.FirstOrDefault(x => x.IDArqueoCaja == idArqueo.ID);
            if (arqueo == null)
                throw new EntityNotFoundException(typeof(ArqueoCaja), idArqueo.ID);
            return Generar(new List<ArqueoCaja> { arqueo }, "ASIENTOS_" + arqueo.IDArqueoCaja + ".txt", forzarRegeneracion, outputDir, logFile,
                actualizarFechaPasajeContabilidad, fieldSeparator, incluirFilaRotulos, maxDifRedondeoInternoAutomatico);
        }

        /// <summary>
        /// De la empresa dada: con fecha, los asientos de los cierres de toda la empresa de ese día; sin ella, los
        /// de los cierres de la sucursal de la sesión aún no pasados.
        /// </summary>
        public Tuple<int, int, string> GenerarAsientos(EntityID<Empresa> idEmpresa, DateTime? fechaProcesar, bool forzarRegeneracion, string outputDir, string logFile,
            bool actualizarFechaPasajeContabilidad, char fieldSeparator, bool incluirFilaRotulos, int maxDifRedondeoInternoAutomatico)
        {
            var sucursales = Context.EmptySucursalSet.Where(x => x.IDEmpresa == idEmpresa.ID).Select(x => x.IDSucursal).ToList();
            IQueryable<ArqueoCaja> query = Context.EmptyArqueoCajaSet.Where(x => x.IDAperturaCaja != null && sucursales.Contains(x.Caja.IDSucursal));
            if (fechaProcesar.HasValue)
            {
                DateTime desde = fechaProcesar.Value.Date, hasta = desde.AddDays(1);
                query = query.Where(x => x.Fecha >= desde && x.Fecha < hasta);
            }
            else
            {
                long idSucursal = Sucursal.IDSucursal;
                query = query.Where(x => x.Caja.IDSucursal == idSucursal && x.FechaPasajeContabilidad == null);
            }
            string nombre = "ASIENTOS_" + idEmpresa.ID + "_" + (fechaProcesar ?? DateTime.Now).ToString("yyyyMMdd") + ".txt";
            return Generar(query.OrderBy(x => x.Fecha).ToList(), nombre, forzarRegeneracion, outputDir, logFile,
                actualizarFechaPasajeContabilidad, fieldSeparator, incluirFilaRotulos, maxDifRedondeoInternoAutomatico);
        }

        /// <summary>
        /// Cada cierre va al archivo si cuadra: la diferencia de redondeo de hasta maxDif centésimos
        /// se lleva a su cuenta, una mayor deja todo sin generar.
        /// </summary>
        private Tuple<int, int, string> Generar(List<ArqueoCaja> arqueos, string nombreArchivo, bool forzar, string outputDir, string logFile,
            bool actualizarFecha, char separador, bool rotulos, int maxDif)
        {
            var archivo = new ArchivoAsientos(separador, rotulos);
            var generados = new List<ArqueoCaja>();
            foreach (var arqueo in arqueos)
            {
                if (arqueo.FechaPasajeContabilidad.HasValue && !forzar)
                {
                    ArchivoAsientos.Log(logFile, "Cierre " + arqueo.IDArqueoCaja + " ya pasado a contabilidad");
                    continue;
                }
                long? idApertura = arqueo.IDAperturaCaja;
                var cobros = Context.EmptyFacturaMedioPagoSet.Where(x => x.Factura.IDArqueoApertura == idApertura && !x.Factura.Borrado)
                    .GroupBy(x => x.TipoMedioPago.Nombre).Select(x => new { Cuenta = x.Key, Monto = x.Sum(m => m.Monto) }).ToList()
                    .OrderBy(x => x.Cuenta).ToList();
                string concepto = "Cierre de caja " + arqueo.IDArqueoCaja;
                decimal debe = 0;
                foreach (var c in cobros)
                {
                    decimal monto = Math.Round(c.Monto, 2);
                    archivo.Agregar(arqueo.Fecha, c.Cuenta, monto, 0, concepto);
                    debe += monto;
                }
                decimal haber = Math.Round(cobros.Sum(x => x.Monto), 2);
                decimal diferencia = debe - haber;
                if (Math.Abs(diferencia) * 100 > maxDif)
                {
                    ArchivoAsientos.Log(logFile, concepto + ": no cuadra por " + diferencia);
                    return Tuple.Create(ERROR, 0, (string)null);
                }
                if (haber != 0)
                    archivo.Agregar(arqueo.Fecha, CuentaVentas, 0, haber, concepto);
                if (diferencia != 0)
                    archivo.Agregar(arqueo.Fecha, CuentaRedondeo, diferencia < 0 ? -diferencia : 0, diferencia > 0 ? diferencia : 0, concepto);
                generados.Add(arqueo);
            }
            if (!generados.Any())
                return Tuple.Create(NADA_QUE_GENERAR, 0, (string)null);
            archivo.Grabar(outputDir, nombreArchivo);
            ArchivoAsientos.Log(logFile, nombreArchivo + ": " + generados.Count + " cierres, " + archivo.CantidadAsientos + " asientos");
            if (actualizarFecha)
            {
                generados.ForEach(x => x.FechaPasajeContabilidad = DateTime.Now);
                Context.SaveChanges();
            }
            return Tuple.Create(OK, archivo.CantidadAsientos, archivo.Texto);
        }
    }
}
