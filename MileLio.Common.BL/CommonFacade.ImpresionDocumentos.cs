/*
 * Prints stored documents (vales, remitos and pedidos) on the printer mapped to a given POS. For
 * electronic-invoice (CFE) document types it also signs the document. Each public method opens a
 * fresh context, opening its connection if needed, and runs all its work inside one database
 * transaction. It loads the document, checks that its document type allows printing, and gets a
 * local printer mapping from DocumentoCommonMgr. It then saves changes and calls RealPrintDocument
 * before committing. The managers are built from the facade's CallerUser, Empresa and Sucursal,
 * and every exception is passed through BLExceptionHandler.HandleException and rethrown.
 */
using System;
using System.Linq;
using MileLio.Entities;
using System.Data;
using System.Data.Common;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Commons;
using System.Data.Entity.Core.Objects;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using ZaltaRio;
using MileLio.Common.BL.Model;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {

        private CFEDataSelectionData GenerarFirmaDocumento(MileLioEntities ctx, IDocumentoSelectionData documento, 
            EntityID<POS> idPos, DocumentoCommonMgr docMgr, ConfiguracionCommonMgr confMgr, TipoDocumento tipoDoc)
        {

            // Signs the document with the signer from the configuration manager and turns the
            // signature result into a CFEData row. The row is only registered on the context here;
            // it reaches the database when the caller runs SaveChanges.
            LogHelper.LogFacturacionMessage(StringUtils.FormatString("Iniciando Firma {0}", tipoDoc.Nombre));
            EFactura elFirmador = confMgr.GetFirmador();
            RetornoFirmaFactura retornoFirmaLaFactura = elFirmador.FirmarFactura(documento);
            LogHelper.LogFacturacionMessage(StringUtils.FormatString("Fin Firma {0} {1} ", tipoDoc.Nombre , retornoFirmaLaFactura.CodSeguridad));

            CFEData cfeData = new CFEData()
            {
                IDDocumento = documento.ID,
                CodSeguridad = retornoFirmaLaFactura.CodSeguridad,
                AutorizacionCAE = retornoFirmaLaFactura.NumeroAutorizacionCAE,
                VencimientoCAE = retornoFirmaLaFactura.Vencimiento_CAE,
                InicioCAE = retornoFirmaLaFactura.Inicio_CAE,
                FinCAE = retornoFirmaLaFactura.Fin_CAE,
                HoraFirmado = retornoFirmaLaFactura.Hora_Firmado,
                Estado = retornoFirmaLaFactura.Estado,
                TipoCFE = retornoFirmaLaFactura.TipoCFE,
                IDSucursal = Sucursal.ID,
                URLQR = retornoFirmaLaFactura.URL_QR,
                XMLGenerado = retornoFirmaLaFactura.XML_GENERADO
            };

            // ApplyChanges attaches cfeData to the context so that the caller's later SaveChanges
            // inserts it together with the other document changes.
            ctx.ApplyChanges(cfeData);

            // Manual document types are signed but not prepared for printing and keep their
            // numbering untouched. Non-manual types get the signer's series and number instead of
            // a locally assigned one.
            if (!tipoDoc.Manual)
            {
                LogHelper.LogFacturacionMessage("Invocando a: PreparePrintDocument");
                MapeoImpresoraLocal mr = docMgr.PreparePrintDocument(new EntityID<Documento>(documento.ID), IDsHelper.GetEntityID(tipoDoc),
                    idPos, documento.CantLineas, null, retornoFirmaLaFactura.Serie, retornoFirmaLaFactura.NumeroLong);

                LogHelper.LogFacturacionMessage("FIN: PreparePrintDocument");

                // The signed number goes into both the internal number and the first-copy
                // preprinted number. This means a non-empty SeriePreImpresaFormVia1 later tells
                // PrintRemitoPrivate to skip rereading numbering from the database.
                documento.NumeroPreImpresoFormVia1 = documento.NumeroInterno = retornoFirmaLaFactura.NumeroLong;
                documento.SeriePreImpresaFormVia1 = documento.SerieInterna = retornoFirmaLaFactura.Serie;
                // Hora_Firmado must have a value here, or .Value throws InvalidOperationException.
                documento.FechaImpresion = retornoFirmaLaFactura.Hora_Firmado.Value;
            }
            // Returns the selection-data view of the new row, which the caller stores on the
            // document's CFEData.
            return ((CFEDataSelectionData)new CFEDataSelectionData().CreateSelectionDataFromEntity(cfeData));

        }




        public void PrintVale(long idVale, long idPos)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    if (ctx.Connection.State != ConnectionState.Open)
                        ctx.Connection.Open();

                    using (DbTransaction trans = ctx.Connection.BeginTransaction())
                    {
                        MapeoImpresoraLocal mr = null;
                        // An id of zero is rejected before any lookup, reported as
                        // ArgumentNullException.
                        if (idVale == 0)
                            throw new ArgumentNullException("idVale");

                        DocumentoCommonMgr docMgr = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                        Vale vale = ctx.EmptyValeSet.SingleOrDefault(x => x.IDDocumento == idVale);
                        if (vale == null) throw new EntityNotFoundException(typeof(Vale), idVale);

                        // Loads the related properties the print layout needs, such as the
                        // TipoDocumento read just below.
                        LoadDocumentoPropertiesForImpresion<Vale>(ctx, vale);

                        vale.IsValeVendido = vale.FacturasVendido.Any();
                        vale.IsValeAutoGenerado = !vale.IsValeVendido;

                        TipoDocumento oTipoDoc = vale.TipoDocumento;
                        // Document types configured with No_Imprimir stop here with a business
                        // exception, before any printer mapping is requested.
                        if (oTipoDoc.ModoImpresion == ModoImpresion.No_Imprimir)
                            throw new BusinessException(String.Format(Messages.ConfiguracionImpresoras_TipoDocNotConfiguredForPrinting,
                                                    oTipoDoc.Nombre), ExceptionType.Business);

                        mr = docMgr.PreparePrintDocument(new EntityID<Documento>(idVale), IDsHelper.GetEntityID(oTipoDoc),
                            new EntityID<POS>(idPos), vale.CantLineas); 


                        // SaveChanges persists what PreparePrintDocument changed, and
                        // AcceptChanges clears the entity's tracked state. Refresh with StoreWins
                        // then reloads the vale from the database, so the printed values are the
                        // stored ones.
                        ctx.SaveChanges();
                        vale.AcceptChanges();
                        ctx.Refresh(RefreshMode.StoreWins, vale);


                        // A missing mapping at this point is treated as a programming error rather
                        // than a configuration error.
                        if (mr == null)
                            throw new ErrorDeProgramacionException("Mapeo de Impresora es NULL");
                        docMgr.RealPrintDocument(vale, mr);

                        // The commit only happens after printing succeeds. If printing throws, the
                        // transaction is disposed uncommitted and the saved changes roll back.
                        trans.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }




        /// <summary>
        /// Imprime el documento con ID = idRemito, en la impresora configurada para el POS idPos
        /// 
        /// Para poder imprimir el documento, en la configuración:
        /// -El Tipo de Documento Remito debe tener configurado el Modo de Impresión, y éste no debe 
        /// ser Ningún Modo
        /// -El Tipo de Documento Remito debe tener un FormularioDeTD
        /// -Debe existir un Mapeo de Impresora que tenga como Dispositivo un POS, y como id dicho POS
        /// 
        /// </summary>
        public void PrintRemito(long idRemito, long idPos)
        {
            // The print work runs in PrintRemitoPrivate so the whole sequence shares one
            // connection and transaction, and commits only if it returns normally.
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    if (ctx.Connection.State != ConnectionState.Open)
                        ctx.Connection.Open();

                    LogHelper.LogFacturacionMessage("Conectando a la base de datos para obtener el Remito a Imprimir");
                    using (DbTransaction trans = ctx.Connection.BeginTransaction())
                    {
                        PrintRemitoPrivate(ctx, idRemito, idPos);

                        trans.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        private void PrintRemitoPrivate(MileLioEntities ctx, long idRemito, long idPos)
        {
            MapeoImpresoraLocal mr = null;
            if (idRemito == 0)
                throw new ArgumentNullException("idRemito");

            // docMgr is the manager used for preparing and printing. The remito itself is read
            // through a separate manager instance.
            DocumentoCommonMgr docMgr = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal);

            RemitoSelectionData remitoSel = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetRemitoByID(new EntityID<Remito>(idRemito)).FirstOrDefault();
            TipoDocumento oTipoDoc = null;

            if (remitoSel == null) throw new EntityNotFoundException(typeof(Remito), idRemito);
            LogHelper.LogFacturacionMessage("Remito Obtenido");

            // When a branch is set and the remito has no logo, the branch's report image is used
            // instead.
            if (Sucursal != null && remitoSel.LogoSucursal == null)
                remitoSel.LogoSucursal = ctx.SucursalSet.Where(x => x.IDSucursal == Sucursal.IDSucursal).Select(x => x.ImagenReportes.Img).FirstOrDefault();

            //Control de que la impresora exista y el tipo de documento lo permita
            oTipoDoc = ctx.EmptyTipoDocumentoSet.SingleOrDefault(x => x.IDTipoDocumento == remitoSel.IDTipoDocumento);
            // CFE document types continue even with No_Imprimir, because they must still be
            // signed.
            if (oTipoDoc.ModoImpresion == ModoImpresion.No_Imprimir && oTipoDoc.EsCFE == false)
                throw new BusinessException(String.Format(Messages.ConfiguracionImpresoras_TipoDocNotConfiguredForPrinting, oTipoDoc.Nombre), ExceptionType.Business);

            ConfiguracionCommonMgr confMgr = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);
            // Unlike vales and pedidos, the printer mapping is looked up before any preparation. A
            // missing mapping is reported as a configuration error.
            mr = confMgr.FindMapeoImpresoraLocal(IDsHelper.GetEntityID(oTipoDoc), new EntityID<POS>(idPos));

            if (mr == null)
                throw new BusinessException(String.Format(Messages.BadPrinterConfiguration_MapeoNotFound,
                    oTipoDoc.Nombre), ExceptionType.Configuration);


            // On the CFE path, mr stays as the mapping found above, and signing plus non-manual
            // preparation happen inside GenerarFirmaDocumento. On the other path, mr is replaced
            // with the mapping that PreparePrintDocument returns.
            if (oTipoDoc.EsCFE)
            {
                //CFE - Generar Firma de la Factura
                remitoSel.CFEData = GenerarFirmaDocumento(ctx, remitoSel, new EntityID<POS>(idPos), docMgr, confMgr, oTipoDoc);
            }
            else
            {
                LogHelper.LogFacturacionMessage(StringUtils.FormatString("Invocando a: PreparePrintDocument {0}", oTipoDoc.Nombre));
                mr = docMgr.PreparePrintDocument(new EntityID<Documento>(idRemito), IDsHelper.GetEntityID(oTipoDoc),
                    new EntityID<POS>(idPos), remitoSel.CantLineas);
                LogHelper.LogFacturacionMessage(StringUtils.FormatString("Fin: PreparePrintDocument {0}", oTipoDoc.Nombre));

            }

            LogHelper.LogFacturacionMessage("Inicio: Save Changes");
            // Persists the CFEData row and the numbering changes from either path before the
            // document is reread or printed.
            ctx.SaveChanges();
            LogHelper.LogFacturacionMessage("FIN: SaveChanges");

            //Si es Preimpreso cargo la serie y el número de la preimpresión
            if (remitoSel.SeriePreImpresaFormVia1 == null)
            {
                // When no preprinted series is on the selection data, the internal series and
                // number, both dates, and the first form's preprinted series and number are reread
                // from the database. For example, a non-manual CFE remito already got its series
                // in GenerarFirmaDocumento, so this block is skipped.
                var laPreImpFact = ctx.EmptyDocumentoSet.Include(x => x.Formularios).Where(x => x.IDDocumento == idRemito).Select(x => new
                {
                    Serie = x.SerieInterna
                    ,
                    Numero = x.NumeroInterno
                    ,
                    FechaDoc = x.FechaDocumento
                    ,
                    FechaImp = x.FechaImpresion
                    ,
                    SerieFormulario = x.Formularios.FirstOrDefault().SeriePreImp
                    ,
                    NumFormulario = x.Formularios.FirstOrDefault().NumeroPreImp

                }).FirstOrDefault();

                remitoSel.SerieInterna = laPreImpFact.Serie;
                remitoSel.NumeroInterno = laPreImpFact.Numero;
                remitoSel.SeriePreImpresaFormVia1 = laPreImpFact.SerieFormulario;
                remitoSel.NumeroPreImpresoFormVia1 = laPreImpFact.NumFormulario;
                remitoSel.FechaDocumento = laPreImpFact.FechaDoc;
                remitoSel.FechaImpresion = laPreImpFact.FechaImp;
            }



            // Manual document types are signed and saved but never sent to the printer.
            if (!oTipoDoc.Manual)
                docMgr.RealPrintDocument(remitoSel, oTipoDoc, mr);

        }


        public void PrintPedido(EntityID<Documento> idPedido, EntityID<POS> idPos)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    if (ctx.Connection.State != ConnectionState.Open)
                        ctx.Connection.Open();

                    using (DbTransaction trans = ctx.Connection.BeginTransaction())
                    {
                        MapeoImpresoraLocal mr = null;
                        // A pedido id of zero is rejected before the lookup.
                        if (idPedido.ID == 0)
                            throw new ArgumentNullException("idPedido");

                        DocumentoCommonMgr docMgr = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                        Pedido pedido = ctx.EmptyPedidoSet.SingleOrDefault(x => x.IDDocumento == idPedido.ID);
                        if (pedido == null) throw new EntityNotFoundException(typeof(Pedido), idPedido.ID);


                        LoadDocumentoPropertiesForImpresion<Pedido>(ctx, pedido);

                        TipoDocumento oTipoDoc = pedido.TipoDocumento;
                        if (oTipoDoc.ModoImpresion == ModoImpresion.No_Imprimir)
                            throw new BusinessException(String.Format(Messages.ConfiguracionImpresoras_TipoDocNotConfiguredForPrinting,
                                                    oTipoDoc.Nombre), ExceptionType.Business);

                        // The POS id is passed through unchanged to PreparePrintDocument, which
                        // returns the printer mapping used below.
                        mr = docMgr.PreparePrintDocument(idPedido, IDsHelper.GetEntityID(oTipoDoc),
                            idPos, pedido.CantLineas);


                        ctx.SaveChanges();
                        pedido.AcceptChanges();

                        // Reloads the pedido from the database after saving so RealPrintDocument
                        // prints the stored values.
                        ctx.Refresh(RefreshMode.StoreWins, pedido);

                        if (mr == null)
                            throw new ErrorDeProgramacionException("Mapeo de Impresora es NULL");
                        docMgr.RealPrintDocument(pedido, mr);
                        
                        // Committing after printing means a failed print leaves none of the
                        // preparation changes in the database.
                        trans.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }


    }
}
