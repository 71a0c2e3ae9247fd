/*
 * Handles purchase-invoice deletion with stock reversal, and creates and updates vouchers (Vale),
 * all through the shared Context inherited from BLManager. EliminarFacturaCompra checks that
 * nothing has been paid and that the cash session allows it. It then deletes cash and stock
 * movements and books opposite stock movements through StockCommonMgr before deleting the invoice
 * and its children. CrearValesPorCSV resolves customers once and calls CrearVale per row. None of
 * these methods saves; changes stay staged on Context for the caller.
 */
#region File Header
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
#endregion

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        /// <summary>
        /// Passes the context, caller and company/branch scope straight to BLManager.
        /// </summary>
        public FacturacionCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }

        internal void EliminarFacturaCompra(EntityID<FacturaCompra> factura, bool borrarFacturaOtraCaja = true)
        {
            // SingleOrDefault throws if more than one invoice shares this document ID; the
            // includes load every child collection deleted below.
            FacturaCompra facturaRemove = Context.EmptyFacturaCompraSet.Include(x=>x.Formularios).Include(x => x.Lineas).Include(x => x.MediosPago).Include(x => x.Termino_Pago).Include(x => x.Vencimientos).Include(x => x.Orden).Include(x => x.POS).Include(x => x.Sucursal.Empresa).Where(x => x.IDDocumento == factura.ID).SingleOrDefault();

            if (facturaRemove == null) throw new EntityNotFoundException(typeof(FacturaCompra), factura.ID);

            // Any payment makes ImportePendiente differ from TotalFinalIvaIncl, so a paid invoice
            // with due dates is refused.
            if (facturaRemove.ImportePendiente != facturaRemove.TotalFinalIvaIncl && facturaRemove.Vencimientos.Any()){
                Context.LoadCollectionPropertiesIfNull<FacturaCompraVencimiento>(facturaRemove.Vencimientos, x => x.RECIBO_VENCIMIENTO_PAGO);
                // FirstOrDefault yields 0 when no due date has a receipt; that lookup finds
                // nothing and the message shows "**".
                long idPrimerReciboAsociado = facturaRemove.Vencimientos.Where(x=> x.RECIBO_VENCIMIENTO_PAGO.Any() ).Select(x => x.RECIBO_VENCIMIENTO_PAGO.First().IDRecibo).FirstOrDefault();
                Recibo primerReciboAsociado = Context.EmptyReciboSet.Where(x => x.IDDocumento == idPrimerReciboAsociado).FirstOrDefault();
                throw new BusinessException(StringUtils.FormatString(Messages.RollbackFactura_BorrarFacturaPaga, primerReciboAsociado == null ? "**" : primerReciboAsociado.SerieYNroInterno), ExceptionType.Error);
            }

            POS posFactura = facturaRemove.POS;

            // Item1 of the returned tuple is the current cash opening for the invoice's POS, or
            // the tuple is null when none is open.
            var apCaja = GetAperturaCajaActual(posFactura);

            if (facturaRemove.MediosPago.Any())
            {
                // With payment media, an open cash session is always required. If
                // borrarFacturaOtraCaja is false, the session must also be the one the invoice was
                // recorded in, e.g. opening 7 versus invoice opening 5 is refused.
                if (apCaja == null || !(apCaja.Item1.ID == facturaRemove.IDArqueoApertura || borrarFacturaOtraCaja))
                    throw new BusinessException(Messages.RollbackFactura_BorrarFacturaDeOtraCaja, ExceptionType.Error);
            }

            List<MovimientoCaja> movsCaja = Context.EmptyMovimientoCajaSet.Where(x => x.IDDocumento == factura.ID).ToList();
            movsCaja.ForEach(x => Context.DeleteObject(x));

            // The original stock movements are deleted, and reversals are still created from their
            // values below.
            List<MovimientoStock> movsStock = Context.EmptyMovimientoStockSet.Where(x => x.IDDocumento == factura.ID).ToList();

            movsStock.ForEach(x => Context.DeleteObject(x));

            var stockMgr = new StockCommonMgr(Context, CallerUser, facturaRemove.Sucursal.Empresa, facturaRemove.Sucursal);
            // Each reversal negates the quantity, so 5 units become -5. It keeps SKU, location,
            // branch and document, is dated now, and its observation is prefixed.
            stockMgr.CreateMovimientosStock(movsStock.Select(movStock => new MovimientoStock
            {
                Cantidad = -movStock.Cantidad,
                IDTipoMovimiento = movStock.IDTipoMovimiento,
                IDSKUEmpresa = movStock.IDSKUEmpresa,
                IDDocumento = movStock.IDDocumento,
                IDUsrResponsable = movStock.IDUsrResponsable,
                IDUbicacion = movStock.IDUbicacion,
                Fecha = DateTime.Now,
                Observaciones = "(Extorno Compra) " + movStock.Observaciones,
                IDSucursal = movStock.IDSucursal
            }).ToList());

            facturaRemove.Orden = null; 

            // ToList copies each collection first, so the loop never enumerates a collection that
            // deletion can change.
            foreach (var linea in facturaRemove.Lineas.ToList()) Context.DeleteObject(linea);

            foreach (var mediopago in facturaRemove.MediosPago.ToList()) Context.DeleteObject(mediopago);
            foreach (var vencimiento in facturaRemove.Vencimientos.ToList()) Context.DeleteObject(vencimiento);

            // The invoice goes last, after its lines, payment media and due dates.
            Context.DeleteObject(facturaRemove);
        }

        /// <summary>
        /// idCliente may be null, giving a voucher with no customer. Single throws unless exactly
        /// one company matches idEmpresa and exactly one branch matches sucursalCodigo.
        /// </summary>
        internal void CrearVale(EntityID<ClienteRetail> idCliente, EntityID<Moneda> idMoneda, decimal montoIVAInc, EntityID<TipoDocumento> idTipoDoc, string comentarios, string sucursalCodigo, string dato4, DateTime? vencimiento, long idEmpresa)
        {
            if (idMoneda == null)
                throw new ArgumentNullException("idMoneda");

            if (idTipoDoc == null)
                throw new ArgumentNullException("idTipoDoc");

            Vale vale = new Vale();

            if (idCliente != null)
                vale.IDCliente = idCliente.ID;

            vale.Empresa = Context.EmpresaSet.Single(x => x.IDEmpresa == idEmpresa);
            vale.IDSucursal = Context._EmptySucursalSet.Single(x => x.Codigo == sucursalCodigo).IDSucursal;
            vale.IDMoneda = idMoneda.ID;
            vale.MontoIVAInc = montoIVAInc;
            vale.IDTipoDocumento = idTipoDoc.ID;
            vale.FechaDocumento = DateTime.Today;
            vale.Comentarios = comentarios;
            vale.Dato4 = dato4;

            if (vencimiento.HasValue)
                vale.Vencimiento = vencimiento;
            else
            {
                // Without an explicit due date, the document type's days are used when positive:
                // 15 gives today+15, and 0 or less gives today+30.
                var diasVenc = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == idTipoDoc.ID).Select(x => x.DiasVencimiento).First();
                if (diasVenc > 0)
                    vale.Vencimiento = DateTime.Today.AddDays(diasVenc);
                else
                    vale.Vencimiento = DateTime.Today.AddDays(30);
            }


            bool calculaImpuestos = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == idTipoDoc.ID).Select(x => x.CalculaImpuestos).First();
            if (calculaImpuestos)
            {
                // The IVA rate comes from the manager's own Empresa, not from idEmpresa.
                vale.IDImpuestoIVA = Empresa.IDImpuestoIVA;
                vale.ImpuestoIVA = Context.EmptyImpuestoSet.Single(x => x.IDImpuesto == Empresa.IDImpuestoIVA);
                // Backs tax out of the gross amount: 122 at rate 22 gives 122 / 1.22 = 100.
                vale.MontoSinIVA = montoIVAInc / (1 + (decimal)vale.ImpuestoIVA.Tasa / 100);
            }
            else
                vale.MontoSinIVA = montoIVAInc;


            Context.ApplyChanges(vale);
        }

        /// <summary>
        /// Fetches customers in one query. ToDictionary throws if two fetched customers share a
        /// document. An unknown document stops the loop with earlier vouchers already staged.
        /// </summary>
        internal void CrearValesPorCSV(List<ValeSelectionData> data, EntityID<Moneda> moneda, EntityID<TipoDocumento> tipoDocumento)
        {
            var clientesDocs = data.Select(x => x.ClienteDocumento).Distinct().ToList();

            var clientes = Context.EmptyClienteRetailSet.Where(c => clientesDocs.Contains(c.DocumentoIdentidad)).ToDictionary(x => x.DocumentoIdentidad);

            foreach (ValeSelectionData row in data)
            {
                ClienteRetail clienteData = null;
                if (!clientes.TryGetValue(row.ClienteDocumento, out clienteData))
                    throw new BusinessException(StringUtils.FormatString("No se encontró el Cliente con Documento {0}", row.ClienteDocumento));

                CrearVale(IDsHelper.GetEntityID<ClienteRetail>(clienteData), moneda, row.MontoIVAInc, tipoDocumento, row.Comentarios, row.SucursalCodigo, row.Dato4, row.Vencimiento, Empresa.ID);
            }
        }
        
        /// <summary>
        /// A null fechaImpresion clears the date; IDs with no matching voucher are skipped.
        /// </summary>
        internal void SetFechaImpresionVales(List<long> valesIDs, DateTime? fechaImpresion)
        {
            var lstVales = Context.EmptyValeSet.Where(x => valesIDs.Contains(x.IDDocumento)).ToList();
            foreach (Vale vale in lstVales)
            {
                // Tracking starts before the assignment so the change is recorded for
                // ApplyChanges.
                vale.StartTracking();
                vale.FechaImpresion = fechaImpresion;
                Context.ApplyChanges(vale);
            }
        }

    }
}
