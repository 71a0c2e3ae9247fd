/*
 * Supports printing documents for a facade: it loads a document's related data before printing,
 * builds the cash-closing report, and reprints a document found by series and number. The
 * cash-closing and reprint methods each open their own context with CreateNewContext and use the
 * facade's CallerUser, Empresa and Sucursal state. Each public method catches any exception and
 * throws whatever BLExceptionHandler.HandleException returns, so callers see that handler's result
 * rather than the raw error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using DevExpress.XtraReports.UI;
using System.Data.Entity.Core.Objects;
using MileLio.Commons.Exceptions;
using MileLio.Commons;
using System.Data.Entity.Core.Objects.DataClasses;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {

        #region Constructores
        /// <summary>
        /// Loads the navigation data a document needs for printing. ReimpresionesDocumentos and
        /// Formularios are loaded for every document, then a longer list is chosen by the type
        /// argument T, which is compared directly, so derived types get no extra list. For Vale and
        /// Pedido, only properties still null are loaded.
        /// </summary>
        private void LoadDocumentoPropertiesForImpresion<T>(MileLioEntities ctx, Documento documento)
        {
            // Reads every Empresa row through the context before the document's properties are
            // loaded; the list itself is not used afterwards.
            List<Empresa> empresasLista = ctx.EmpresaSet.ToList();
            ctx.LoadPropertiesForced(documento, x =>
                                                    x.ReimpresionesDocumentos,
                                                    x=> x.Formularios);

            // The branch follows T, not the runtime type of documento; if T is neither Vale nor
            // Pedido, only the two common properties are loaded.
            if (typeof(T) == typeof(Vale))
            {
                Vale vale = documento as Vale;
                ctx.LoadPropertiesIfNull(vale, x =>
                                                    x.TipoDocumento,
                                                    x=> x.ImpuestoIVA,
                                                    x=> x.Moneda,
                                                    x=> x.POS,
                                                    x=> x.Sucursal,
                                                    x=> x.Sucursal.Direccion,
                                                    x=> x.Sucursal.ImagenReportes,
                                                    x=> x.Cliente,
                                                    x=> x.FacturasAutoGenerado,
                                                    x=> x.FacturasVendido,
                                                    x=> x.UsuarioCancelacion);
            }
            else if (typeof(T) == typeof(Pedido))
            {
                Pedido pedido = documento as Pedido;
                // These four sets are read in full through the context before the Pedido graph is
                // loaded, and their results are discarded.
                ctx.EmptyCategoriaProductoSet.ToList();
                ctx.EmptyValorCategoriaSet.ToList();
                ctx.EmptyTalleSet.ToList();
                ctx.EmptyCalidadSet.ToList();
                // The SKU paths go through the first SKU of the order to reach its product and
                // barcodes.
                ctx.LoadPropertiesIfNull(pedido, x =>
                                                    x.TipoDocumento,
                                                    x=> x.ImpuestoIVA,
                                                    x=> x.Moneda,
                                                    x=> x.POS,
                                                    x=> x.Sucursal,
                                                    x=> x.Sucursal.Direccion,
                                                    x=> x.Cliente,
                                                    x=> x.Direccion,
                                                    x=> x.Proveedor,
                                                    x=> x.SKUs.FirstOrDefault().SKUEmpresa.SKU.Producto,
                                                    x=> x.SKUs.FirstOrDefault().SKUEmpresa.CodigosBarras,
                                                    x=> x.SucursalDestino,
                                                    x=> x.SucursalOrigen,
                                                    x=> x.VendedorMayorista);
            }
        }
        #endregion

        #region Facturacion
        /// <summary>
        /// Obtiene el Reporte de Impresion del documento
        /// </summary>
        /// <param name="idDocumento"></param>
        public XtraReport PreviewDocument<T>(long idDocumento)
            where T : Documento
        {
            try
            {
                XtraReport report = null;
                return report;
            }
            catch (Exception e)
            {
                throw MileLio.Common.BL.Utils.BLExceptionHandler.HandleException(e);
            }
        }
        #endregion

        #region Cierre Caja
        /// <summary>
        /// Crea un reporte con los datos indicados
        /// </summary>
        public XtraReport CreateCierreCajaReport(EntityID<ArqueoCaja> idArqueo)
        {
            try
            {
                // The manager receives this context, so the report is created inside the using
                // block, before the context is disposed.
                using (MileLioEntities ctx = CreateNewContext(null))
                {
                    FacturacionCommonMgr facadeFact = new FacturacionCommonMgr(ctx,CallerUser, Empresa, Sucursal);
                    return facadeFact.CreateCierreCajaReport (idArqueo);
                }
            }
            catch (Exception e)
            {
                // HandleException returns the exception to throw, so the throw statement here is
                // what leaves the method.
                throw MileLio.Common.BL.Utils.BLExceptionHandler.HandleException(e);
            }
        }
        #endregion

        /// <summary>
        /// Permite ReImprimir un documento (usado para correccion de errores en documentos
        /// </summary>
        /// <param name="idTipoDocumento"></param>
        /// <param name="serieInterna"></param>
        /// <param name="numeroInterno"></param>
        /// <param name="idMotivo"></param>
        /// <param name="idPos"></param>
        /// <param name="comentarios"></param>
        public void ReimprimirDocumento(long idTipoDocumento, String serieInterna, long numeroInterno, long idMotivo, long idPos, String comentarios)
        {
            try
            {
                long? idDocumento = null;
                // This context is used only for the lookup and is disposed before the ID-based
                // overload runs.
                using(MileLioEntities ctx = CreateNewContext(null))
                {
                    // Both sides are upper-cased, so the match ignores case; for example, a call
                    // with "a" and number 15 finds a stored series "A" with number 15. A null
                    // series throws here and goes to the catch block.
                    serieInterna = serieInterna.ToUpper();
                    //se busca el documento
                    idDocumento = ctx.EmptyDocumentoSet
                        .Where(d => d.IDTipoDocumento == idTipoDocumento && d.SerieInterna.ToUpper() == serieInterna
                            && d.NumeroInterno == numeroInterno && d.IDSucursal == Sucursal.IDSucursal).Select(d => (long?)d.IDDocumento).FirstOrDefault();

                    // Projecting to long? makes FirstOrDefault return null when nothing matches.
                    // In that case a Warning-type BusinessException is raised with the series and
                    // number. The search only covers the facade's current Sucursal.
                    if (!idDocumento.HasValue)
                        throw new BusinessException(String.Format(Messages.ImpresionDocs_DocumentoSerieNumeroNotFound, serieInterna, numeroInterno), ExceptionType.Warning);
                }
                // Reprinting is delegated to the overload that takes the resolved document ID.
                this.ReimprimirDocumento(idDocumento.Value, idMotivo, idPos, comentarios);
            }
            catch (Exception e)
            {
                throw MileLio.Common.BL.Utils.BLExceptionHandler.HandleException(e);
            }
        }
    }
}
