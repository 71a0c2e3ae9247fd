using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Entities.Utils;
using MileLio.Commons.Utils;
using MileLio.Common.BL.ParamObjects;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using System.Data;
using MileLio.Common.BL.Model;

namespace MileLio.Common.BL
{
    /// <summary>
    /// fachada principal de la logica público de negocio asociada a comandos que no involucran reglas de negocio.
    /// </summary>
    public partial class CommonFacade
    {
        /// <summary>
        /// Realiza la entrega del remito.
        /// </summary>
        /// <param name="idRemito">ID del remito</param>
        /// <param name="ubicaciones">Lista de ubicaciones para descontar el stock. En caso de que sea nulo se utiliza elubicacion por
        /// defecto para el origen, y la de recepción para el destino.</param>
        public void EntregarRemito(EntityID<Remito> idRemito, List<ArticuloRemito> ubicaciones)
        {
            try
            {
                if (idRemito == null)
                    throw new ArgumentNullException("idRemito");

                using (var ctx = CreateNewContext())
                {
                    var remitoToSave = ctx.EmptyRemitoSet.Include(x => x.Lineas)
                        .SingleOrDefault(x => x.IDDocumento == idRemito.ID);

                    if (remitoToSave == null)
                        throw new EntityNotFoundException(typeof(Remito), idRemito.ID);

                    List<Tuple<long, long>> ubs;
                    if (ubicaciones == null)
                    {
                        ctx.LoadPropertiesIfNull(remitoToSave, x => x.DepositoOrigen.UbicacionDefault);

                        ubs = remitoToSave.Lineas.Select(x =>
                            new Tuple<long, long>(remitoToSave.DepositoOrigen.UbicacionDefault.ID, x.ID)).ToList();
                    }
                    else
                    {
                        ubs = ubicaciones.Select(x => new Tuple<long, long>(x.Ubicacion.ID, x.Linea.ID)).ToList();
                    }

                    var stockMgr = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    stockMgr.EntregarRemito(remitoToSave, ubs);

                    ctx.SaveChanges();

                    if ( remitoToSave.IDPedido != null )
                        ctx.ExecuteStoreProcedure(SPUtils.SP_UPDATE_ESTADO_PEDIDO, 30,
                            new StoredProcedureParameter(SPUtils.P_ID_PEDIDO, remitoToSave.IDPedido.Value, DbType.Int64));
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Crea un Remito a partir de un pedido
        /// </summary>
        /// <param name="pedidoUI">Pedido a partir del cual se va a generar el remito</param>
        /// <param name="tipoDocID"></param>
        /// <returns>Remito creado</returns>
        public Remito CrearRemitoDePedido(Pedido pedidoUI, EntityID<TipoDocumento> tipoDocID)
        {
            try
            {
                if (pedidoUI == null)
                    throw new ArgumentNullException("pedidoUI");

                if (tipoDocID == null)
                    throw new ArgumentNullException("tipoDocID");

                using (var ctx = CreateNewContext())
                {
                    //Abro la conexión porque siguen comandos sobre la misma, además es necesario para abrir una transacción.
                    if (ctx.Connection.State != ConnectionState.Open)
                        ctx.Connection.Open();

                    //Inicio la transaccion
                    using (var tran = ctx.Connection.BeginTransaction())
                    {
                        var pedidoCompletoDB = GetEmptyObjectByID<Pedido>(pedidoUI.ID, null, true,
                            x => x.SucursalDestino, x => x.SucursalOrigen, x => x.SucursalOrigen.Depositos);

                        var ubicacionOrigen = pedidoCompletoDB.SucursalOrigen.Depositos.FirstOrDefault();

                        if (ubicacionOrigen == null)
                            throw new BusinessException(
                                string.Format(MileLio.Commons.Properties.ExceptionsMsgs.SucursalSinDepositos,
                                pedidoCompletoDB.SucursalOrigen.Nombre), ExceptionType.Warning);

                        var stockMgr = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                        var remito = stockMgr.CrearRemitoDePedido(pedidoCompletoDB.GetEntityID(), tipoDocID,
                            ubicacionOrigen.GetEntityID(), true);

                        var commonMgr = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                        commonMgr.SaveRemito(remito);

                        ctx.SaveChanges();
                        tran.Commit();

                        return remito;
                    }
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Crea un remito y un detalle por cada ProductoItem del pedido que tiene DiffQtyXDespachar > 0
        /// </summary>
        /// <param name="item">PediProducto seleccionado del Grid de Pedidos</param>
        /// <param name="tipodoc">Tipo de documento a utilizar</param>
        /// <param name="depositoOrigen"></param>
        public void CrearRemitoDePedidoPorProductoItem(ServirPedidoPorProductoItem item, EntityID<TipoDocumento> tipodoc, EntityID<Deposito> depositoOrigen)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    var mgr = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    mgr.CrearRemitoDePedidoPorProductoItem(item, tipodoc, depositoOrigen);

                    ctx.SaveChanges();

                    ctx.ExecuteStoreProcedure(SPUtils.SP_UPDATE_ESTADO_PEDIDO, 30, new StoredProcedureParameter(SPUtils.P_ID_PEDIDO, item.IDPedido, DbType.Int64));
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Confirma el remito editado en la UI
        /// </summary>
        /// <param name="remitoUI">Remito creado en la UI</param>
        public void ConfirmarRemito(Remito remitoUI)
        {
            try
            {
                if (remitoUI == null)
                    throw new ArgumentNullException("remitoUI");

                if (remitoUI.IsNewEntity())
                    throw new ErrorDeProgramacionException("No se puede confirmar un remito nuevo.");

                //Creo un nuevo contexto, ya que voy a usarlo desde el último SaveChanges() hasta el retorno.
                using (var ctx = CreateNewContext())
                {
                    //Abro la conexión porque siguen comandos sobre la misma, además es necesario para abrir una transacción.
                    if (ctx.Connection.State != ConnectionState.Open)
                        ctx.Connection.Open();

                    //Inicio la transaccion, ya que puede fallar en algun punto de la confirmación a partir de este punto, y debo volver todo a atrás
                    using (var tran = ctx.Connection.BeginTransaction())
                    {
                        var remitoToSave = ctx.EmptyRemitoSet.Include(x => x.Lineas)
                            .Include(x => x.TipoDocumento)
                            .SingleOrDefault(x => x.IDDocumento == remitoUI.IDDocumento);

                        if (remitoToSave == null)
                            throw new EntityNotFoundException(typeof(Remito), remitoUI.ID);

                        var lists = remitoUI.CopyTo(remitoToSave);

                        lists.Item1.ForEach(x => ctx.AddObject("RemitoLineaSet", x));
                        lists.Item2.ForEach(x => ctx.DeleteObject(x));
                        
                        if ( lists.Item3 != null )
                            ctx.ApplyChanges(lists.Item3);

                        //El método de stock graba en la BD lo siguiente: despacho (SALIDA), actualización de ReservadoParaPedido y ReservadoParaRemito en
                        //el depósito del remito, y la recepción (ENTRADA) en el depósito destino. Si ocurre algún error deberá volver todos los cambios hechos
                        //hasta ese punto.
                        new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).ConfirmarRemito(remitoToSave);

                        ctx.SaveChanges();
                        
                        //Actualizo el estado del pedido
                        if (remitoToSave.IDPedido != null)
                            ctx.ExecuteStoreProcedure(SPUtils.SP_UPDATE_ESTADO_PEDIDO, 30,
                                new StoredProcedureParameter(SPUtils.P_ID_PEDIDO, remitoToSave.IDPedido.Value, DbType.Int64));

                        //Si ninguno de los pasos anteriores genera errores, confirmo la transacción
                        tran.Commit();

                        //Seteo los nuevos valores de numerar del remito desde la BD
                        var remitoActualizado = ctx.EmptyRemitoSet
                            .Where(x => x.IDDocumento == remitoToSave.ID)
                            .Select(x => new { x.NumeroInterno, x.SerieInterna, x.FechaImpresion, x.IDPOS })
                            .First();

                        remitoToSave.SerieInterna = remitoActualizado.SerieInterna;
                        remitoToSave.NumeroInterno = remitoActualizado.NumeroInterno;
                        remitoToSave.FechaImpresion = remitoActualizado.FechaImpresion;
                        remitoToSave.IDPOS = remitoActualizado.IDPOS;

                        //Actualizo los valores del remitoUI que fueron modificados dentro de 'remitoToSave' Ej. los timestamps, ID nuevos, etc.
                        remitoToSave.CopyTo(remitoUI);
                    }
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e, remitoUI);
            }
        }

        /// <summary>
        /// Confirma el remito cuyo ID se recibe por parámetro
        /// </summary>
        /// <param name="remitoID">Id del remito que se desea confimar</param>
        public void ConfirmarRemito(EntityID<Remito> remitoID)
        {
            try
            {
                if (remitoID == null)
                    throw new ArgumentNullException("remitoID");

                using (var ctx = CreateNewContext())
                {
                    var remitoToSave = ctx.EmptyRemitoSet.Include(x => x.Lineas)
                        .Include(x => x.TipoDocumento)
                        .SingleOrDefault(x => x.IDDocumento == remitoID.ID);

                    if (remitoToSave == null)
                        throw new EntityNotFoundException(typeof(Remito), remitoID.ID);

                    new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).ConfirmarRemito(remitoToSave);

                    ctx.SaveChanges();

                    if (remitoToSave.IDPedido != null)
                        ctx.ExecuteStoreProcedure(SPUtils.SP_UPDATE_ESTADO_PEDIDO, 30,
                            new StoredProcedureParameter(SPUtils.P_ID_PEDIDO, remitoToSave.IDPedido.Value, DbType.Int64));
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e, "Remito");
            }
        }
    }
}
