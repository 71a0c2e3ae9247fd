/*
 * Reports item sales from invoice lines, deletes receipts and reopens what they paid, filters
 * receipts, and computes a customer's overdue days and balance. The two sales reports share
 * GetLineasVendidas, which filters invoices by period and branch, flattens them into one row per
 * line with returns negated, and loads the rows into memory. Each report then groups those rows
 * its own way. DeleteRecibo checks the receipt's cash opening before it changes anything.
 * GetSaldoClienteML converts each pending amount to the local currency through ProductoCommonMgr
 * before adding it up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL.Model.ReportsDTO;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr
    {
        #region Ventas por artículo

        /// <summary>
        /// Lo vendido de cada artículo en el período (las devoluciones restan), en todas las sucursales
        /// dadas juntas o por sucursal.
        /// </summary>
        public List<RptVentasPorArticulo> GetVentasPorArticulo(List<SKUEmpresaSelectionData> skusEmpresa, List<long> idsSucursales, DateTime? fechaDesde, DateTime? fechaHasta, bool unidadesSkuSucursal)
        {
            // The grouping key keeps IDSucursal only when unidadesSkuSucursal is true; otherwise
            // it is null, so every branch folds into one row per item. Example: item 5 sells 3 in
            // branch 1, and in branch 2 sells 2 with 1 returned. Per branch this gives 3 and 1;
            // combined it gives 4.
            return GetLineasVendidas(skusEmpresa, idsSucursales, fechaDesde, fechaHasta)
                .GroupBy(x => new { x.IDSKUEmpresa, IDSucursal = unidadesSkuSucursal ? x.IDSucursal : null })
                .Select(g => new RptVentasPorArticulo { IDSKUEmpresa = g.Key.IDSKUEmpresa, IDSucursal = g.Key.IDSucursal, Cantidad = g.Sum(x => x.Cantidad), Importe = g.Sum(x => x.Importe) })
                .OrderBy(x => x.IDSKUEmpresa).ThenBy(x => x.IDSucursal).ToList();
        }

        /// <summary>
        /// Las unidades vendidas de cada artículo mes a mes.
        /// </summary>
        public List<RptVentasPorArticulo> GetVentasPortArticutloHistorialEnUnidades(List<SKUEmpresaSelectionData> skusEmpresa, List<long> idsSucursales, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            // Groups by item and by the month key, which GetLineasVendidas sets to the first day
            // of each document's month; Importe is not assigned in these rows.
            return GetLineasVendidas(skusEmpresa, idsSucursales, fechaDesde, fechaHasta)
                .GroupBy(x => new { x.IDSKUEmpresa, x.Mes })
                .Select(g => new RptVentasPorArticulo { IDSKUEmpresa = g.Key.IDSKUEmpresa, Mes = g.Key.Mes, Cantidad = g.Sum(x => x.Cantidad) })
                .OrderBy(x => x.IDSKUEmpresa).ThenBy(x => x.Mes).ToList();
        }

        /// <summary>
        /// Null filters mean no filtering, while an empty list matches nothing and yields no rows.
        /// </summary>
        private IEnumerable<RptVentasPorArticulo> GetLineasVendidas(List<SKUEmpresaSelectionData> skusEmpresa, List<long> idsSucursales, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            IQueryable<Factura> facturas = DelPeriodo(Context.EmptyFacturaSet, fechaDesde, fechaHasta);
            // A null list means all branches; an empty list excludes every invoice.
            if (idsSucursales != null)
                facturas = facturas.Where(x => idsSucursales.Contains(x.IDSucursal));
            // The projection runs inside the query, so only these columns are read; EsDevolucion
            // comes from the document's type.
            var lineas = facturas.SelectMany(f => f.Lineas.Select(l => new { l.IDSKUEmpresa, f.IDSucursal, f.FechaDocumento, f.TipoDocumento.EsDevolucion, l.Cantidad, l.TotalLinea }));
            if (skusEmpresa != null)
            {
                // The ids are copied into a plain list of longs so the query provider can turn
                // Contains into a set test.
                var ids = skusEmpresa.Select(x => x.ID).ToList();
                lineas = lineas.Where(x => ids.Contains(x.IDSKUEmpresa));
            }
            // The rows are materialized before building the month DateTime and flipping signs, so
            // this part runs in memory. Example: a return line with Cantidad 2 and TotalLinea 150,
            // dated the 17th of a month, becomes -2 and -150 under the 1st of that month.
            return lineas.ToList().Select(x => new RptVentasPorArticulo
            {
                IDSKUEmpresa = x.IDSKUEmpresa,
                IDSucursal = x.IDSucursal,
                Mes = new DateTime(x.FechaDocumento.Year, x.FechaDocumento.Month, 1),
                Cantidad = x.EsDevolucion ? -x.Cantidad : x.Cantidad,
                Importe = x.EsDevolucion ? -x.TotalLinea : x.TotalLinea
            });
        }

        #endregion

        #region Recibos

        /// <summary>
        /// Borra el recibo: sus movimientos de caja se quitan y lo que pagó vuelve a quedar pendiente en cada
        /// documento. Un recibo de una caja solo se borra en el POS que tiene esa caja abierta.
        /// </summary>
        public void DeleteRecibo(EntityID<Recibo> recibo, EntityID<POS> posID)
        {
            // Looks the receipt up by id; a missing receipt throws EntityNotFoundException before
            // anything changes.
            Recibo borrar = Context.EmptyReciboSet.Where(x => x.IDDocumento == recibo.ID).FirstOrDefault();
            if (borrar == null)
                throw new EntityNotFoundException(typeof(Recibo), recibo.ID);
            // Only receipts tied to a cash opening are checked; the POS's current opening must be
            // that same opening, or a BusinessException stops the deletion.
            if (borrar.IDArqueoApertura.HasValue)
            {
                POS pos = posID == null ? null : Context.EmptyPOSSet.Where(x => x.IDPOS == posID.ID).FirstOrDefault();
                var apertura = GetAperturaCajaActual(pos);
                if (apertura == null || apertura.Item1.ID != borrar.IDArqueoApertura.Value)
                    throw new BusinessException("El recibo " + borrar.SerieYNroInterno + " es de otra caja: se borra en la caja abierta en que se hizo", ExceptionType.Error);
            }
            // The receipt's cash movements are deleted outright, whereas the receipt itself is
            // only flagged at the end.
            Context.EmptyMovimientoCajaSet.Where(x => x.IDDocumento == recibo.ID).ToList().ForEach(x => Context.DeleteObject(x));
            // Each payment row adds its amount back to the pending amount of the paid document.
            // Example: an invoice with 200 pending that this receipt paid 300 goes back to 500.
            // Documents other than Factura and FacturaCompra are left as they are.
            foreach (var pago in Context.EmptyReciboDocumentoPagoSet.Where(x => x.IDRecibo == recibo.ID).ToList())
            {
                // The document is read through the base Documento set, and its concrete type
                // decides which pending amount is restored.
                Documento doc = Context.CreateObjectSet<Documento>("DocumentoSet").Where(x => x.IDDocumento == pago.IDDocumentoPago).FirstOrDefault();
                if (doc is Factura)
                    ((Factura)doc).ImportePendiente += pago.MontoPago;
                else if (doc is FacturaCompra)
                    ((FacturaCompra)doc).ImportePendiente += pago.MontoPago;
            }
            // A soft delete; nothing is saved here, so all these changes stay in Context until the
            // caller saves it.
            borrar.Borrado = true;
        }

        /// <summary>
        /// Los recibos de venta (o de compra) que cumplen los filtros dados; un filtro nulo no filtra.
        /// </summary>
        public List<ReciboSelectionData> GetRecibosByFilter(EntityID<Recibo> reciboID, EntityID<Cliente> idCliente, EntityID<Proveedor> idProveedor, DateTime? desde, DateTime? hasta, EntityID<Moneda> idMoneda, EntityID<ArqueoCaja> idArqueo,
            bool soloConImportesPendientes, EntityID<Sucursal> idSucursal, string serieInterno, int? nroInterno, bool esCompra, EntityID<Factura> facturaPagaID)
        {
            // esCompra splits receipts by whether they have a supplier; every non-null filter
            // below adds another AND condition.
            IQueryable<Recibo> query = esCompra ? Context.EmptyReciboSet.Where(x => x.IDProveedor != null) : Context.EmptyReciboSet.Where(x => x.IDProveedor == null);
            if (reciboID != null)
                query = query.Where(x => x.IDDocumento == reciboID.ID);
            if (idCliente != null)
                query = query.Where(x => x.IDCliente == idCliente.ID);
            if (idProveedor != null)
                query = query.Where(x => x.IDProveedor == idProveedor.ID);
            query = DelPeriodo(query, desde, hasta);
            if (idMoneda != null)
                query = query.Where(x => x.IDMoneda == idMoneda.ID);
            if (idArqueo != null)
                query = query.Where(x => x.IDArqueoApertura == idArqueo.ID);
            // Keeps receipts whose unassigned amount is not zero, negatives included.
            if (soloConImportesPendientes)
                query = query.Where(x => x.MontoPendienteAsignar != 0);
            if (idSucursal != null)
                query = query.Where(x => x.IDSucursal == idSucursal.ID);
            if (!string.IsNullOrEmpty(serieInterno))
                query = query.Where(x => x.SerieInterna == serieInterno);
            if (nroInterno.HasValue)
            {
                // The value is copied into a local long so the expression captures a plain value.
                long nro = nroInterno.Value;
                query = query.Where(x => x.NumeroInterno == nro);
            }
            if (facturaPagaID != null)
            {
                long idFactura = facturaPagaID.ID;
                // A subquery keeps receipts that have at least one payment row for that invoice.
                query = query.Where(x => Context.EmptyReciboDocumentoPagoSet.Any(p => p.IDRecibo == x.IDDocumento && p.IDDocumentoPago == idFactura));
            }
            // Newest first; receipts on the same date are ordered by internal number, highest
            // first.
            return query.OrderByDescending(x => x.FechaDocumento).ThenByDescending(x => x.NumeroInterno)
                .Select(AReciboSelectionData).ToList();
        }

        #endregion

        #region Saldo del cliente

        /// <summary>
        /// Los días desde el vencimiento impago más antiguo de las facturas del cliente; 0 si no tiene.
        /// </summary>
        public int GetDiasAtrasoMaximoCliente(EntityID<Cliente> idCliente)
        {
            DateTime hoy = DateTime.Today;
            // Finds the earliest past-due, unsettled installment of the customer's non-deleted
            // invoices that still have an amount pending. The cast to DateTime? makes Min return
            // null on no rows instead of throwing.
            DateTime? masAntiguo = Context.EmptyFacturaVencimientoSet
                .Where(x => x.FechaSaldado == null && x.FechaVencimiento < hoy && x.Factura.IDCliente == idCliente.ID && !x.Factura.Borrado && x.Factura.ImportePendiente > 0)
                .Select(x => (DateTime?)x.FechaVencimiento).Min();
            // An oldest due date 9 days before today gives 9. Because the comparison is strictly
            // less than today, an installment due today does not count.
            return masAntiguo.HasValue ? (hoy - masAntiguo.Value.Date).Days : 0;
        }

        /// <summary>
        /// Lo que el cliente debe en moneda local: el pendiente de sus facturas y, de eso, lo de las que
        /// tienen un vencimiento impago ya pasado.
        /// </summary>
        public Tuple<decimal, decimal> GetSaldoClienteML(EntityID<Cliente> idCliente)
        {
            DateTime hoy = DateTime.Today;
            // Includes every invoice with a non-zero pending amount, negative ones too. Vencida is
            // true if any of its installments is unsettled and past due.
            var facturas = Context.EmptyFacturaSet.Where(x => x.IDCliente == idCliente.ID && x.ImportePendiente != 0)
                .Select(x => new { x.IDMoneda, x.ImportePendiente, Vencida = x.Vencimientos.Any(v => v.FechaSaldado == null && v.FechaVencimiento < hoy) })
                .ToList();
            var productoMgr = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal);
            var monedaLocal = new EntityID<Moneda>(Empresa.IDMonedaLocal);
            decimal saldo = 0, vencido = 0;
            foreach (var f in facturas)
            {
                // Each invoice is converted on its own and then added. Example: invoices
                // converting to 100 and 40, where only the second is overdue, give (140, 40). The
                // whole pending amount of an overdue invoice counts as overdue.
                decimal importe = productoMgr.ConvertPrecio(f.ImportePendiente, f.IDMoneda.HasValue ? new EntityID<Moneda>(f.IDMoneda.Value) : null, monedaLocal);
                saldo += importe;
                if (f.Vencida)
                    vencido += importe;
            }
            // Item1 is the total owed and Item2 is the overdue part of it.
            return Tuple.Create(saldo, vencido);
        }

        #endregion
    }
}
