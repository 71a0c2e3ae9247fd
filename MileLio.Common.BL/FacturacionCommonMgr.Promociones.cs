using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Caja;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {

        /// <summary>
        /// Informa la factura a la interfaz de shopping de la sucursal y devuelve lo que ella
        /// responde; null si la sucursal no tiene. Sin throwException, un error se registra y da null.
        /// </summary>
        public string ExecuteAfterFactura(FacturaSelectionData factura, bool isRollbackFactura = false, bool throwException = true)
        {
            try
            {
                var shopping = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetInterfazShoppingSucursal();
                return shopping == null ? null : shopping.ProcesarFactura(factura, isRollbackFactura);
            }
            catch (Exception ex)
            {
                if (throwException)
                    throw;
                LogHelper.LogUnhandledException(ex, null);
                return null;
            }
        }

        /// <summary>
        /// Informa el cierre de caja a la interfaz de shopping de la sucursal, si la tiene.
        /// </summary>
        public void ExecuteAfterCierreCaja(EntityID<ArqueoCaja> cierre)
        {
            var shopping = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetInterfazShoppingSucursal();
            if (shopping != null)
                shopping.ProcesarCierreCaja(cierre.ID);
        }

        /// <summary>
        /// Los pagos de las facturas entre las fechas que cumplen los filtros dados (los null no
        /// filtran). Sin vales salvo que se pidan; con promociones, solo los pagos con promoción
        /// financiera, y de ellos los que aún no tienen su devolución de IVA si se pide.
        /// </summary>
        public List<ConsultaMediosPagoData> ConsultaMediosPago(DateTime fechaDesde, DateTime fechaHasta, EntityID<Sucursal> sucursal, EntityID<Caja> caja,
            EntityID<Cliente> cliente, EntityID<ArqueoCaja> apertura, bool incluirVales, EntityID<TarjetaCredito> tarjeta, List<string> promocionesFinancieras,
            bool soloPendientesDevolverIVA, bool promociones, EntityID<TipoMedioPago> tipoMedioPago)
        {
            var query = Pagos(fechaDesde, fechaHasta, sucursal, cliente);
            if (caja != null)
                query = query.Where(x => x.Factura.ArqueoApertura.IDCaja == caja.ID);
            if (apertura != null)
                query = query.Where(x => x.Factura.IDArqueoApertura == apertura.ID);
            if (!incluirVales)
            {
                int vales = (int)TipoMPago.Vales;
                query = query.Where(x => x.TipoMedioPago.tMedioPago != vales);
            }
            if (tarjeta != null)
                query = query.Where(x => x.PlanPagos.IDTarjetaCredito == tarjeta.ID);
            if (promocionesFinancieras != null && promocionesFinancieras.Any())
                query = query.Where(x => promocionesFinancieras.Contains(x.PromocionFinanciera.Nombre));
            if (promociones)
            {
                query = query.Where(x => x.IDTarjetaCreditoPromocion != null);
                if (soloPendientesDevolverIVA)
                    query = query.Where(x => x.TarjetaCreditoIDDocDevIVAPromo == null);
            }
            if (tipoMedioPago != null)
                query = query.Where(x => x.IDTipoMedioPago == tipoMedioPago.ID);
            return Datos(query);
        }

        /// <summary>
        /// Los cheques cobrados en facturas entre las fechas, de la sucursal y el cliente si se dan.
        /// </summary>
        public List<ConsultaMediosPagoData> GetChequesRecibidos(DateTime fechaDesde, DateTime fechaHasta, EntityID<Sucursal> sucursal, EntityID<Cliente> cliente)
        {
            int cheques = (int)TipoMPago.Cheques;
            return Datos(Pagos(fechaDesde, fechaHasta, sucursal, cliente).Where(x => x.TipoMedioPago.tMedioPago == cheques));
        }

        private IQueryable<FacturaMedioPago> Pagos(DateTime fechaDesde, DateTime fechaHasta, EntityID<Sucursal> sucursal, EntityID<Cliente> cliente)
        {
            IQueryable<FacturaMedioPago> query = Context.EmptyFacturaMedioPagoSet.Where(x => !x.Factura.Borrado && x.Factura.FechaDocumento >= fechaDesde && x.Factura.FechaDocumento <= fechaHasta);
            if (sucursal != null)
                query = query.Where(x => x.Factura.IDSucursal == sucursal.ID);
            if (cliente != null)
                query = query.Where(x => x.Factura.IDCliente == cliente.ID);
            return query;
        }

        private static List<ConsultaMediosPagoData> Datos(IQueryable<FacturaMedioPago> query)
        {
            return query.OrderBy(x => x.Factura.FechaDocumento).ThenBy(x => x.IDFacturaMediopago).Select(x => new ConsultaMediosPagoData
            {
                IDFacturaMedioPago = x.IDFacturaMediopago,
                IDFactura = x.IDFactura,
                FechaDocumento = x.Factura.FechaDocumento,
                IDCliente = x.Factura.IDCliente,
                TipoMedioPago = x.TipoMedioPago.Nombre,
                Monto = x.Monto,
                TarjetaCredito = x.PlanPagos.TarjetaCredito.Nombre,
                PromocionFinanciera = x.PromocionFinanciera.Nombre,
                ChequeSerie = x.ChequeSerie,
                ChequeNumero = x.ChequeNumero,
                ChequeFecha = x.ChequeFecha
            }).ToList();
        }
    }
}
