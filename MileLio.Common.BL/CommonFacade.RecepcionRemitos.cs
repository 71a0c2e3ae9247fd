/*
 * Coordinates delivery-note (Remito) persistence and stock reception on a fresh Entity Framework
 * context per call. SaveRemito and RecepcionarRemito follow the same path: load or create the
 * entity, copy the UI object's values and line changes onto it, and call the managers. They then
 * save everything under one connection transaction, re-read the stored numbering and copy the
 * result back into the caller's object. The caller context properties (user, company, branch, POS)
 * are passed to every manager and must be set before calling.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MileLio.Entities;
using MileLio.Commons.Utils;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Core.EntityClient;
using System.Data;
using System.Data.Common;
using MileLio.Commons.Exceptions;
using System.Data.SqlClient;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Properties;
using MileLio.Commons.Interfaces;
using System.Linq.Expressions;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        
        /// <summary>
        /// Creates or updates a delivery note, links a new one to the POS's open cash session and,
        /// on Sales, prepares ticket printing. All of this is committed as one transaction, and
        /// remitoUI receives the stored values.
        /// </summary>
        public void SaveRemito(Remito remitoUI)
        {
            try
            {
                if (remitoUI == null) throw new ArgumentNullException("remitoUI");

                using (var ctx = CreateNewContext())
                {
                    // Opening the connection explicitly keeps it open across the several
                    // SaveChanges calls below, so all of them run inside the single transaction
                    // begun on it.
                    if (ctx.Connection.State != ConnectionState.Open) ctx.Connection.Open();

                    using (var tran = ctx.Connection.BeginTransaction())
                    {
                        Remito remitoToSave = null;

                        if (remitoUI.IsNewEntity()) remitoToSave = new Remito();
                        else
                        {
                            // Existing notes are loaded with lines, document type and forms,
                            // because CopyTo and the later checks read them.
                            remitoToSave = ctx
                                .EmptyRemitoSet.Include(x => x.Lineas)
                                .Include(x => x.TipoDocumento)
                                .Include(x => x.Formularios)
                                .SingleOrDefault(x => x.IDDocumento == remitoUI.IDDocumento);
                        }

                        if (remitoToSave == null) throw new EntityNotFoundException(typeof(Remito), remitoUI.ID);
                        // Captured before the UI values are copied, so the Sales check below sees
                        // the forms already stored; printing is prepared only when there were
                        // none.
                        List<DocumentoFormulario> formsForChecking = remitoToSave.Formularios.ToList();

                        // The returned tuple drives the line changes: Item1 lines are added, Item2
                        // lines deleted, and Item3, when present, has its tracked changes applied.
                        var lineas = remitoUI.CopyTo(remitoToSave);

                        lineas.Item1.ForEach(x => ctx.RemitoLineaSet.AddObject(x));
                        lineas.Item2.ForEach(x => ctx.RemitoLineaSet.DeleteObject(x));
                        if (lineas.Item3 != null) ctx.ApplyChanges(lineas.Item3);

                        new DocumentoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).SaveRemito(remitoToSave);

                        ctx.SaveChanges();

                        // True only when a POS is set, the note belongs to the current branch and
                        // it is not yet tied to a cash opening.
                        bool estaEnRangoDePOS =
                            Pos != null && remitoToSave.IDSucursal == Sucursal.ID && !(remitoToSave.IDArqueoApertura.HasValue);

                        if (remitoUI.IsNewEntity() && estaEnRangoDePOS)
                        {
                            POS currentPOS = ctx.EmptyPOSSet.Where(x => x.IDPOS == Pos.ID).FirstOrDefault();
                            if (currentPOS == null) throw new EntityNotFoundException(typeof(POS), Pos.ID);

                            var caja = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).GetAperturaCajaActual(currentPOS);
                            // With no open till, a new note in a POS branch fails here, and the
                            // uncommitted transaction discards the earlier SaveChanges.
                            if (caja == null) throw new BusinessException(ExceptionsMsgs.Caja_Cerrada, ExceptionType.BussinessWarning);

                            // Tracking must be on before the assignment so that the next
                            // SaveChanges records the new IDArqueoApertura.
                            remitoToSave.StartTracking();
                            // Item1 of the returned tuple is the opening record whose ID the note
                            // is linked to.
                            remitoToSave.IDArqueoApertura = caja.Item1.ID;

                            ctx.SaveChanges();
                        }

                        // para la aplicación SALES tenemos que generar el Documento
                        if (ApplicationHelper.GetCurrentApplication() == ApplicationID.Sales
                            && remitoToSave.IDSucursal == Sucursal.IDSucursal
                            && formsForChecking.Count == 0)
                        {
                            if (Pos == null) throw new ErrorDeProgramacionException("Pos no puede ser NULL en Sales");

                            // get tipo de documento
                            ModoTipoDocumento? modoTipoDocumento = null;
                            // A new note has no loaded TipoDocumento, so its mode is read by
                            // IDTipoDocumento; First throws if that type does not exist.
                            if (remitoToSave.TipoDocumento != null)
                            {
                                modoTipoDocumento = remitoToSave.TipoDocumento.Modo;
                            }

                            else
                            {
                                modoTipoDocumento = ctx.EmptyTipoDocumentoSet
                                    .Where(x => x.IDTipoDocumento == remitoToSave.IDTipoDocumento)
                                    .Select(x => (ModoTipoDocumento)x.tModo).First();
                            }

                            // Only ticket-mode documents get print preparation; any other or
                            // missing mode commits without it.
                            if (modoTipoDocumento == ModoTipoDocumento.Tiquet
                                && modoTipoDocumento.HasValue) // Este chequeo es xq el Modo es Nullable
                            {
                                // por ahora solo juego con el modo tiquet
                                var docCommonMgr = new DocumentoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                                docCommonMgr.PreparePrintDocument(
                                    new EntityID<Documento>(remitoToSave.ID),
                                    IDsHelper.GetReferenceEntityID<Remito, TipoDocumento>(remitoToSave, x => x.TipoDocumento),
                                    new EntityID<POS>(this.Pos.ID),
                                    remitoToSave.CantLineas, 
                                    remitoToSave.FechaDocumento,
                                    remitoToSave.SerieInterna,
                                    remitoToSave.NumeroInterno,
                                    false);

                                // Persists what PreparePrintDocument tracked, still inside the
                                // open transaction.
                                ctx.SaveChanges();
                            }
                        }

                        // Commit happens only after every step has succeeded; an exception before
                        // this leaves the transaction uncommitted when it is disposed.
                        tran.Commit();

                        // Reads the committed row's series, number, print date and POS from the
                        // store and overwrites the in-memory values, so remitoUI receives what was
                        // actually saved.
                        var datosConfirmados = ctx.EmptyRemitoSet
                            .Where(x => x.IDDocumento == remitoToSave.ID)
                            .Select(x => new { 
                                NumeroInterno = x.NumeroInterno, 
                                SerieInterna = x.SerieInterna, 
                                FechaImpresion = x.FechaImpresion,
                                IDPOS = x.IDPOS
                            }).First();

                        remitoToSave.SerieInterna = datosConfirmados.SerieInterna;
                        remitoToSave.NumeroInterno = datosConfirmados.NumeroInterno;
                        remitoToSave.FechaImpresion = datosConfirmados.FechaImpresion;
                        remitoToSave.IDPOS = datosConfirmados.IDPOS;

                        remitoToSave.CopyTo(remitoUI);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the argument and not-found checks, is passed through
                // BLExceptionHandler with remitoUI as context.
                throw BLExceptionHandler.HandleException(ex, remitoUI);
            }
        }
        
        /// <summary>
        /// Receives a whole note by ID through StockCommonMgr with one SaveChanges. No explicit
        /// transaction or exception wrapping is used here, so errors reach the caller as thrown.
        /// </summary>
        public void RecepcionarRemitoCompleto(EntityID<Remito> remitoID)
        {
            using (var ctx = CreateNewContext())
            {
                new StockCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).RecepcionarRemitoCompleto(remitoID);

                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Records an existing note's received lines into a stock location, saves the note and
        /// returns the stored numbering through remitoUI, all in one transaction.
        /// </summary>
        public void RecepcionarRemito(Remito remitoUI, EntityID<DepositoUbicacion> idDepositoUbicacion)
        {
            try
            {
                if (remitoUI == null) throw new ArgumentNullException("remitoUI");

                // Reception needs a stored note; a new entity is rejected before any context is
                // created.
                if (remitoUI.IsNewEntity()) throw new ErrorDeProgramacionException("No se puede recepcionar un remito nuevo.");

                using (var ctx = CreateNewContext())
                {
                    if (ctx.Connection.State != ConnectionState.Open) ctx.Connection.Open();

                    using (var tran = ctx.Connection.BeginTransaction())
                    {
                        // Only the lines are included here, unlike SaveRemito; the stock and
                        // document steps work from these.
                        Remito remitoToSave = ctx
                            .EmptyRemitoSet.Include(x => x.Lineas)
                            .SingleOrDefault(x => x.IDDocumento == remitoUI.IDDocumento);

                        if (remitoToSave == null) throw new EntityNotFoundException(typeof(Remito), remitoUI.ID);

                        var lineas = remitoUI.CopyTo(remitoToSave);

                        lineas.Item1.ForEach(x => ctx.RemitoLineaSet.AddObject(x));
                        lineas.Item2.ForEach(x => ctx.RemitoLineaSet.DeleteObject(x));
                        if (lineas.Item3 != null) ctx.ApplyChanges(lineas.Item3);

                        // Stock reception runs before the document save, and both share the
                        // context, so a single SaveChanges persists them together.
                        new StockCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).RecepcionarRemito(remitoToSave, idDepositoUbicacion);
                        new DocumentoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).SaveRemito(remitoToSave);

                        ctx.SaveChanges();

                        // As in SaveRemito, nothing is persisted unless both managers and
                        // SaveChanges succeeded.
                        tran.Commit();

                        var datosConfirmados = ctx.EmptyRemitoSet
                            .Where(x => x.IDDocumento == remitoToSave.ID)
                            .Select(x => new
                            {
                                NumeroInterno = x.NumeroInterno,
                                SerieInterna = x.SerieInterna,
                                FechaImpresion = x.FechaImpresion,
                                IDPOS = x.IDPOS
                            }).First();

                        remitoToSave.SerieInterna = datosConfirmados.SerieInterna;
                        remitoToSave.NumeroInterno = datosConfirmados.NumeroInterno;
                        remitoToSave.FechaImpresion = datosConfirmados.FechaImpresion;
                        remitoToSave.IDPOS = datosConfirmados.IDPOS;

                        // The caller's object gets the committed series, number, print date and
                        // POS.
                        remitoToSave.CopyTo(remitoUI);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike SaveRemito, no entity is passed to the handler as context.
                throw BLExceptionHandler.HandleException(ex);
            }
        }
    }
}
