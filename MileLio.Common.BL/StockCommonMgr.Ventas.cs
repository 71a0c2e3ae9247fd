/*
 * Sales-order stock operations for the current branch, run against the shared `Context` and
 * `Sucursal` of the manager. One method sets the quantities that will not be supplied per order
 * line, and another reactivates a cancelled order and recomputes its reservations. Two read-only
 * queries list orders and the pending lines the branch must still serve, with stock per size. A
 * last query finds the oldest pending delivery note of an order. The methods only change tracked
 * entities, so the caller must save the context for changes to persist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr : BLManager
    {
        /// <summary>
        /// Fija, por ID de línea de pedido, la cantidad que no se enviará. Guarda quien llama.
        /// </summary>
        internal void ActualizarCantidadesANoEnviarEnPedidos(Dictionary<long, double> pedidoSKuCantidades)
        {
            // Each key is an order-line ID (`IDPedidoProducto`) and each value is its new
            // quantity. An empty dictionary changes nothing. When a missing ID throws, the lines
            // processed before it are already modified in the context.
            foreach (var item in pedidoSKuCantidades)
            {
                // `SingleOrDefault` throws if two lines share the ID, and returns null when there
                // is none.
                var linea = Context.EmptyPedidoSKUSet.SingleOrDefault(x => x.IDPedidoProducto == item.Key);
                if (linea == null)
                    throw new EntityNotFoundException(typeof(PedidoSKU), item.Key);

                // This value lowers the pending quantity (pedida − abastecida − noAbastecer) that
                // `ReactivarPedido` and `GetItemsForServirPedidoPorProducto` compute.
                linea.CantidadNoAbastecer = item.Value;
            }
        }

        /// <summary>
        /// Vuelve a activar un pedido cancelado: queda aceptado y reserva otra vez lo que le falta abastecer de cada línea.
        /// </summary>
        internal void ReactivarPedido(Pedido pedido)
        {
            // Any state other than `Cancelado` is rejected as an expected error. The message gets
            // the series-number and the current state.
            if (pedido.EstadoPedido != EstadoPedido.Cancelado)
                throw new BusinessException(Messages.ReactivarPedido_PedidoNoCancelado.FormatString(Documento.GetSerieYNumero(pedido.SerieInterna, pedido.NumeroInterno), pedido.EstadoPedido), ExceptionType.ExpectedError);

            pedido.EstadoPedido = EstadoPedido.Aceptado;
            // Reservation per line is pedida − abastecida − noAbastecer, floored at zero. For
            // example, 10 − 4 − 1 reserves 5, while 10 − 7 − 5 = −2 reserves 0.
            foreach (var sku in pedido.SKUs)
                sku.CantidadReservadaDB = Math.Max(0, sku.CantidadPedida - sku.CantidadAbastecida - sku.CantidadNoAbastecer);
        }

        /// <summary>
        /// Pedidos que cumplen los filtros dados (los null no filtran). Sin estado pedido, se dejan fuera los cancelados y los
        /// que el solicitante no confirmó, salvo que se pida mostrarlos. Las fechas hasta incluyen todo ese día.
        /// </summary>
        internal List<PedidoSelectionData> GetPedidosByFilter(EntityID<Pedido> idPedido, EntityID<Sucursal> idSucursalOrigen, EntityID<Sucursal> idSucursalDestino,
            EntityID<ClienteMayorista> idClienteMayorista, EstadoPedido? estado, DateTime? desde, DateTime? hasta, DateTime? limiteDesde, DateTime? limiteHasta,
            bool mostrarCancelados, string NroPedidoExterno, bool mostrarPedidosSinAceptarPorSolicitante, EntityID<Temporada> idTemporada)
        {
            // Filters compose on the `IQueryable`, so the database is hit only at `ToList`. Each
            // null or absent filter adds no condition.
            IQueryable<Pedido> q = Context.EmptyPedidoSet;

            if (idPedido != null)
            {
                // The ID is copied to a local long so the lambda captures a plain value rather
                // than the `EntityID` object.
                long id = idPedido.ID;
                q = q.Where(x => x.IDDocumento == id);
            }
            if (idSucursalOrigen != null)
            {
                long id = idSucursalOrigen.ID;
                q = q.Where(x => x.IDSucursalOrigen == id);
            }
            if (idSucursalDestino != null)
            {
                long id = idSucursalDestino.ID;
                q = q.Where(x => x.IDSucursalDestino == id);
            }
            if (idClienteMayorista != null)
            {
                long id = idClienteMayorista.ID;
                q = q.Where(x => x.IDCliente == id);
            }
            if (idTemporada != null)
            {
                long id = idTemporada.ID;
                q = q.Where(x => x.IDTemporada == id);
            }

            // An explicit state overrides both show flags. For example, `estado` = `Cancelado`
            // returns cancelled orders even when `mostrarCancelados` is false.
            if (estado.HasValue)
            {
                int e = (int)estado.Value;
                q = q.Where(x => x.tEstado == e);
            }
            else
            {
                int cancelado = (int)EstadoPedido.Cancelado, sinConfirmar = (int)EstadoPedido.PendienteConfirmacion;
                if (!mostrarCancelados)
                    q = q.Where(x => x.tEstado != cancelado);
                if (!mostrarPedidosSinAceptarPorSolicitante)
                    q = q.Where(x => x.tEstado != sinConfirmar);
            }

            if (desde.HasValue)
            {
                // Truncating to midnight makes any time on the `desde` day include the whole day.
                DateTime d = desde.Value.Date;
                q = q.Where(x => x.FechaPedido >= d);
            }
            if (hasta.HasValue)
            {
                // A `hasta` at any time of day D becomes midnight of D+1 with a strict less-than,
                // so all of day D is included.
                DateTime h = hasta.Value.Date.AddDays(1);
                q = q.Where(x => x.FechaPedido < h);
            }
            if (limiteDesde.HasValue)
            {
                DateTime d = limiteDesde.Value.Date;
                q = q.Where(x => x.Fechalimite >= d);
            }
            if (limiteHasta.HasValue)
            {
                DateTime h = limiteHasta.Value.Date.AddDays(1);
                q = q.Where(x => x.Fechalimite < h);
            }
            // This is a substring match. Orders with no external number are excluded once this
            // filter is given.
            if (!StringUtils.IsNullOrWhiteSpace(NroPedidoExterno))
                q = q.Where(x => x.NroPedidoExterno != null && x.NroPedidoExterno.Contains(NroPedidoExterno));

            // The database projection keeps only the needed columns and related names, newest
            // first by ID. `Lineas` is counted in SQL rather than by loading the lines.
            var datos = q.OrderByDescending(x => x.IDDocumento).Select(x => new
            {
                x.IDDocumento, x.SerieInterna, x.NumeroInterno, x.FechaDocumento, x.FechaImpresion, x.tEstado, x.FechaPedido, x.Fechalimite,
                x.NroPedidoExterno,
                TipoDocumento = x.TipoDocumento.Nombre,
                Sucursal = x.Sucursal.Nombre,
                SucursalOrigen = x.SucursalOrigen.Nombre,
                SucursalDestino = x.SucursalDestino.Nombre,
                Cliente = x.Cliente.Nombre,
                Temporada = x.Temporada.Nombre,
                Calle = x.Direccion.Calle,
                Numero = x.Direccion.Numero,
                Lineas = x.SKUs.Count()
            }).ToList();

            // The in-memory pass casts the stored state to the enum and builds the address. The
            // address is null when `Calle` is null; a null `Numero` concatenates as empty, so the
            // result trims to just the street.
            return datos.Select(x => new PedidoSelectionData
            {
                ID = x.IDDocumento,
                SerieInterna = x.SerieInterna,
                NumeroInterno = x.NumeroInterno,
                FechaDocumento = x.FechaDocumento,
                FechaImpresion = x.FechaImpresion,
                Estado = (EstadoPedido)x.tEstado,
                FechaPedido = x.FechaPedido,
                FechaLimite = x.Fechalimite,
                NroPedidoExterno = x.NroPedidoExterno,
                TipoDocumentoNombre = x.TipoDocumento,
                SucursalNombre = x.Sucursal,
                SucursalOrigenNombre = x.SucursalOrigen,
                SucursalDestinoNombre = x.SucursalDestino,
                ClienteNombre = x.Cliente,
                TemporadaNombre = x.Temporada,
                DireccionEnvio = x.Calle == null ? null : (x.Calle + " " + x.Numero).Trim(),
                Lineas = x.Lineas
            }).ToList();
        }

        /// <summary>
        /// Lo que falta servir de los pedidos aceptados que sirve esta sucursal, con fecha límite posterior a la
        /// dada (o sin ella), de los productos del filtro: un ítem por pedido, producto y calidad, con la cantidad pendiente
        /// y el stock de la sucursal (a la fecha dada, o todo) por talle. Los ítems del mismo producto y calidad comparten
        /// su grupo.
        /// </summary>
        internal List<ServirPedidoPorProductoItem> GetItemsForServirPedidoPorProducto(ProductoFilterParam filter, bool mostrarSuspendidosPorCredito,
            DateTime fechaLimitePosteriorA, DateTime? fechaStock, List<UnidadGestion> allUnidadesGestionFiltradas)
        {
            // A null filter means no product restriction.
            if (filter == null) filter = new ProductoFilterParam();
            // The management-unit filter needs the full unit list to expand the chosen unit into
            // its descendants, so the list is a precondition whenever that filter is set.
            if (allUnidadesGestionFiltradas == null && filter.UnidadGestion != null)
                throw new ErrorDeProgramacionException("allUnidadesGestionFiltradas debe ser distinto de NULL, si no se desea filtrar, se deben pasar todas");

            // Orders whose origin is the current branch are the ones it serves. Only accepted ones
            // are taken.
            long idSucursal = Sucursal.ID;
            int aceptado = (int)EstadoPedido.Aceptado;

            // The includes load the navigation properties later read in memory when building
            // items. The last condition keeps only lines with a positive pending quantity.
            IQueryable<PedidoSKU> q = Context.EmptyPedidoSKUSet
                .Include("Pedido.SucursalDestino").Include("Pedido.DepositoDestino").Include("Pedido.Cliente")
                .Include("SKUEmpresa.SKU.Producto.ValoresCategoria").Include("SKUEmpresa.SKU.Talle")
                .Where(x => !x.Pedido.Borrado && x.Pedido.IDSucursalOrigen == idSucursal && x.Pedido.tEstado == aceptado
                    && (x.Pedido.Fechalimite == null || x.Pedido.Fechalimite > fechaLimitePosteriorA)
                    && x.CantidadPedida - x.CantidadAbastecida - x.CantidadNoAbastecer > 0);

            // Orders without a client are always kept, since only a client can be suspended.
            if (!mostrarSuspendidosPorCredito)
                q = q.Where(x => x.Pedido.Cliente == null || !x.Pedido.Cliente.Suspendido);
            if (filter.IDProducto.HasValue)
            {
                long id = filter.IDProducto.Value;
                q = q.Where(x => x.SKUEmpresa.SKU.IDProducto == id);
            }
            if (filter.Talle != null)
            {
                long id = filter.Talle.IDTalle;
                q = q.Where(x => x.SKUEmpresa.SKU.IDTalle == id);
            }
            if (filter.Calidad != null)
            {
                long id = filter.Calidad.IDCalidad;
                q = q.Where(x => x.SKUEmpresa.IDCalidad == id);
            }
            if (filter.Temporada != null)
            {
                long id = filter.Temporada.IDTemporada;
                q = q.Where(x => x.SKUEmpresa.SKU.Producto.IDTemporada == id);
            }
            // Each category value adds its own `Where`, so a product must have all of the given
            // values, not any one of them.
            foreach (var valor in filter.Filters)
            {
                long id = valor.IDValorCategoria;
                q = q.Where(x => x.SKUEmpresa.SKU.Producto.ValoresCategoria.Any(v => v.IDValorCategoria == id));
            }

            // The query runs here. The unit filter is applied in memory because its IDs come from
            // expanding the unit tree.
            var lineas = q.ToList();

            if (filter.UnidadGestion != null)
            {
                var ids = ProductoCommonMgr.GetDescendingIDsUnidadGestionArray(filter.UnidadGestion, allUnidadesGestionFiltradas);
                // Products without a management unit are dropped whenever this filter is set.
                lineas = lineas.Where(x => x.SKUEmpresa.SKU.Producto.IDUnidadGestion.HasValue && ids.Contains(x.SKUEmpresa.SKU.Producto.IDUnidadGestion.Value)).ToList();
            }

            // Stock per `SKUEmpresa` is the sum of its movement quantities at this branch, with
            // one query per distinct SKU in the result.
            var stock = new Dictionary<long, double>();
            foreach (long idSKUEmpresa in lineas.Select(x => x.IDSKUEmpresa).Distinct())
            {
                var movimientos = Context.EmptyMovimientoStockSet.Where(m => m.IDSKUEmpresa == idSKUEmpresa && m.IDSucursal == idSucursal);
                if (fechaStock.HasValue)
                {
                    DateTime fecha = fechaStock.Value;
                    movimientos = movimientos.Where(m => m.Fecha <= fecha);
                }
                // Casting to `double?` makes `Sum` over no rows yield null, which becomes 0
                // instead of throwing.
                stock[idSKUEmpresa] = movimientos.Sum(m => (double?)m.Cantidad) ?? 0;
            }

            var items = new List<ServirPedidoPorProductoItem>();
            // One item is built per (order, product, quality), and each of its lines, one per
            // size, becomes a sub-item.
            foreach (var grupo in lineas.GroupBy(x => new { x.IDPedido, x.SKUEmpresa.SKU.IDProducto, x.SKUEmpresa.IDCalidad }))
            {
                var primera = grupo.First();
                var pedido = primera.Pedido;
                var producto = primera.SKUEmpresa.SKU.Producto;
                // When the client is null or not a `ClienteMayorista`, the priority, default
                // delivery-note type and client branch name stay null.
                var mayorista = pedido.Cliente as ClienteMayorista;

                string clienteSucursal = null;
                // The client branch name is the one on the client's address matching the order's
                // address ID, or null if none matches.
                if (mayorista != null && pedido.IDDireccion.HasValue)
                {
                    mayorista.LoadPropertiesIfNull(Context, x => x.DatosEmpresa.Direcciones);
                    if (mayorista.DatosEmpresa != null)
                        clienteSucursal = mayorista.DatosEmpresa.Direcciones.Where(x => x.IDDireccion == pedido.IDDireccion.Value).Select(x => x.NombreSucursal).FirstOrDefault();
                }

                var item = new ServirPedidoPorProductoItem
                {
                    IDPedido = pedido.IDDocumento,
                    FechaPedido = pedido.FechaPedido,
                    FechaLimitePedido = pedido.Fechalimite,
                    SuPedido = pedido.NroPedidoExterno,
                    SucursalDestinoID = pedido.IDSucursalDestino,
                    SucursalDestinoNombre = pedido.SucursalDestino == null ? null : pedido.SucursalDestino.Nombre,
                    SucursalDestinoPrioridad = pedido.SucursalDestino == null ? null : pedido.SucursalDestino.PrioridadEntrega,
                    SucursalDestinoEsConsignacion = pedido.SucursalDestino != null && pedido.SucursalDestino.EsConsignacion,
                    DepositoDestinoNombre = pedido.DepositoDestino == null ? null : pedido.DepositoDestino.Nombre,
                    ClienteDestinoID = pedido.IDCliente,
                    ClienteDestinoNombre = pedido.Cliente == null ? null : pedido.Cliente.Nombre,
                    ClienteDestinoPrioridad = mayorista == null ? null : mayorista.PrioridadEntrega,
                    ClienteDestinoSuspendido = pedido.Cliente != null && pedido.Cliente.Suspendido,
                    TipoDocumentoRemitoClienteID = mayorista == null ? null : mayorista.IDTipoDoc_RemitoDefault,
                    ClienteSucursal = clienteSucursal,
                    IDProducto = producto.IDProducto,
                    Item = (producto.CodigoInterno + " " + producto.Nombre).Trim(),
                    IDCalidad = primera.SKUEmpresa.IDCalidad,
                    ValoresCategoria = producto.ValoresCategoria.Select(v => new TuplaCategoriaValor { IDCategoria = v.IDCategoria, IDValorCategoria = v.IDValorCategoria, Valor = v.Valor }).ToList()
                };

                // The stock lookup cannot miss, because the dictionary was built from these same
                // lines.
                foreach (var linea in grupo)
                {
                    item.AddSubItem(new ServirPedidoPorProductoItemAux
                    {
                        SKUEmpresa = new SKUEmpresaSelectionData
                        {
                            ID = linea.IDSKUEmpresa,
                            ID_SKU_Empresa = linea.IDSKUEmpresa,
                            ID_SKU = linea.SKUEmpresa.IDSKU,
                            ID_Producto = producto.IDProducto,
                            Nombre_Producto = producto.Nombre,
                            Codigo_Interno = producto.CodigoInterno,
                            ID_Calidad = linea.SKUEmpresa.IDCalidad,
                            ID_Talle = linea.SKUEmpresa.SKU.IDTalle,
                            Talle = linea.SKUEmpresa.SKU.Talle
                        },
                        Pedido = pedido,
                        Item = item.Item,
                        Stock = stock[linea.IDSKUEmpresa],
                        CantidadPendiente = linea.CantidadPedida - linea.CantidadAbastecida - linea.CantidadNoAbastecer,
                        IDPedidoSKU = linea.IDPedidoProducto
                    });
                }
                items.Add(item);
            }

            // Items of the same product and quality share one list instance as `Group`, across
            // different orders.
            foreach (var grupo in items.GroupBy(x => new { x.IDProducto, x.IDCalidad }))
            {
                var group = grupo.ToList();
                group.ForEach(x => x.Group = group);
            }

            // Sorting is by item text, then `Prioridad` descending, then earliest limit date with
            // no limit last (`MaxValue`), then order ID.
            return items.OrderBy(x => x.Item).ThenByDescending(x => x.Prioridad).ThenBy(x => x.FechaLimitePedido ?? DateTime.MaxValue).ThenBy(x => x.IDPedido).ToList();
        }

        /// <summary>
        /// El primer remito (el más antiguo) de un pedido que sigue pendiente de confirmar, del tipo y depósito de origen
        /// dados (null no filtra), con sus líneas; null si no hay.
        /// </summary>
        internal Remito GetPrimerRemitoAbiertoDePedido(EntityID<TipoDocumento> tipoDoc, EntityID<Deposito> depositoOrigen, long idPedido)
        {
            int pendiente = (int)EstadoRemito.PendientesDeConfirmar;
            // Only delivery notes of this order in the pending-confirmation state are kept, with
            // their lines loaded.
            IQueryable<Remito> q = Context.EmptyRemitoSet.Include(x => x.Lineas).Where(x => x.IDPedido == idPedido && x.tEstado == pendiente);
            if (tipoDoc != null)
            {
                long id = tipoDoc.ID;
                q = q.Where(x => x.IDTipoDocumento == id);
            }
            if (depositoOrigen != null)
            {
                long id = depositoOrigen.ID;
                q = q.Where(x => x.IDDepositoOrigen == id);
            }
            // The lowest `IDDocumento` is taken as the oldest. The result is null when nothing
            // matches.
            return q.OrderBy(x => x.IDDocumento).FirstOrDefault();
        }
    }
}
