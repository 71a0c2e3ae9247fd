using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Reports.Models;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr
    {
        /// <summary>
        /// El recibo con los documentos que paga.
        /// </summary>
        public List<ReciboSelectionData> GetRecibosByFilter(EntityID<Recibo> reciboID)
        {
            List<ReciboSelectionData> recibos = Context.EmptyReciboSet
                .Where(x => x.IDDocumento == reciboID.ID)
                .Select(x => new ReciboSelectionData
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
                }).ToList();

            foreach (ReciboSelectionData recibo in recibos)
            {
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
            return Context.EmptyFacturaSet
                .Where(x => x.IDCliente == idCliente.ID && x.ImportePendiente != 0)
                .GroupBy(x => new { x.IDSucursal, x.Sucursal.Nombre })
                .Select(g => new SaldoClienteSucursal { IDSucursal = g.Key.IDSucursal, Sucursal = g.Key.Nombre, Saldo = g.Sum(x => x.ImportePendiente) })
                .OrderBy(x => x.Sucursal)
                .ToList();
        }
    }
}
