/*
 * Business-layer entry points for delivery notes (Remito) and orders (Pedido). Each public method
 * checks its arguments, works in one MileLioEntities context, passes the domain rules to
 * StockCommonMgr or DocumentoCommonMgr, and calls SaveChanges before the context is disposed.
 * Every method opens its own context with CreateNewContext, except GetUnidadesPendienteCliente,
 * which takes it from GetContext(qHelper). Any exception is caught and the result of
 * BLExceptionHandler.HandleException is thrown in its place. ImportRemitos is the only method that
 * wraps its saves in an explicit database transaction. SavePedido and ReplicarPedido copy UI-side
 * data onto tracked entities and then write the saved values back to the UI object.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using System.Data;
using System.Linq;
using MileLio.Entities;
using MileLio.Entities.Utils;
using MileLio.Common.BL.Utils;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        /// <summary>
        /// Marks a batch of remitos as sent in one unit of work: load, check them, stamp the date
        /// and comments, pass each to StockCommonMgr.EnviarRemito, then save once. If any check
        /// fails, nothing is saved.
        /// </summary>
        public void EnviarRemitos(List<EntityID<Remito>> remitos, DateTime? fechaEnvio, string comentarios)
        {
            try
            {
                if (remitos == null || !remitos.Any()) throw new ArgumentNullException("remitos");
                // A null date means the send is stamped with the current local time.
                fechaEnvio = fechaEnvio ?? DateTime.Now;
                using (MileLioEntities ctx = CreateNewContext())
                {
                    // The IDs are copied to an array so the Contains call inside the query can be
                    // turned into an IN filter over IDDocumento.
                    var idsRemitos = remitos.Select(x => x.ID).ToArray();
                    var remitosEntities = ctx.EmptyRemitoSet.Include(x => x.DepositoDestino)
                    .Where(x => idsRemitos.Contains(x.IDDocumento)).ToList();
                    // Comparing counts catches IDs that are not in the database. A duplicated ID
                    // in the input also fails here, because the query returns each row once. For
                    // example, [5, 5] loads one row, and 2 != 1.
                    if (remitos.Count != remitosEntities.Count) throw new ErrorDeProgramacionException("Hay Remitos que no se pudieron obtener de la base de datos. Revise consistencia de los datos. Se cancelará la operación");

                    // The query is deferred, so it runs again for Any and for Flatten. At most 10
                    // serial numbers go into the message, so a large batch still gives a readable
                    // error.
                    var remitosNoImpresos = remitosEntities.Where(r => r.FechaImpresion == null).Take(10).Select(x => x.SerieYNroInterno);
                    if (remitosNoImpresos.Any()) throw new BusinessException(StringUtils.FormatString("Existen Remitos No Impresos, debe imprimir estos remitos para poder realizar el Envío {0}.", remitosNoImpresos.Flatten(",")));

                    foreach (var remito in remitosEntities)
                    {
                        remito.FechaEnviar = fechaEnvio;
                        // Comments are appended, not overwritten. For example, a Descripcion of
                        // "Caja 1" with comments "urgente" becomes "Caja 1 - urgente". A null
                        // Descripcion just takes the comments.
                        if (!StringUtils.IsNullOrWhiteSpace(comentarios))
                        {
                            if (remito.Descripcion == null) remito.Descripcion = comentarios;
                            else remito.Descripcion = remito.Descripcion + " - " + comentarios;
                        }
                        StockCommonMgr.Create(ctx, CallerUser, Empresa, Sucursal).EnviarRemito(remito);
                    }
                    // A single SaveChanges persists the changes made to every remito in the batch.
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        /// <summary>
        /// Checks that every requested remito exists, then delivers them one at a time by calling
        /// EntregarRemito, with null as the second argument each time.
        /// </summary>
        public void EntregarRemitos(List<EntityID<Remito>> remitos)
        {
            try
            {
                if (remitos == null || !remitos.Any()) throw new ArgumentNullException("remitos");
                // This context is used only for the existence check. It is disposed before the
                // loop, so the deliveries below do not share it.
                using (MileLioEntities ctx = CreateNewContext())
                {
                    var idsRemitos = remitos.Select(x => x.ID).ToArray();
                    var remitosEntities = ctx.EmptyRemitoSet.Include(x => x.DepositoDestino)
                    .Where(x => idsRemitos.Contains(x.IDDocumento)).ToList();
                    // Same count rule as in EnviarRemitos: a missing or duplicated ID stops the
                    // whole batch before any remito is delivered.
                    if (remitos.Count != remitosEntities.Count) throw new ErrorDeProgramacionException("Hay Remitos que no se pudieron obtener de la base de datos. Revise consistencia de los datos. Se cancelará la operación");
                }
                // Each remito is handled by its own call. If a later call throws, the remitos
                // already delivered by earlier calls are not undone here.
                foreach (var r in remitos)
                {
                    EntregarRemito(r, null);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public List<PedidoSKU> GetUnidadesPendienteCliente(Cliente cliente, QueryHelper qHelper = null)
        {
            // The context comes from GetContext(qHelper). The finally block hands it to
            // DisposeIfNeeded on both success and failure.
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetUnidadesPendienteCliente(cliente);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Deletion and any authorization tied to idUsuarioAutorizacion are handled by
        /// StockCommonMgr. This method only checks for null and saves.
        /// </summary>
        public void BorrarRemito(EntityID<Remito> remitoID, EntityID<Usuario> idUsuarioAutorizacion)
        {
            try
            {
                if (remitoID == null) throw new ArgumentNullException("remitoID");
                using (MileLioEntities ctx = CreateNewContext())
                {
                    new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).BorrarRemito(remitoID, idUsuarioAutorizacion);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The entity type name is passed to the handler so the error it builds can refer
                // to Remito.
                throw BLExceptionHandler.HandleException(ex, typeof(Remito).Name);
            }
        }

        public void ImportRemitos(
            List<RemitoSelectionData> remitosToImport, EstadoRemito estadoADejarRemitos, EntityID<TipoDocumento> tipoDocumento)
        {
            try
            {
                // EnviadoYRecibido is the only state accepted. Any other value is rejected before
                // a context or connection is opened.
                if (estadoADejarRemitos != EstadoRemito.EnviadoYRecibido) throw new NotImplementedException("No se ha implementado generar remitos en un estado diferente a ENVIADO");
                using (MileLioEntities ctx = CreateNewContext())
                {
                    // The connection must be open before BeginTransaction. Both SaveChanges calls
                    // below then run inside this transaction. If any step throws, Commit is never
                    // reached.
                    if (ctx.Connection.State != ConnectionState.Open) ctx.Connection.Open();
                    using (var transaction = ctx.Connection.BeginTransaction())
                    {
                        DocumentoCommonMgr dm = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                        StockCommonMgr sm = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                        // The import itself creates the remitos as Recibido. Sending is done as a
                        // separate step after the first save.
                        var remitos = sm.ImportRemitos(remitosToImport, estadoADejarRemitos == EstadoRemito.EnviadoYRecibido ? EstadoRemito.Recibido : estadoADejarRemitos, tipoDocumento);
                        foreach (var r in remitos)
                        {
                            LogHelper.LogMessage(StringUtils.FormatString("Importación de Remitos - Save Remito {0}", r.SerieYNroInterno));
                            // Each imported remito is saved through DocumentoCommonMgr. The log
                            // lines around it record the start and end of each save by serial
                            // number.
                            dm.SaveRemito(r);
                            LogHelper.LogMessage(StringUtils.FormatString("Importación de Remitos - Fin Save Remito {0}", r.SerieYNroInterno));
                        }
                        LogHelper.LogMessage("Importación de Remitos - Inicio SaveChanges 1");
                        // The first save persists the imported remitos before they are sent.
                        ctx.SaveChanges();
                        LogHelper.LogMessage("Importación de Remitos - Fin SaveChanges 1");
                        // Given the check at the top, this branch runs on every call that gets
                        // this far. The sends happen after the first save and go through
                        // StockCommonMgr.EnviarRemito.
                        if (estadoADejarRemitos == EstadoRemito.EnviadoYRecibido)
                        {
                            foreach (var r in remitos)
                            {
                                LogHelper.LogMessage(StringUtils.FormatString("Importación de Remitos - ENVIAR Remito {0}", r.SerieYNroInterno));
                                sm.EnviarRemito(r);
                                LogHelper.LogMessage(StringUtils.FormatString("Importación de Remitos - Fin ENVIAR Remito {0}", r.SerieYNroInterno));
                            }
                            LogHelper.LogMessage("Importación de Remitos - Inicio SaveChanges 2");
                            ctx.SaveChanges();
                            LogHelper.LogMessage("Importación de Remitos - Fin SaveChanges 2");
                        }
                        // Commit makes both save phases permanent together.
                        transaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        /// <summary>
        /// Creates and saves a new Pedido copied from pedidoUI, and returns the copy. pedidoUI
        /// itself gets no new ID.
        /// </summary>
        public Pedido ReplicarPedido(Pedido pedidoUI)
        {
            try
            {
                if (pedidoUI == null) throw new ArgumentNullException("pedidoUI");
                using (MileLioEntities ctx = CreateNewContext())
                {
                    Pedido pedidoNew = new Pedido();
                    // CopyTo returns three groups of SKU data. The code below treats them
                    // differently: the lines in the first group are re-keyed, the second group is
                    // deleted, and the third, when present, is applied to the context.
                    var skusData = pedidoUI.CopyTo(pedidoNew);
                    // Setting the IDs to 0 means the copied SKU lines do not keep the source
                    // order's keys.
                    skusData.Item1.ForEach(x => x.ID = 0);
                    skusData.Item2.ForEach(x => ctx.ToDeleteObjectSet(x));
                    if (skusData.Item3 != null) ctx.ApplyChanges(skusData.Item3);
                    pedidoNew.SerieInterna = "TEMP";
                    pedidoNew.NumeroInterno = 0;
                    // The external number marks the copy. For example, "P-15" becomes "Copia de
                    // P-15". The internal series "TEMP" and number 0 are set before SavePedido
                    // runs.
                    pedidoNew.NroPedidoExterno = StringUtils.FormatString("Copia de {0}", pedidoUI.NroPedidoExterno);
                    new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).SavePedido(pedidoNew);
                    ctx.SaveChanges();
                    // AcceptChanges runs only after SaveChanges succeeds. If the save fails,
                    // pedidoUI keeps its pending changes.
                    pedidoUI.AcceptChanges();
                    return pedidoNew;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, pedidoUI);
            }
        }
        /// <summary>
        /// Inserts or updates a Pedido from its UI copy. The UI object is never attached to the
        /// context: its data is copied onto a tracked entity, and the generated IDs are copied
        /// back.
        /// </summary>
        public void SavePedido(Pedido pedidoUI)
        {
            try
            {
                if (pedidoUI == null) throw new ArgumentNullException("pedidoUI");
                using (MileLioEntities ctx = CreateNewContext())
                {
                    Pedido pedido = null;
                    // An existing order is loaded with its SKUs so CopyTo can compare lines.
                    // Single throws if no row, or more than one row, matches IDDocumento.
                    if (pedidoUI.IsNewEntity()) pedido = new Pedido();
                    else pedido = ctx.EmptyPedidoSet.Include(x => x.SKUs).Single(x => x.IDDocumento == pedidoUI.IDDocumento);
                    var skusData = pedidoUI.CopyTo(pedido);
                    // Both of the first two groups from CopyTo are marked for deletion. The third
                    // group, if present, is added.
                    skusData.Item1.ForEach(x => ctx.ToDeleteObjectSet(x));
                    skusData.Item2.ForEach(x => ctx.ToDeleteObjectSet(x));
                    if(skusData.Item3 != null) ctx.ToAddObjectSet(skusData.Item3);
                    StockCommonMgr.Create(ctx, CallerUser, Empresa, Sucursal).SavePedido(pedido);
                    ctx.SaveChanges();
                    // IsNewEntity is checked before the ID is assigned, so only a newly inserted
                    // order receives its generated IDDocumento.
                    if (pedidoUI.IsNewEntity()) pedidoUI.IDDocumento = pedido.IDDocumento;
                    // Saved lines are matched to UI lines by SKUEmpresa.ID, so the UI lines
                    // receive their database IDs and creation dates. If two UI lines share a
                    // SKUEmpresa.ID, only the first one is updated.
                    foreach (PedidoSKU l in pedido.SKUs)
                    {
                        var pedidoSKU = pedidoUI.SKUs.Where(x => x.SKUEmpresa.ID == l.SKUEmpresa.ID).FirstOrDefault();
                        if (pedidoSKU != null)
                        {
                            pedidoSKU.IDPedidoProducto = l.ID;
                            pedidoSKU.FechaCreacion = l.FechaCreacion;
                        }
                    }                    
                    pedidoUI.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, pedidoUI);
            }
        }
        /// <summary>
        /// The delete is done by StockCommonMgr. This method checks for null, saves, and tags
        /// errors with the Pedido type name.
        /// </summary>
        public void BorrarPedido(EntityID<Pedido> pedidoID)
        {
            try
            {
                if (pedidoID == null) throw new ArgumentNullException("pedidoID");
                using (MileLioEntities ctx = CreateNewContext())
                {
                    new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).BorrarPedido(pedidoID);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Pedido).Name);
            }
        }

        /// <summary>
        /// This method and the state-change methods below share one pattern: a fresh context, a
        /// single StockCommonMgr call, then SaveChanges. None of them checks idPedido for null
        /// before that call.
        /// </summary>
        public void ConfirmarPedidoPorSolicitante(EntityID<Pedido> idPedido)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).ConfirmarPedidoPorSolicitante(idPedido);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Pedido).Name);
            }
        }
        public void AceptarPedido(EntityID<Pedido> idPedido)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).AceptarPedido(idPedido);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Pedido).Name);
            }
        }
        public void VolverPedidoAEstadoAnterior(EntityID<Pedido> idPedido)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).VolverPedidoAEstadoAnterior(idPedido);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Pedido).Name);
            }
        }
        public void AbrirPedido(EntityID<Pedido> idPedido)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).AbrirPedido(idPedido);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Pedido).Name);
            }
        }
        public void CerrarPedido(EntityID<Pedido> idPedido)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).CerrarPedido(idPedido);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Pedido).Name);
            }
        }
        public void VolverRemitoAEstadoAnterior(EntityID<Remito> idRemito)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    // StockCommonMgr returns the reverted remito, which is needed to find the
                    // order it belongs to.
                    var remito = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).VolverRemitoAEstadoAnterior(idRemito);
                    ctx.SaveChanges();
                    // The stored procedure runs after SaveChanges, so the reverted remito is
                    // already saved when it runs. It gets the order ID as an Int64 parameter and
                    // is called only when the remito has an IDPedido.
                    if (remito.IDPedido.HasValue) ctx.ExecuteStoreProcedure(SPUtils.SP_UPDATE_ESTADO_PEDIDO, 30, new MileLio.Entities.Utils.StoredProcedureParameter(SPUtils.P_ID_PEDIDO, remito.IDPedido.Value, DbType.Int64));
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Pedido).Name);
            }
        }
        /// <summary>
        /// Cancellation follows the same delegate-and-save pattern as the other order state
        /// changes.
        /// </summary>
        public void CancelarPedido(EntityID<Pedido> idPedido)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).CancelarPedido(idPedido);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Pedido).Name);
            }
        }
    }
}
