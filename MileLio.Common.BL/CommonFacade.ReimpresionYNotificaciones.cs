/*
 * These are facade entry points for document reprinting, number lookups, report layouts,
 * notifications and branch queries. Each one gets an entity context, builds a manager with
 * CallerUser, Empresa and Sucursal, and delegates the work to it. Methods that write call
 * SaveChanges afterwards, and every exception is rethrown through
 * BLExceptionHandler.HandleException. ReimprimirDocumento is the complex one. It runs inside one
 * explicit database transaction: it registers the reprint, saves, chooses a loading and printing
 * path from the document type, and commits only after the chosen path finishes. Methods that take
 * a QueryHelper get their context from GetContext and always release it through DisposeIfNeeded
 * with the same qHelper.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Linq;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.ParamObjects;
using MileLio.Common.BL.Utils;
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    partial class CommonFacade
    {
        /// <summary>
        /// Reprints a stored document and returns its selection data. The Pedido and Vale branches
        /// never set the result, so those types return null. Types not listed in the switch also
        /// return null, and their transaction is still committed.
        /// </summary>
        public IDocumentoSelectionData ReimprimirDocumento(long idDocumento, long idMotivo, long idPos, string comentarios)
        {
            IDocumentoSelectionData result = null;

            // The context is created outside a using block and disposed in the finally block. That
            // lets it cover the transaction, the catch path and the return.
            MileLioEntities milelioEntities = CreateNewContext(null);
            try
            {
                // BeginTransaction needs an open store connection. A connection that is already
                // open is reused as it is.
                if (milelioEntities.Connection.State != System.Data.ConnectionState.Open) milelioEntities.Connection.Open();
                // Nothing is committed until the Commit call after the switch. An exception
                // anywhere before that disposes the uncommitted transaction, and ADO.NET rolls it
                // back.
                using (DbTransaction dbTrans = milelioEntities.Connection.BeginTransaction())
                {
                    DocumentoCommonMgr mgr = new DocumentoCommonMgr(milelioEntities, CallerUser, Empresa, Sucursal);

                    // The manager records the reprint and returns the document together with a
                    // printer mapping. The Factura and Remito branches test the mapping for null,
                    // so it may be absent here.
                    Tuple<Documento, MileLio.Common.BL.Model.MapeoImpresoraLocal> docYMapeo = mgr.ReimprimirDocumento(idDocumento, idMotivo, idPos, comentarios);
                    
                    var doc = docYMapeo.Item1; var mapeoImpresora = docYMapeo.Item2;
                    // Saving first persists the reprint record inside the transaction.
                    // AcceptChanges then clears the change tracking on doc before the branches
                    // read and refresh it.
                    milelioEntities.SaveChanges(); doc.AcceptChanges();

                    // The document type picks both how the selection data is loaded and whether
                    // anything is printed.
                    switch (doc.TipoDocumento.Tipo)
                    {
                        // These types only load data and do not print. GetFacturaOrNotaCredito is
                        // called with the flag true, and the cast uses "as", so a result that does
                        // not implement IDocumentoSelectionData becomes null.
                        case TipoDoc.PedidoVenta:
                        case TipoDoc.Exceptuacion:
                        case TipoDoc.Desactivacion:
                        case TipoDoc.DocAnticipo:
                        case TipoDoc.FondoFijoCajero:
                        case TipoDoc.FondoFijoCajeroCierre:
                        case TipoDoc.DocActCtaBancaria:
                        case TipoDoc.Compra:
                            {
                                var factCompMgr = new FacturacionCommonMgr(milelioEntities, CallerUser, Empresa, Sucursal);
                                var fact = factCompMgr.GetFacturaOrNotaCredito(new EntityID<Factura>(doc.ID), true);
                                
                                result = fact as IDocumentoSelectionData;                                                               
                            }
                            break;
                        // Payroll settlements return the receipt loaded by the document ID. No
                        // printing happens here.
                        case TipoDoc.LiquidacionSueldo:
                            {
                                var liqMgr = new RecibosDeSueldoMgr(milelioEntities, CallerUser, Empresa, Sucursal);

                                var recibo = liqMgr.GetRecibosDeSueldoByID(new EntityID<LiquidacionSueldo>(doc.ID));

                                result = recibo;
                            }
                            break;
                        // Invoices and automatic credit notes need a printer mapping. If the
                        // manager returned none, the mapping is looked up by document type and
                        // POS. If it is still missing, a BusinessException naming the document
                        // type is thrown.
                        case TipoDoc.Factura:
                        case TipoDoc.NotaCreditoAutomatica:
                            {
                                if (mapeoImpresora == null) mapeoImpresora = new ConfiguracionCommonMgr(milelioEntities, CallerUser, Empresa, Sucursal).FindMapeoImpresoraLocal(new EntityID<MileLio.Entities.TipoDocumento>(doc.TipoDocumento.ID), new EntityID<POS>(idPos));
                                if (mapeoImpresora == null) throw new BusinessException(StringUtils.FormatString(Messages.BadPrinterConfiguration_MapeoNotFound, doc.TipoDocumento.Nombre), ExceptionType.NoSpecific);

                                // The loaded invoice is both the method's result and the data that
                                // is printed below.
                                FacturaSelectionData fact = new FacturacionCommonMgr(milelioEntities, CallerUser, Empresa, Sucursal).GetFactura(new EntityID<Factura>(doc.ID));
                                result = fact;
                                                                                                
                                // For electronic (CFE) types, a document with no Formularios goes
                                // through PrintFacturaPrivate with the flag true. A document that
                                // already has forms is printed through RealPrintDocument with the
                                // mapping.
                                if (doc.TipoDocumento.EsCFE)
                                {
                                    if (!doc.Formularios.Any())
                                    {
                                        #region Factura Electronica

                                        PrintFacturaPrivate(milelioEntities, doc.ID, doc.POS.GetEntityID(), true);

                                        #endregion
                                    }
                                    else mgr.RealPrintDocument(fact, doc.TipoDocumento, mapeoImpresora);
                                }
                                else {
                                    // Customized printing looks up an implementation by the
                                    // ImplImprimible value. If none is found, a BusinessException
                                    // carrying that value is thrown.
                                    if (mapeoImpresora.IsImpresionCustomizada)
                                    {
                                        var impl = GetImprimible(mapeoImpresora.ImplImprimible.Value);
                                        if (impl == null) throw new BusinessException(StringUtils.FormatString(MileLio.Commons.Properties.Messages.ImpresionDocumento_Customizada_DLLImplNotFound, mapeoImpresora.ImplImprimible.Value), ExceptionType.NoSpecific);
                                        
                                        // When the implementation's PrintFactura returns the
                                        // invoice number, the printer's last document is
                                        // reconciled with the database numerator before anything
                                        // new is printed. Other customized implementations print
                                        // through RealPrintDocument.
                                        if (impl.PrintFacturaRetornaNroFactura)
                                        {
                                            // First throws if no POS has this ID.
                                            POS pos = milelioEntities.EmptyPOSSet.Where(x => x.IDPOS == idPos).First();

                                            RetornoPrintFactura retPrint = null;

                                            // A false status skips the whole block and throws
                                            // ImpresoraNoLista through the else branch below.
                                            bool status = impl.GetStatus(mapeoImpresora.GetParamsImpresora());
                                            if (status == true)
                                            {
                                                bool printOk = impl.LastDocumentPrintedOK(mapeoImpresora.GetParamsImpresora());

                                                // The POS fiscal number is required to query the
                                                // printer. Without it a BusinessException of type
                                                // ImpresionFacturaFiscal is thrown.
                                                if (!pos.NumeroFiscal.HasValue) throw new BusinessException(ExceptionsMsgs.ImpresionFiscal_NumeroFiscalPosNull, ExceptionType.ImpresionFacturaFiscal);

                                                RetornoPrintFactura retornoSerieNumFiscal = impl.GetLastPrintedDocument( 
                                                      doc.TipoDocumento.CondicionIVA, doc.TipoDocumento.EsDevolucion, pos.NumeroFiscal.Value, mapeoImpresora.GetParamsImpresora());
                                            
                                                // This reads the last number stored in the
                                                // FormularioNumerador of the mapping's virtual
                                                // printer. First throws when no row matches, and
                                                // Value throws when the stored number is null.
                                                long ultimoNumeroCorrelativoBDRegistrado = milelioEntities.EmptyFormularioNumeradorSet.Where(x => x.IDImpresora == mapeoImpresora.IDImpresoraVirtual).Select(x => x.UltimoNumeroImpreso).First().Value;
                                            
                                                // If the last print succeeded but the printer's
                                                // number differs from the database number, the
                                                // printer's document is taken as the reprint, and no
                                                // new print is made. Example: database 120, printer
                                                // 121 gives retPrint with the printer's series and
                                                // 121. Database 120 and printer 120 leaves retPrint
                                                // null, so a new print follows.
                                                if (printOk){
                                                    if (!((ultimoNumeroCorrelativoBDRegistrado) == (retornoSerieNumFiscal.NumeroLong)))
                                                    {
                                                        retPrint = retornoSerieNumFiscal; 
                                                        //EL NRO CORRELATIVO YA ESTA USADO, HAY UN DOCUMENTO GENERADO QUE NO SE ANULO POR SISTEMA MILELIO...
                                                        if ((retornoSerieNumFiscal.NumeroLong - ultimoNumeroCorrelativoBDRegistrado) > 1) { 
                                                            //La impresora tiene más de un documento no utilizado!
                                                        }
                                                    }
                                                }

                                                // retPrint is still null here when the printer's
                                                // last print failed, or when both numbers match.
                                                if (retPrint == null)
                                                {
                                                    // After a failed last print of a fiscal document
                                                    // type, one form number is voided, using the
                                                    // database number plus one as both the start and end
                                                    // of the range. Example: database 120 voids 121
                                                    // through 121. The reason is the first
                                                    // IDMotivoReimpDoc the query returns, and the
                                                    // comment text is "ANULACION AUTOMATICA".
                                                    if (!printOk) { 
                                                        try {
                                                            if (doc.TipoDocumento.Fiscal) { 
                                                                //Si el Documento es Fiscal debo anularlo, sino no es necesario.
                                                                var motAnulacionReimp = milelioEntities.EmptyMotivoReimpresionDocumentoSet.Select(x => x.IDMotivoReimpDoc).FirstOrDefault();
                                                                mgr.AnularFormulario(DateTime.Now, retornoSerieNumFiscal.Serie, ultimoNumeroCorrelativoBDRegistrado + 1, ultimoNumeroCorrelativoBDRegistrado + 1, 
                                                                    new EntityID<MotivoReimpresionDocumento>(motAnulacionReimp),
                                                                    new EntityID<FormularioNumerador>(mapeoImpresora.IDImpresoraVirtual.Value), pos.GetEntityID(), "ANULACION AUTOMATICA", null);
                                                            }
                                                        }
                                                        catch (Exception ex){
                                                            // A failure while voiding is logged and mailed to
                                                            // support but not rethrown, so the new print below
                                                            // still runs.
                                                            var allExcEmails = LogHelper.LogUnhandledException(ex);
                                                            Common.Utils.MailUtils.SendMailToSupport(allExcEmails.Item1, "Anular Formulario Automatico\n" + allExcEmails.Item2 + " INFO MAIL");
                                                        }
                                                    }

                                                    // The configured footer lines are passed to the
                                                    // printer together with the invoice, zero, an empty
                                                    // string and the POS fiscal number. The returned
                                                    // series and number become retPrint.
                                                    var footerList = new ConfiguracionCommonMgr(milelioEntities, CallerUser, Empresa, Sucursal).GetFacturaFooterLines();
                                                    if (!pos.NumeroFiscal.HasValue) throw new BusinessException(ExceptionsMsgs.ImpresionFiscal_NumeroFiscalPosNull, ExceptionType.ImpresionFacturaFiscal);
                                                    retPrint = impl.PrintFactura(fact, 0, "", footerList, pos.NumeroFiscal.Value, mapeoImpresora.GetParamsImpresora());
                                                }

                                                // The series and number actually used, whether
                                                // reused from the printer or newly printed, are
                                                // recorded for the document through
                                                // PreparePrintDocument. The mapping it returns
                                                // replaces the current one.
                                                mapeoImpresora = mgr.PreparePrintDocument( 
                                                    doc.GetEntityID(), doc.GetReferenceEntityID<Documento, TipoDocumento>(x => x.TipoDocumento),
                                                    new EntityID<POS>(idPos), doc.CantLineas, null, retPrint.Serie, retPrint.NumeroLong, false);
                                            }
                                            else throw new BusinessException(ExceptionsMsgs.ImpresionFiscal_ImpresoraNoLista, ExceptionType.ImpresionFacturaFiscal);

                                            // Saving here keeps the number assignment in the same
                                            // transaction as the reprint record, so both commit or
                                            // roll back together.
                                            milelioEntities.SaveChanges();
                                        }
                                        else mgr.RealPrintDocument(fact, doc.TipoDocumento, mapeoImpresora);
                                    }
                                    else { 
                                        mgr.RealPrintDocument(fact, doc.TipoDocumento, mapeoImpresora);
                                    }
                                }
                            }
                            break;

                        case TipoDoc.Pedido:
                            {
                                // StoreWins reloads doc from the database and overwrites its
                                // in-memory values before the print properties are loaded onto it.
                                milelioEntities.Refresh(RefreshMode.StoreWins, doc);
                                LoadDocumentoPropertiesForImpresion<Pedido>(milelioEntities, doc);

                                // Orders print the entity directly with the mapping from the
                                // manager. The result is not set, so the method returns null for
                                // this type.
                                mgr.RealPrintDocument(doc, mapeoImpresora);
                            }
                            break;
                        case TipoDoc.Remito:
                            {
                                // Dispatch notes resolve the printer mapping the same way as
                                // invoices and throw the same BusinessException when none exists.
                                if (mapeoImpresora == null) mapeoImpresora = new ConfiguracionCommonMgr(milelioEntities, CallerUser, Empresa, Sucursal).FindMapeoImpresoraLocal(new EntityID<MileLio.Entities.TipoDocumento>(doc.TipoDocumento.ID), new EntityID<POS>(idPos));
                                if (mapeoImpresora == null) throw new BusinessException(StringUtils.FormatString(MileLio.Commons.Properties.Messages.BadPrinterConfiguration_MapeoNotFound, doc.TipoDocumento.Nombre), ExceptionType.NoSpecific);

                                // GetRemitoByID returns a sequence. FirstOrDefault yields null
                                // when it is empty, and that value is both returned and passed to
                                // the print call.
                                var remito = new DocumentoCommonMgr(milelioEntities, CallerUser, Empresa, Sucursal).GetRemitoByID(new EntityID<Remito>(doc.ID)).FirstOrDefault();
                                result = remito;
                                mgr.RealPrintDocument(remito, doc.TipoDocumento, mapeoImpresora);
                            }
                            break;
                        case TipoDoc.Vale:
                            {
                                // Like orders, vouchers are refreshed from the store, get their
                                // print properties loaded, and are printed without setting a
                                // result.
                                milelioEntities.Refresh(RefreshMode.StoreWins, doc);
                                LoadDocumentoPropertiesForImpresion<Vale>(milelioEntities, doc);

                                mgr.RealPrintDocument(doc, mapeoImpresora);
                            }
                            break;
                    }

                    // Committing only after printing means a print failure rolls back the reprint
                    // record and any number assignment.
                    dbTrans.Commit();

                    return result;
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the BusinessExceptions thrown above, is converted by
                // the handler before leaving the facade.
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                // Disposing the context releases the connection opened above.
                milelioEntities.Dispose();
            }
        }

        /// <summary>
        /// Returns the next preprinted series and number for a document type at a POS. The work is
        /// delegated to the document manager.
        /// </summary>
        public ParamObjects.SerieNumero GetSiguienteNumeroPreimpreso(EntityID<TipoDocumento> idTipoDocumento, EntityID<POS> idPos, QueryHelper qHelper = null)
        {
            // When qHelper is given, the context comes through it. Release goes through
            // DisposeIfNeeded with the same qHelper, so the two calls must stay paired.
            MileLioEntities milelioEntities = GetContext(qHelper);
            try
            {
                DocumentoCommonMgr mgr = new DocumentoCommonMgr(milelioEntities, CallerUser, Empresa, Sucursal);

                return mgr.GetSiguienteNumeroPreimpreso(idTipoDocumento, idPos);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, milelioEntities);
            }            
        }

        /// <summary>
        /// Returns the next preprinted series and number for a printer numerator. impresionEnRollo
        /// is passed through, and the manager's third argument is fixed to false.
        /// </summary>
        public ParamObjects.SerieNumero GetSiguienteNumeroPreimpreso(EntityID<FormularioNumerador> impresora, bool impresionEnRollo, QueryHelper qHelper = null)
        {
            MileLioEntities milelioEntities = GetContext(qHelper);
            try
            {
                DocumentoCommonMgr mgr = new DocumentoCommonMgr(milelioEntities, CallerUser, Empresa, Sucursal);

                return mgr.GetSiguienteNumeroPreimpreso(impresora, impresionEnRollo, false);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, milelioEntities);
            }
        }

        /// <summary>
        /// Returns the next series and number for a document type. Unlike the preprinted overloads,
        /// no POS or printer is involved.
        /// </summary>
        public ParamObjects.SerieNumero GetSiguienteNumeroDocumento(EntityID<TipoDocumento> tipoDocumento, QueryHelper qHelper = null)
        {
            MileLioEntities milelioEntities = GetContext(qHelper);
            try
            {
                DocumentoCommonMgr mgr = new DocumentoCommonMgr(milelioEntities, CallerUser, Empresa, Sucursal);

                return mgr.GetSiguienteNumeroDocumento(tipoDocumento);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, milelioEntities);
            }
        }

        /// <summary>
        /// This read-only query opens its own context for the call and saves nothing.
        /// </summary>
        public List<IReporteLayout> GetAllReprteLayout(string nombre, TipoReporte? tipoReporte, bool soloDB, bool includeXMLLayout)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {                    
                    DocumentoCommonMgr mgr = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    
                    return mgr.GetAllReprteLayout(nombre, tipoReporte, soloDB, includeXMLLayout);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Saves a report layout. An existing entity is loaded by IDReporteLayout, overwritten
        /// through CopyTo and applied. A new entity is applied directly, and both cases are then
        /// saved.
        /// </summary>
        public void SaveReporteLayout(ReporteLayout e)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    if (!e.IsNewEntity())
                    {
                        ReporteLayout entity = ctx.EmptyReporteLayoutSet.Where(x => x.IDReporteLayout == e.IDReporteLayout).FirstOrDefault();
                        // An existing ID that is no longer in the database raises
                        // EntityNotFoundException instead of inserting a new row.
                        if (entity == null) throw new MileLio.Commons.Exceptions.EntityNotFoundException(typeof(ReporteLayout), e.ID);

                        e.CopyTo(entity);
                        ctx.ApplyChanges(entity);
                    }
                    else
                    {
                        ctx.ApplyChanges(e);
                    }

                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The entity being saved is passed to the handler along with the exception.
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// Deletes a report layout through the document manager, then saves the deletion in the
        /// same context.
        /// </summary>
        public void DeleteReporteLayout(ReporteLayout reporte)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    var mgr = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    mgr.DeleteReporteLayout(reporte);
                    
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Obtiene una notificación para que sea del resposable
        /// </summary>
        /// <param name="idNotificacion"></param>
        public void TomarNotificacion(long idNotificacion)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The manager marks the notification as taken by the caller. The change only
                    // reaches the database through the SaveChanges call that follows.
                    new NotificacionesCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                        .TomarNotificacion(idNotificacion);

                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }        
        
        /// <summary>
        /// Cierra una notificación
        /// </summary>
        /// <param name="idNotificacion"></param>
        public NotificacionSelectionData CerrarNotificacion(long idNotificacion, string comentarios)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The manager closes the notification with the comments. It is then saved and
                    // accepted before selection data is built from it, so the returned data
                    // reflects the stored state.
                    var noti = new NotificacionesCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                        .CerrarNotificacion(idNotificacion, comentarios);

                    ctx.SaveChanges();
                    noti.AcceptChanges();

                    return NotificacionesCommonMgr.CreateSelectionDataFromNotificacion(noti);
                }
            }
            catch (Exception ex)
            {
                // The notification entity name is passed to the handler so that errors refer to
                // it.
                throw BLExceptionHandler.HandleException(ex, typeof(Notificacion).Name);
            }
        }        

        /// <summary>
        /// Reassigns a notification to another user, or to none when idUsuario is null. It then
        /// saves and returns fresh selection data, like the close operation.
        /// </summary>
        public NotificacionSelectionData NotificationUsuarioAsignadoChanged(long idNotification, long? idUsuario, string comentarios)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    var noti = new NotificacionesCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                        .NotificationUsuarioAsignadoChanged(idNotification, idUsuario, comentarios);

                    ctx.SaveChanges();
                    noti.AcceptChanges();

                    return NotificacionesCommonMgr.CreateSelectionDataFromNotificacion(noti);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Notificacion).Name);
            }
        }        

        /// <summary>
        /// Reabre una notificación que estaba cerrada
        /// </summary>
        /// <param name="idNotificacion"></param>
        public NotificacionSelectionData ReabrirNotificacion(long idNotificacion, string comentarios)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // Reopening follows the same sequence: manager change, save, accept, then
                    // building selection data from the entity.
                    var noti = new NotificacionesCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                        .ReabrirNotificacion(idNotificacion, comentarios);

                    ctx.SaveChanges();
                    noti.AcceptChanges();

                    return NotificacionesCommonMgr.CreateSelectionDataFromNotificacion(noti);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Notificacion).Name);
            }
        }        

        /// <summary>
        /// Obtiene las notificaciones de entrada
        /// </summary>
        public List<NotificacionSelectionData> GetNotificacionesInbox(NotificationFilterType filterType, DateTime? fechaDesde, DateTime? fechaHasta, bool mostrarCerradas)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The inbox query is read-only, so nothing is saved. mostrarCerradas is passed
                    // through to include or leave out closed notifications.
                    return new NotificacionesCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                        .GetNotificacionesInbox(filterType, fechaDesde, fechaHasta, mostrarCerradas);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Obtiene las notificaciones de salida
        /// </summary>
        public List<NotificacionSelectionData> GetNotificacionesOutbox( NotificationFilterType filterType, DateTime? fechaDesde, DateTime? fechaHasta) 
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The outbox query takes no flag for closed notifications. It only filters by
                    // type and date range.
                    return new NotificacionesCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                        .GetNotificacionesOutbox(filterType, fechaDesde, fechaHasta);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Crea una notificacion mensaje
        /// </summary>
        public void CreateNotificacionMensaje( TipoDestinatarioMensaje tipoDestinatario, string titulo, string mensaje, 
            long idEmpresa,long idSucursalOrigen ,long? idSucursalDestino, long? idUsuarioAsignado,long? idArea , DateTime? fechaLimite)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // All parameters are passed unchanged and in the same order to the manager's
                    // CreateNotifiacionMensaje. The nullable destination, user, area and deadline
                    // values are allowed to be absent.
                    new NotificacionesCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                        .CreateNotifiacionMensaje(tipoDestinatario, titulo, mensaje, idEmpresa, idSucursalOrigen, idSucursalDestino, idUsuarioAsignado, idArea, fechaLimite);

                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Notificacion).Name);
            }
        }

        /// <summary>
        /// Cuenta las notificaciones no leidas disponibles para el responsable/usuario 
        /// </summary>
        public int CountNewNotifications()
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The unread count comes from the manager's inbox count query, computed for
                    // the caller held by the facade.
                    return new NotificacionesCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                        .GetNotificacionesInboxCount();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Obtiene las ultimas N notificaciones
        /// </summary>
        public List<NotificacionSelectionData> GetLastNNotificaciones(int n)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // n is passed unchanged to the manager, which decides how many notifications
                    // to return and in what order.
                    return new NotificacionesCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                        .GetLastNNotificaciones(n);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Obtiene todas las ubicaciones activas para un deposito
        /// </summary>
        /// <param name="idDeposito"></param>
        public List<DepositoUbicacion> GetAllDepositoUbicacionesActivas(long idDeposito, List<long> idsSKusToInclude, QueryHelper qHelper = null)
        {
            MileLioEntities milelioEntities = GetContext(qHelper);
            try
            {
                // idsSKusToInclude is passed through to the manager together with the warehouse
                // ID.
                return new SucursalCommonMgr(milelioEntities, CallerUser, Empresa, Sucursal)
                    .GetAllDepositoUbicacionesActivas(idDeposito, idsSKusToInclude);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, milelioEntities);
            }
        }

        /// <summary>
        /// Obtiene las sucursales que cumplen con cierta condición
        /// </summary>
        public List<SucursalSelectionData> GetSucursalesByFilters(EntityID<Sucursal> id, string codigo, string nombre, bool incluirBorrados, QueryHelper qHelper = null)
        {
            MileLioEntities milelioEntities = GetContext(qHelper);
            try
            {
                // The two middle filters are passed as null and the flag before incluirBorrados as
                // false. Only the ID, code, name and include-deleted criteria reach the search.
                return new SucursalCommonMgr(milelioEntities, CallerUser, Empresa, Sucursal).SearchSucursales(id, codigo, nombre, null, null, false, incluirBorrados);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, milelioEntities);
            }
        }       
    }
}
