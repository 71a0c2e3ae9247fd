/*
 * Covers the purchase side of billing. It builds a purchase invoice line by running the retail
 * line builder at price 0 and then putting the supplier's cost in its place. It also filters
 * supplier invoices into selection rows, lists electronic delivery notes still waiting for a
 * signature, and overwrites the amounts of one cash count value. The queries share the session's
 * company filter and the whole-day window from DelPeriodo. Nothing here saves: every change stays
 * in the context for the caller to persist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr
    {
        /// <summary>
        /// Una línea de factura de compra del SKU al precio del proveedor para su producto en la moneda de la factura (si
        /// no lo tiene, a su costo; sin costo, a precio 0), con el impuesto de su producto si el tipo de documento calcula impuestos.
        /// </summary>
        public FacturaLinea CreateLineaFacturaCompra(SKUEmpresa sku, double cantidad, Moneda moneda, Proveedor proveedor, Sucursal sucursalFactura, string formatoTextoFacturaLinea,
            List<CategoriaProducto> allCategorias, bool tipoDocumentoCalculaImpuestos)
        {
            // Prices 0 and 0 produce a line whose tax, unit, cost and text are already filled. The
            // real price is set below and the total is computed again.
            FacturaLinea linea = CreateLineaFacturaRetail(sku, cantidad, moneda, 0, 0, sucursalFactura, formatoTextoFacturaLinea, allCategorias, tipoDocumentoCalculaImpuestos, null);
            // With no supplier, the price lookup runs with id 0.
            long idSKU = sku.IDSKUEmpresa, idProveedor = proveedor == null ? 0 : proveedor.IDProveedor;
            // Supplier prices belong to the product behind the SKU, and only the first row for
            // this supplier is used.
            var precio = Context.EmptySKUEmpresaSet.Where(x => x.IDSKUEmpresa == idSKU).SelectMany(x => x.ProductoEmpresa.PreciosProveedores)
                .Where(x => x.IDProveedor == idProveedor).Select(x => new { x.Costo, x.IDMoneda }).FirstOrDefault();
            // The first case that applies wins. The supplier cost is converted from its own
            // currency to the invoice currency when both are known. Otherwise it is taken as
            // stored. With no supplier row, the line's cost is used, which the retail builder has
            // already converted. With no cost either, the price is 0. The unit price and the list
            // price get the same value.
            linea.PrecioUnitario = linea.PrecioUnitarioLista = precio == null ? linea.CostoSKU ?? 0
                : precio.IDMoneda.HasValue && moneda != null
                    ? new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal).ConvertPrecio(precio.Costo, new EntityID<Moneda>(precio.IDMoneda.Value), new EntityID<Moneda>(moneda.IDMoneda))
                    : precio.Costo;
            // Recomputed here because the retail builder worked out the total with a price of 0.
            linea.TotalLinea = TotalLinea(linea);
            return linea;
        }

        /// <summary>
        /// Las facturas de proveedor de la empresa que cumplen los filtros dados (los null no filtran), de la más nueva
        /// a la más vieja.
        /// </summary>
        public List<FacturaCompraSelectionData> GetFacturasCompra(EntityID<FacturaCompra> facturaID, EntityID<ArqueoCaja> aperturaID, TipoDocumento tipoDoc, Moneda moneda,
            DateTime? fechaDesde, DateTime? fechaHasta, string serie, long? numero, EntityID<Sucursal> sucursalRecepcion, EntityID<Proveedor> proveedor,
            bool soloPendendientesDePago, string numeroSerie_Lote)
        {
            // Each filter adds one Where, and nothing runs against the database until ToList.
            IQueryable<FacturaCompra> query = Context.EmptyFacturaCompraSet;
            if (Empresa != null)
            {
                // Copied to a local so the query captures a plain value instead of the session's
                // company object.
                long idEmpresa = Empresa.IDEmpresa;
                query = query.Where(x => x.IDEmpresa == idEmpresa);
            }
            if (facturaID != null)
                query = query.Where(x => x.IDDocumento == facturaID.ID);
            if (aperturaID != null)
                query = query.Where(x => x.IDArqueoApertura == aperturaID.ID);
            if (tipoDoc != null)
                query = query.Where(x => x.IDTipoDocumento == tipoDoc.IDTipoDocumento);
            if (moneda != null)
                query = query.Where(x => x.IDMoneda == moneda.IDMoneda);
            // Both bounds cover whole days: the start is taken from midnight, and the whole end
            // day is included.
            query = DelPeriodo(query, fechaDesde, fechaHasta);
            if (!string.IsNullOrEmpty(serie))
                query = query.Where(x => x.SerieInterna == serie);
            if (numero.HasValue)
                query = query.Where(x => x.NumeroInterno == numero.Value);
            if (sucursalRecepcion != null)
                query = query.Where(x => x.IDSucursal == sucursalRecepcion.ID);
            if (proveedor != null)
                query = query.Where(x => x.IDProveedor == proveedor.ID);
            // Only invoices with an amount still to pay; 0 counts as settled.
            if (soloPendendientesDePago)
                query = query.Where(x => x.ImportePendiente > 0);
            if (!string.IsNullOrEmpty(numeroSerie_Lote))
            {
                // Builds a subquery of invoice ids whose lines contain the text anywhere in their
                // lot field, so "A1" also matches "XA12". It stays a query and runs inside the
                // main one.
                var conLote = Context.EmptyFacturaCompraLineaSet.Where(l => l.TextoLote != null && l.TextoLote.Contains(numeroSerie_Lote)).Select(l => l.IDFacturaCompra);
                query = query.Where(x => conLote.Contains(x.IDDocumento));
            }
            // Newest first, with the id breaking ties on the same date. The anonymous shape makes
            // the database return only the needed columns and a line count instead of whole
            // entities. After ToList the rows are mapped in memory, and a missing currency becomes
            // 0.
            return query.OrderByDescending(x => x.FechaDocumento).ThenByDescending(x => x.IDDocumento).Select(x => new
            {
                x.IDDocumento, x.FechaDocumento, x.FechaImpresion, x.SerieInterna, x.NumeroInterno, x.IDTipoDocumento, TipoDocumento = x.TipoDocumento.Nombre,
                x.IDMoneda, Moneda = x.Moneda.Codigo, x.Moneda.Simbolo, Sucursal = x.Sucursal.Nombre, x.IDProveedor, Proveedor = x.Proveedor.Nombre,
                x.TotalFinalIvaIncl, x.ImportePendiente, Lineas = x.Lineas.Count()
            }).ToList().Select(x => new FacturaCompraSelectionData
            {
                ID = x.IDDocumento,
                FechaDocumento = x.FechaDocumento,
                FechaImpresion = x.FechaImpresion,
                SerieInterna = x.SerieInterna,
                NumeroInterno = x.NumeroInterno,
                IDTipoDocumento = x.IDTipoDocumento,
                TipoDocumentoNombre = x.TipoDocumento,
                IDMoneda = x.IDMoneda ?? 0,
                Moneda = x.Moneda,
                MonedaSimbolo = x.Simbolo,
                SucursalNombre = x.Sucursal,
                IDProveedor = x.IDProveedor,
                Proveedor = x.Proveedor,
                TotalFinalIvaIncl = x.TotalFinalIvaIncl,
                ImportePendiente = x.ImportePendiente,
                CantidadLineas = x.Lineas
            }).ToList();
        }

        /// <summary>
        /// Los remitos electrónicos (su tipo de documento emite CFE) de la empresa entre las fechas que aún no se firmaron.
        /// </summary>
        public List<long> GetRemitosSinFirma(DateTime fechaDesde, DateTime fechaHasta)
        {
            // Both sets stay queries, so the type check and the exclusion of signed documents run
            // as subqueries in a single database call. A document counts as signed when any of its
            // CFE rows has a signing time.
            var tipos = Context.EmptyTipoDocumentoSet.Where(x => x.tModo != null).Select(x => x.IDTipoDocumento);
            var firmados = Context.EmptyCFE_DATA.Where(x => x.HoraFirmado != null).Select(x => x.IDDocumento);
            IQueryable<Remito> query = Context.EmptyRemitoSet.Where(x => tipos.Contains(x.IDTipoDocumento) && !firmados.Contains(x.IDDocumento));
            if (Empresa != null)
            {
                long idEmpresa = Empresa.IDEmpresa;
                query = query.Where(x => x.IDEmpresa == idEmpresa);
            }
            // Whole days on both bounds. Both dates are required here, unlike the optional filters
            // of the invoice queries.
            query = DelPeriodo(query, fechaDesde, fechaHasta);
            // Returns only ids, in ascending order.
            return query.OrderBy(x => x.IDDocumento).Select(x => x.IDDocumento).ToList();
        }

        /// <summary>
        /// Corrige los montos teórico y real de un valor del arqueo de caja.
        /// </summary>
        public void ActualizarValorArqueo(EntityID<ArqueoValorCaja> arqueoValorID, decimal valorTeo, decimal valorReal)
        {
            // The amounts are replaced exactly as given, and nothing is applied or saved here.
            var valor = Context.EmptyArqueoValorCajaSet.FirstOrDefault(x => x.IDValorCaja == arqueoValorID.ID);
            // An unknown id fails with EntityNotFoundException instead of returning silently.
            if (valor == null)
                throw new EntityNotFoundException(typeof(ArqueoValorCaja), arqueoValorID.ID);
            valor.MontoTeorico = valorTeo;
            valor.MontoReal = valorReal;
        }
    }
}
