/*
 * Builds read models and one report: an invoice with, optionally, the invoice it cancels; a
 * receipt header with its payments; per-branch customer balances; and the cash-closing XtraReport.
 * The AReciboSelectionData expression is also used by the filtered receipt search, so both queries
 * fill the same header fields inside the query itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using DevExpress.XtraReports.UI;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Reports.Models;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr
    {
        /// <summary>
        /// La factura o nota de crédito; con conFacturaAnulacion, también la factura que la nota anula.
        /// </summary>
        public FacturaSelectionData GetFacturaOrNotaCredito(EntityID<Factura> facturaID, bool conFacturaAnulacion)
        {
            FacturaSelectionData factura = GetFactura(facturaID);
            if (conFacturaAnulacion)
            {
                // Reads only the cancelled invoice's id; when it is null, FacturaAnulacion is left
                // unset.
                long? idAnulada = Context.EmptyFacturaSet.Where(x => x.IDDocumento == facturaID.ID).Select(x => x.IDFacturaAnulacion).FirstOrDefault();
                if (idAnulada.HasValue) factura.FacturaAnulacion = GetFactura(new EntityID<Factura>(idAnulada.Value));
            }
            return factura;
        }

        /// <summary>
        /// Los datos de cabecera de un recibo, leídos en la consulta.
        /// </summary>
        private static readonly Expression<Func<Recibo, ReciboSelectionData>> AReciboSelectionData = x => new ReciboSelectionData
        {
            ID = x.IDDocumento,
            IDTipoDocumento = x.IDTipoDocumento,
            TipoDocumentoNombre = x.TipoDocumento.Nombre,
            TipoDocumentoEsDevolucion = x.TipoDocumento.EsDevolucion,
            IDSucursal = x.IDSucursal,
            SucursalNombre = x.Sucursal.Nombre,
            ClienteID = x.IDCliente,
            SerieInterna = x.SerieInterna,
            NumeroInterno = x.NumeroInterno,
            FechaDocumento = x.FechaDocumento,
            FechaImpresion = x.FechaImpresion,
            MontoTotal = x.MontoTotal
        };

        /// <summary>
        /// El recibo con los documentos que paga.
        /// </summary>
        public List<ReciboSelectionData> GetRecibosByFilter(EntityID<Recibo> reciboID)
        {
            // Returns an empty list rather than throwing when the id matches nothing.
            List<ReciboSelectionData> recibos = Context.EmptyReciboSet
                .Where(x => x.IDDocumento == reciboID.ID)
                .Select(AReciboSelectionData).ToList();

            foreach (ReciboSelectionData recibo in recibos)
            {
                // Payments are filled afterwards, one query per receipt, because the header
                // expression does not include them.
                recibo.DocumentosPagos = Context.EmptyReciboDocumentoPagoSet
                    .Where(x => x.IDRecibo == recibo.ID)
                    .Select(x => new ReciboSelectionData.ReciboDocumentoPagoSelectionData { IDDocumentoPago = x.IDDocumentoPago, MontoPago = x.MontoPago })
                    .ToList();
            }
            return recibos;
        }

        /// <summary>
        /// Lo que el cliente debe en cada sucursal: el importe pendiente de sus facturas.
        /// </summary>
        public IEnumerable<SaldoClienteSucursal> GetSaldoClientePorSucursal(EntityID<Cliente> idCliente)
        {
            // Groups in the database by branch id and name, and adds the stored pending amounts as
            // they are, with no currency conversion.
            return Context.EmptyFacturaSet
                .Where(x => x.IDCliente == idCliente.ID && x.ImportePendiente != 0)
                .GroupBy(x => new { x.IDSucursal, x.Sucursal.Nombre })
                .Select(g => new SaldoClienteSucursal { IDSucursal = g.Key.IDSucursal, Sucursal = g.Key.Nombre, Saldo = g.Sum(x => x.ImportePendiente) })
                .OrderBy(x => x.Sucursal)
                .ToList();
        }

        /// <summary>
        /// El reporte del cierre de caja: el arqueo con sus valores, con el diseño de cierre de caja.
        /// </summary>
        public XtraReport CreateCierreCajaReport(EntityID<ArqueoCaja> idArqueo)
        {
            // Valores and each value's Moneda are loaded with the count, so the report can bind to
            // them.
            ArqueoCaja arqueo = Context.EmptyArqueoCajaSet.Include("Valores.Moneda").Where(x => x.IDArqueoCaja == idArqueo.ID).FirstOrDefault();
            if (arqueo == null) throw new EntityNotFoundException(typeof(ArqueoCaja), idArqueo.ID);

            int tipo = (int)TipoReporte.CierreCaja;
            // Among cash-closing layouts, the alphabetically first one by name is used; with none,
            // the report keeps an empty design.
            string layout = Context.EmptyReporteLayoutSet.Where(x => x.tTipo == tipo).OrderBy(x => x.Nombre).Select(x => x.Layout).FirstOrDefault();

            XtraReport report = new XtraReport();
            // The layout is stored as text and turned into UTF-8 bytes for LoadLayout.
            if (layout != null)
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(layout)))
                    report.LoadLayout(stream);
            report.DataSource = new List<ArqueoCaja> { arqueo };
            // The pages are built here, before the report is returned.
            report.CreateDocument();
            return report;
        }
    }
}
