/*
 * Drives delivery notes (remitos) and orders (pedidos) through their states and records the stock
 * they move. The public remito methods check the current state with ValidarEstado, then combine
 * Confirmar, Despachar and Recibir: Despachar writes one negative movement per line at the origin,
 * and Recibir one positive movement per received quantity at the destination, both through Mover
 * and only when the document type moves stock. VolverRemitoAEstadoAnterior undoes a step by
 * deleting the movements by sign. Remitos can be built from an order's pending quantities, and the
 * order methods move an order between its states through CambiarEstado. Everything acts on the
 * shared Context without saving it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// El ciclo de los remitos y los pedidos. Un remito se confirma, se envía, se entrega (sale el stock del
    /// depósito origen) y se recibe (entra en el depósito destino); cada paso del stock es un MovimientoStock
    /// por línea, negativo al salir y positivo al entrar, si el tipo de documento mueve stock.
    /// </summary>
    public partial class StockCommonMgr
    {
        /// <summary>
        /// Code of the movement type that Mover looks up for every remito movement.
        /// </summary>
        public const string CodigoTipoMovimientoRemito = "REMITO";

        /// <summary>
        /// Factory that builds a manager over the given context, caller user, company and branch.
        /// </summary>
        public static StockCommonMgr Create(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
        {
            return new StockCommonMgr(context, callerUser, empresa, sucursal);
        }

        #region Remitos

        /// <summary>
        /// Sale el stock de cada línea de la ubicación dada (tupla ubicación, línea); las líneas sin ubicación
        /// salen de la ubicación por defecto del depósito origen.
        /// </summary>
        public void EntregarRemito(Remito remito, List<Tuple<long, long>> ubicaciones)
        {
            // Delivery is allowed from pending confirmation too, in which case it is confirmed on
            // the way.
            ValidarEstado(remito, "entregar", EstadoRemito.PendientesDeConfirmar, EstadoRemito.PendientesDeEntregar);
            // Keys are line ids and values location ids; a line id repeated in the input makes
            // ToDictionary throw, and a null list sends every line to the default location.
            var porLinea = (ubicaciones ?? new List<Tuple<long, long>>()).ToDictionary(x => x.Item2, x => x.Item1);
            // Each location given is checked to belong to the origin depot before any movement is
            // written.
            foreach (var idUbicacion in porLinea.Values.Distinct())
                ValidarUbicacion(idUbicacion, remito.IDDepositoOrigen);
            if (!remito.FechaConfirmado.HasValue) Confirmar(remito);
            long? ubicacionDefault = null;
            Despachar(remito, linea =>
            {
                long idUbicacion;
                if (porLinea.TryGetValue(linea.ID, out idUbicacion)) return idUbicacion;
                // The default location is looked up at most once and only if some line has no
                // given location, so a depot without a default fails only when it is needed.
                return (ubicacionDefault = ubicacionDefault ?? UbicacionDefault(remito.IDDepositoOrigen)).Value;
            });
        }

        /// <summary>
        /// Confirma el remito y mueve el stock de una vez: sale de la ubicación por defecto del origen y, con
        /// depósito destino, entra completo en la ubicación por defecto del destino.
        /// </summary>
        public void ConfirmarRemito(Remito remito)
        {
            // Doing confirmation and movement in one call; only the two pending states are
            // accepted.
            ValidarEstado(remito, "confirmar", EstadoRemito.PendientesDeConfirmar, EstadoRemito.PendientesDeEntregar);
            Confirmar(remito);
            long origen = UbicacionDefault(remito.IDDepositoOrigen);
            // Every line leaves the origin's default location, and the remito ends pending
            // reception.
            Despachar(remito, x => origen);
            if (remito.IDDepositoDestino.HasValue)
            {
                // With a destination, everything sent is taken as received, so Recibir leaves no
                // missing quantity; without one the remito stays pending reception.
                foreach (var linea in remito.Lineas) linea.CantidadRecibida = linea.CantidadEnviar;
                Recibir(remito, UbicacionDefault(remito.IDDepositoDestino.Value));
            }
        }

        /// <summary>
        /// El envío de un remito confirmado o pendiente lo deja pendiente de entregar; uno importado ya recibido
        /// (sin movimientos aún) mueve su stock: sale del origen y entra completo en el destino.
        /// </summary>
        public void EnviarRemito(Remito remito)
        {
            // An imported remito already marked received but with no movements yet gets its stock
            // moved here instead of going through the usual states.
            if (remito.EstadoRemito == EstadoRemito.Recibido && !TieneMovimientos(remito))
            {
                Despachar(remito, x => UbicacionDefault(remito.IDDepositoOrigen));
                // Despachar sets the state to pending reception, so it is put back to received;
                // with a destination Recibir sets it again.
                remito.EstadoRemito = EstadoRemito.Recibido;
                if (remito.IDDepositoDestino.HasValue)
                {
                    foreach (var linea in remito.Lineas) linea.CantidadRecibida = linea.CantidadEnviar;
                    Recibir(remito, UbicacionDefault(remito.IDDepositoDestino.Value));
                }
                return;
            }
            // The normal path accepts only pending confirmation and leaves the stock untouched.
            ValidarEstado(remito, "enviar", EstadoRemito.PendientesDeConfirmar);
            Confirmar(remito);
            remito.EstadoRemito = EstadoRemito.PendientesDeEntregar;
        }

        /// <summary>
        /// Entra en la ubicación dada (o la por defecto del depósito destino) lo recibido de cada línea.
        /// </summary>
        public void RecepcionarRemito(Remito remito, EntityID<DepositoUbicacion> idUbicacion)
        {
            ValidarEstado(remito, "recepcionar", EstadoRemito.PendientesDeReceptor);
            // Reception needs a destination depot; without one a warning is thrown before any
            // location is checked.
            if (!remito.IDDepositoDestino.HasValue)
                throw new BusinessException(ExceptionsMsgs.Remito_SinDepositoDestino.FormatString(remito.SerieYNroInterno), ExceptionType.Warning);
            // A location passed in must belong to the destination depot; the default one is
            // checked the same way.
            long ubicacion = idUbicacion != null ? idUbicacion.ID : UbicacionDefault(remito.IDDepositoDestino.Value);
            ValidarUbicacion(ubicacion, remito.IDDepositoDestino.Value);
            Recibir(remito, ubicacion);
        }

        /// <summary>
        /// Se recibe todo lo enviado, en la ubicación por defecto del destino.
        /// </summary>
        public void RecepcionarRemitoCompleto(EntityID<Remito> remitoID)
        {
            var remito = CargarRemito(remitoID.ID);
            // Quantities are set before the state check in RecepcionarRemito, which rejects the
            // remito if it is not pending reception.
            foreach (var linea in remito.Lineas) linea.CantidadRecibida = linea.CantidadEnviar;
            RecepcionarRemito(remito, null);
        }

        /// <summary>
        /// Resuelve las diferencias de un remito recibido, línea a línea: dadas por perdidas quedan como no
        /// encontradas; devueltas entran de nuevo en el origen (y se dejan de enviar); ingresadas entran en el
        /// destino (y se dan por recibidas). Sin ubicación, la por defecto del depósito.
        /// </summary>
        public void ResolverDiferenciasRemito(Remito remito, List<ArticuloRemito> acciones)
        {
            ValidarEstado(remito, "resolver diferencias", EstadoRemito.Recibido);
            // Only actions with a chosen resolution are processed, and each must name a line of
            // this remito or Single throws.
            foreach (var accion in acciones.Where(x => x.AccionDiferencia.HasValue))
            {
                var linea = remito.Lineas.Single(x => x.IDRemitoLinea == accion.Linea.ID);
                double diferencia = linea.Diferencia;
                // A line with no difference is skipped, whatever action was chosen for it.
                if (diferencia == 0)
                    continue;
                switch (accion.AccionDiferencia.Value)
                {
                    case AccionDiferenciaRemito.DarPorPerdidas:
                        linea.CantidadNoEncontrada = diferencia;
                        break;
                    // The difference goes back into stock at the origin, and the sent quantity is
                    // reduced by it so the line no longer shows a missing quantity.
                    case AccionDiferenciaRemito.DevolverAOrigen:
                        Ingresar(remito, linea, accion.Ubicacion, remito.IDDepositoOrigen, diferencia);
                        linea.CantidadEnviar = linea.CantidadEnviar - diferencia;
                        linea.CantidadNoEncontrada = 0;
                        break;
                    // Requires a destination depot; the difference enters there and is added to
                    // the received quantity.
                    case AccionDiferenciaRemito.IngresarEnDestino:
                        Ingresar(remito, linea, accion.Ubicacion, remito.IDDepositoDestino.Value, diferencia);
                        linea.CantidadRecibida = linea.CantidadRecibida + diferencia;
                        linea.CantidadNoEncontrada = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Checks the location against the depot even when the document type does not move stock,
        /// so a wrong location fails either way.
        /// </summary>
        private void Ingresar(Remito remito, RemitoLinea linea, DepositoUbicacion ubicacion, long idDeposito, double cantidad)
        {
            long idUbicacion = ubicacion != null ? ubicacion.ID : UbicacionDefault(idDeposito);
            ValidarUbicacion(idUbicacion, idDeposito);
            // Single requires the depot to exist; its branch is recorded on the movement.
            long? sucursal = Context.EmptyDepositoSet.Where(x => x.IDDeposito == idDeposito).Select(x => x.IDSucursal).Single();
            if (MueveStock(remito))
                Mover(remito, linea, idUbicacion, cantidad, sucursal);
        }

        /// <summary>
        /// Solo se borra un remito que no movió stock; uno impreso necesita un usuario que lo autorice.
        /// </summary>
        public void BorrarRemito(EntityID<Remito> remitoID, EntityID<Usuario> idUsuarioAutorizacion)
        {
            // Only remitos that have not been delivered can be deleted, since no movement exists
            // yet in those states.
            var remito = CargarRemito(remitoID.ID);
            ValidarEstado(remito, "borrar", EstadoRemito.PendientesDeConfirmar, EstadoRemito.PendientesDeEntregar);
            if (remito.FechaImpresion.HasValue && idUsuarioAutorizacion == null)
                throw new BusinessException(ExceptionsMsgs.Remito_BorrarImpresoSinAutorizacion.FormatString(remito.SerieYNroInterno), ExceptionType.Warning);
            // The remito is only flagged as deleted, not removed from the context.
            remito.Borrado = true;
        }

        /// <summary>
        /// Deshace el último paso: la recepción (borra las entradas), la entrega (borra las salidas) o el envío
        /// y la confirmación.
        /// </summary>
        public Remito VolverRemitoAEstadoAnterior(EntityID<Remito> remitoID)
        {
            var remito = CargarRemito(remitoID.ID);
            // Line ids as nullable, to compare with the nullable line id on movements in
            // BorrarMovimientos.
            var idsLineas = remito.Lineas.Select(x => (long?)x.IDRemitoLinea).ToList();
            switch (remito.EstadoRemito)
            {
                case EstadoRemito.Recibido:
                    // Received: positive movements of the lines are deleted and reception data
                    // cleared, leaving it pending reception.
                    BorrarMovimientos(idsLineas, true);
                    remito.FechaRecibido = null;
                    remito.IDUsuarioRecepcion = null;
                    remito.HuboDiferenciasSKU = null;
                    foreach (var linea in remito.Lineas)
                    {
                        linea.CantidadRecibida = null;
                        linea.CantidadNoEncontrada = null;
                    }
                    remito.EstadoRemito = EstadoRemito.PendientesDeReceptor;
                    break;
                // Pending reception: negative movements are deleted; it returns to pending
                // delivery if it has a send date, else to pending confirmation.
                case EstadoRemito.PendientesDeReceptor:
                    BorrarMovimientos(idsLineas, false);
                    remito.FechaEntregado = null;
                    remito.IDUsuarioSalida = null;
                    remito.EstadoRemito = remito.FechaEnviar.HasValue ? EstadoRemito.PendientesDeEntregar : EstadoRemito.PendientesDeConfirmar;
                    break;
                // Pending delivery: confirmation and send date are cleared; no movements exist in
                // this state.
                case EstadoRemito.PendientesDeEntregar:
                    remito.FechaConfirmado = null;
                    remito.IDUsuarioConfirmacion = null;
                    remito.FechaEnviar = null;
                    remito.EstadoRemito = EstadoRemito.PendientesDeConfirmar;
                    break;
                default:
                    throw new BusinessException(ExceptionsMsgs.Remito_EstadoNoPermite.FormatString(remito.SerieYNroInterno, remito.EstadoRemito, "volver al estado anterior"), ExceptionType.Warning);
            }
            return remito;
        }

        /// <summary>
        /// Un remito nuevo (sin grabar) con las unidades pendientes del pedido, desde el depósito dado hacia el
        /// destino del pedido. Con validarEstado el pedido tiene que estar aceptado.
        /// </summary>
        public Remito CrearRemitoDePedido(EntityID<Pedido> idPedido, EntityID<TipoDocumento> tipoDocID, EntityID<Deposito> idDeposito, bool validarEstado)
        {
            var pedido = CargarPedido(idPedido.ID);
            if (validarEstado)
                ValidarEstado(pedido, "remitir", EstadoPedido.Aceptado);
            // Pending quantities of current order lines; lines with nothing left are left out, and
            // if none remain the remito is refused.
            var pendientes = pedido.SKUs.Where(x => x.Vigente).Select(x => new { Sku = x, Cantidad = Pendiente(x) }).Where(x => x.Cantidad > 0).ToList();
            if (!pendientes.Any())
                throw new BusinessException(ExceptionsMsgs.Pedido_SinPendientes.FormatString(pedido.SerieYNroInterno), ExceptionType.Warning);
            var remito = NuevoRemitoDePedido(pedido, tipoDocID, idDeposito);
            foreach (var p in pendientes)
                remito.Lineas.Add(new RemitoLinea { IDSKUEmpresa = p.Sku.IDSKUEmpresa, CantidadEnviar = p.Cantidad, EsSaldo = p.Sku.EsSaldo, IDPedidoSKUAbastece = p.Sku.IDPedidoProducto });
            return remito;
        }

        /// <summary>
        /// Un remito del pedido del ítem con las cantidades por talle que el ítem indica, grabado en el contexto.
        /// </summary>
        public void CrearRemitoDePedidoPorProductoItem(ServirPedidoPorProductoItem item, EntityID<TipoDocumento> tipodoc, EntityID<Deposito> depositoOrigen)
        {
            var pedido = CargarPedido(item.IDPedido);
            ValidarEstado(pedido, "remitir", EstadoPedido.Aceptado);
            // Order lines named by the item, loaded with their item and size so the size can be
            // matched against the item's quantities.
            var idsSkus = item.IDsPedidoSKU.Values.ToList();
            var skus = Context.EmptyPedidoSKUSet.Include("SKUEmpresa.SKU").Where(x => idsSkus.Contains(x.IDPedidoProducto)).ToList();
            var remito = NuevoRemitoDePedido(pedido, tipodoc, depositoOrigen);
            foreach (var sku in skus)
            {
                double cantidad;
                // A line with no size is matched under key 0 of the item's quantities.
                long idTalle = sku.SKUEmpresa.SKU.IDTalle ?? 0;
                // The quantity asked for is capped at what is still pending; for example 8 asked
                // with 5 pending sends 5.
                if (item.Cantidades.TryGetValue(idTalle, out cantidad) && cantidad > 0)
                    remito.Lineas.Add(new RemitoLinea { IDSKUEmpresa = sku.IDSKUEmpresa, CantidadEnviar = Math.Min(cantidad, Pendiente(sku)), EsSaldo = sku.EsSaldo, IDPedidoSKUAbastece = sku.IDPedidoProducto });
            }
            if (!remito.Lineas.Any(x => x.CantidadEnviar > 0))
                throw new BusinessException(ExceptionsMsgs.Pedido_SinPendientes.FormatString(pedido.SerieYNroInterno), ExceptionType.Warning);
            // The remito is saved through DocumentoCommonMgr and the item marked as sent, unlike
            // CrearRemitoDePedido which returns the remito unsaved.
            new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal).SaveRemito(remito);
            item.Remitido = true;
        }

        private Remito NuevoRemitoDePedido(Pedido pedido, EntityID<TipoDocumento> tipoDocID, EntityID<Deposito> idDeposito)
        {
            // Destination fallback: the order's depot, else the destination branch's transfer
            // depot, else any depot of that branch; it stays null when the order names neither
            // depot nor branch.
            long? destino = pedido.IDDepositoDestino;
            if (!destino.HasValue && pedido.IDSucursalDestino.HasValue)
            {
                var sucursalDestino = Context.EmptySucursalSet.Include("Depositos").Single(x => x.IDSucursal == pedido.IDSucursalDestino.Value);
                destino = sucursalDestino.IDDepositoTransferencias ?? sucursalDestino.Depositos.Select(x => (long?)x.IDDeposito).FirstOrDefault();
            }
            return new Remito
            {
                IDPedido = pedido.IDDocumento,
                IDTipoDocumento = tipoDocID.ID,
                IDEmpresa = pedido.IDEmpresa,
                IDSucursal = pedido.IDSucursalOrigen,
                IDDepositoOrigen = idDeposito.ID,
                IDDepositoDestino = destino,
                IDCliente = pedido.IDCliente,
                IDDireccionDestino = pedido.IDDireccion,
                FechaDocumento = CommonFacade.FechaActual(),
                EstadoRemito = EstadoRemito.PendientesDeConfirmar
            };
        }

        /// <summary>
        /// Quantity still to supply; for example 10 ordered, 4 supplied and 1 not to supply leaves
        /// 5.
        /// </summary>
        private static double Pendiente(PedidoSKU sku)
        {
            return sku.CantidadPedida - sku.CantidadAbastecida - sku.CantidadNoAbastecer;
        }

        /// <summary>
        /// Loads the remito with its lines, which every caller needs to iterate.
        /// </summary>
        private Remito CargarRemito(long id)
        {
            var remito = Context.EmptyRemitoSet.Include("Lineas").SingleOrDefault(x => x.IDDocumento == id);
            if (remito == null) throw new EntityNotFoundException(typeof(Remito), id);
            return remito;
        }

        /// <summary>
        /// Throws a warning naming the remito, its current state and the action when the state is
        /// not among those allowed.
        /// </summary>
        private void ValidarEstado(Remito remito, string accion, params EstadoRemito[] estados)
        {
            if (!estados.Contains(remito.EstadoRemito))
                throw new BusinessException(ExceptionsMsgs.Remito_EstadoNoPermite.FormatString(remito.SerieYNroInterno, remito.EstadoRemito, accion), ExceptionType.Warning);
        }

        /// <summary>
        /// The depot name is read only to build the error message.
        /// </summary>
        private void ValidarUbicacion(long idUbicacion, long idDeposito)
        {
            bool delDeposito = Context.EmptyDepositoUbicacionSet.Any(x => x.IDDepositoUbicacion == idUbicacion && x.IDDeposito == idDeposito);
            if (!delDeposito)
            {
                var deposito = Context.EmptyDepositoSet.Where(x => x.IDDeposito == idDeposito).Select(x => x.Nombre).FirstOrDefault();
                throw new BusinessException(ExceptionsMsgs.Remito_UbicacionFueraDeDeposito.FormatString(idUbicacion, deposito), ExceptionType.Warning);
            }
        }

        /// <summary>
        /// Single requires the depot to exist; a depot without a default location raises a
        /// configuration warning naming it.
        /// </summary>
        private long UbicacionDefault(long idDeposito)
        {
            var deposito = Context.EmptyDepositoSet.Where(x => x.IDDeposito == idDeposito).Select(x => new { x.Nombre, x.IDUbicacionDefault }).Single();
            if (!deposito.IDUbicacionDefault.HasValue)
                throw new BusinessException(ExceptionsMsgs.Deposito_SinUbicacionDefault.FormatString(deposito.Nombre), ExceptionType.Warning);
            return deposito.IDUbicacionDefault.Value;
        }

        /// <summary>
        /// Keeps an existing confirmation date and user, so confirming twice does not overwrite
        /// them.
        /// </summary>
        private void Confirmar(Remito remito)
        {
            remito.FechaConfirmado = remito.FechaConfirmado ?? DateTime.Now;
            remito.IDUsuarioConfirmacion = remito.IDUsuarioConfirmacion ?? IDUsuario();
        }

        /// <summary>
        /// The location for each line is chosen by the caller's function, called once per line in
        /// order; quantities go out negative.
        /// </summary>
        private void Despachar(Remito remito, Func<RemitoLinea, long> ubicacion)
        {
            long? sucursal = Context.EmptyDepositoSet.Where(x => x.IDDeposito == remito.IDDepositoOrigen).Select(x => x.IDSucursal).Single();
            if (MueveStock(remito))
                foreach (var linea in remito.Lineas)
                    Mover(remito, linea, ubicacion(linea), -linea.CantidadEnviar, sucursal);
            // The delivery date is kept if already set, but the outgoing user is always the
            // current caller.
            remito.FechaEntregado = remito.FechaEntregado ?? DateTime.Now;
            remito.IDUsuarioSalida = IDUsuario();
            remito.EstadoRemito = EstadoRemito.PendientesDeReceptor;
        }

        /// <summary>
        /// For every line the received quantity becomes a number and the shortfall is stored; for
        /// example 10 sent and 7 received gives 3 not found and a +7 movement, while 12 received
        /// gives 0 not found.
        /// </summary>
        private void Recibir(Remito remito, long idUbicacion)
        {
            long? sucursal = Context.EmptyDepositoSet.Where(x => x.IDDeposito == remito.IDDepositoDestino).Select(x => x.IDSucursal).Single();
            bool mueve = MueveStock(remito);
            foreach (var linea in remito.Lineas)
            {
                double recibida = linea.CantidadRecibida ?? 0;
                linea.CantidadRecibida = recibida;
                linea.CantidadNoEncontrada = linea.CantidadEnviar > recibida ? linea.CantidadEnviar - recibida : 0;
                // A line received as zero gets no movement but still counts as a difference.
                if (mueve && recibida != 0)
                    Mover(remito, linea, idUbicacion, recibida, sucursal);
            }
            // Any line received in a different amount than sent, more or less, marks the remito as
            // having differences.
            remito.HuboDiferenciasSKU = remito.Lineas.Any(x => x.CantidadRecibida != x.CantidadEnviar);
            remito.FechaRecibido = remito.FechaRecibido ?? DateTime.Now;
            remito.IDUsuarioRecepcion = IDUsuario();
            remito.EstadoRemito = EstadoRemito.Recibido;
        }

        /// <summary>
        /// The movement type is looked up on each call; linking the line and document is what lets
        /// BorrarMovimientos and TieneMovimientos find it later.
        /// </summary>
        private void Mover(Remito remito, RemitoLinea linea, long idUbicacion, double cantidad, long? idSucursal)
        {
            var movimiento = new MovimientoStock
            {
                Fecha = DateTime.Now,
                IDSKUEmpresa = linea.IDSKUEmpresa,
                Cantidad = cantidad,
                IDUbicacion = idUbicacion,
                IDTipoMovimiento = GetTipoMovimientoStock(CodigoTipoMovimientoRemito).IDTipoMovimientoStock,
                IDUsrResponsable = IDUsuario(),
                IDSucursal = idSucursal,
                Observaciones = "Remito " + remito.SerieYNroInterno
            };
            movimiento.RemitoLinea = linea;
            movimiento.Documento = remito;
            Context.AddObject("MovimientoStockSet", movimiento);
        }

        private bool MueveStock(Remito remito)
        {
            // A document type that cannot be found counts as not moving stock.
            return Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == remito.IDTipoDocumento).Select(x => x.MueveStock).FirstOrDefault();
        }

        private bool TieneMovimientos(Remito remito)
        {
            long id = remito.IDDocumento;
            // A remito whose id is not positive is taken as having no movements without querying.
            return id > 0 && Context.EmptyMovimientoStockSet.Any(x => x.IDDocumento == id);
        }

        private void BorrarMovimientos(List<long?> idsLineas, bool entradas)
        {
            // Sign selects the step to undo: positive quantities are entries, negative ones exits,
            // for every movement of the given lines.
            var movimientos = Context.EmptyMovimientoStockSet.Where(x => idsLineas.Contains(x.IDRemitoLinea) && (entradas ? x.Cantidad > 0 : x.Cantidad < 0)).ToList();
            movimientos.ForEach(x => Context.DeleteObject(x));
        }

        private long? IDUsuario()
        {
            // Null when there is no caller user, stored as such on movements and remitos.
            return CallerUser == null ? (long?)null : CallerUser.IDUsuario;
        }

        #endregion

        #region Pedidos

        /// <summary>
        /// From pending confirmation to pending acceptance.
        /// </summary>
        public void ConfirmarPedidoPorSolicitante(EntityID<Pedido> idPedido)
        {
            CambiarEstado(idPedido, "confirmar", EstadoPedido.PendienteAceptacion, EstadoPedido.PendienteConfirmacion);
        }

        public void AceptarPedido(EntityID<Pedido> idPedido)
        {
            // From pending acceptance to accepted, the state remitos require.
            CambiarEstado(idPedido, "aceptar", EstadoPedido.Aceptado, EstadoPedido.PendienteAceptacion);
        }

        public void CerrarPedido(EntityID<Pedido> idPedido)
        {
            CambiarEstado(idPedido, "cerrar", EstadoPedido.Cerrado, EstadoPedido.Aceptado);
        }

        public void AbrirPedido(EntityID<Pedido> idPedido)
        {
            CambiarEstado(idPedido, "abrir", EstadoPedido.Aceptado, EstadoPedido.Cerrado);
        }

        /// <summary>
        /// Se cancela un pedido que no está cerrado ni tiene remitos sin confirmar.
        /// </summary>
        public void CancelarPedido(EntityID<Pedido> idPedido)
        {
            // The state is changed before the check for unconfirmed remitos; the warning is thrown
            // after it on the loaded order.
            var pedido = CambiarEstado(idPedido, "cancelar", EstadoPedido.Cancelado, EstadoPedido.PendienteConfirmacion, EstadoPedido.PendienteAceptacion, EstadoPedido.Aceptado);
            int pendiente = (int)EstadoRemito.PendientesDeConfirmar;
            if (Context.EmptyRemitoSet.Any(x => x.IDPedido == pedido.IDDocumento && x.tEstado == pendiente))
                throw new BusinessException(ExceptionsMsgs.Pedido_TieneRemitos.FormatString(pedido.SerieYNroInterno, "cancelar"), ExceptionType.Warning);
        }

        /// <summary>
        /// Aceptado vuelve a pendiente de aceptación si aún no tiene remitos; pendiente de aceptación vuelve a
        /// pendiente de confirmación.
        /// </summary>
        public void VolverPedidoAEstadoAnterior(EntityID<Pedido> idPedido)
        {
            var pedido = CargarPedido(idPedido.ID);
            if (pedido.EstadoPedido == EstadoPedido.Aceptado)
            {
                // Any remito of the order, in whatever state, blocks going back from accepted.
                if (Context.EmptyRemitoSet.Any(x => x.IDPedido == pedido.IDDocumento))
                    throw new BusinessException(ExceptionsMsgs.Pedido_TieneRemitos.FormatString(pedido.SerieYNroInterno, "volver al estado anterior"), ExceptionType.Warning);
                pedido.EstadoPedido = EstadoPedido.PendienteAceptacion;
            }
            else if (pedido.EstadoPedido == EstadoPedido.PendienteAceptacion)
                pedido.EstadoPedido = EstadoPedido.PendienteConfirmacion;
            else
                ValidarEstado(pedido, "volver al estado anterior");
        }

        /// <summary>
        /// Solo se borra un pedido que su solicitante aún no confirmó.
        /// </summary>
        public void BorrarPedido(EntityID<Pedido> idPedido)
        {
            var pedido = CargarPedido(idPedido.ID);
            ValidarEstado(pedido, "borrar", EstadoPedido.PendienteConfirmacion);
            pedido.Borrado = true;
        }

        /// <summary>
        /// Loads the order, checks it is in one of the states given, and sets the new one; the
        /// order is returned for further checks.
        /// </summary>
        private Pedido CambiarEstado(EntityID<Pedido> idPedido, string accion, EstadoPedido nuevo, params EstadoPedido[] desde)
        {
            var pedido = CargarPedido(idPedido.ID);
            ValidarEstado(pedido, accion, desde);
            pedido.EstadoPedido = nuevo;
            return pedido;
        }

        private Pedido CargarPedido(long id)
        {
            // Loads the order with its lines, which remito creation reads for the pending
            // quantities.
            var pedido = Context.EmptyPedidoSet.Include("SKUs").SingleOrDefault(x => x.IDDocumento == id);
            if (pedido == null) throw new EntityNotFoundException(typeof(Pedido), id);
            return pedido;
        }

        private void ValidarEstado(Pedido pedido, string accion, params EstadoPedido[] estados)
        {
            if (!estados.Contains(pedido.EstadoPedido))
                throw new BusinessException(ExceptionsMsgs.Pedido_EstadoNoPermite.FormatString(pedido.SerieYNroInterno, pedido.EstadoPedido, accion), ExceptionType.Warning);
        }

        #endregion
    }
}
