/*
 * Builds cached Entity Framework queries over the Documento and Cliente entity sets, plus two
 * methods that call function imports. Each document subtype here gets up to four query properties:
 * with or without eager-loaded navigation paths, crossed with a Borrado filter of false or true.
 * Each getter builds its query on first access and stores it in a backing field of this context.
 * Every later access returns that same ObjectQuery, so the queries stay bound to this context
 * instance. The function-import methods turn nullable arguments into ObjectParameters and run the
 * named function through ExecuteFunction.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace MileLio.Entities
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class MileLioEntities : ObjectContext
    {
        #region Entity Sets
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Empleado> _EmptyEmpleado
        {
            // Builds Empleado rows from the ClienteSet entity set rather than from a set of their
            // own, so Empleado must be mapped within the Cliente type hierarchy for OfType to
            // return anything.
            get
            {
                // The query is built only while the backing field is null. Once set, it is never
                // rebuilt for this context, so a change to the filter below only affects new
                // context instances.
                if (_EmptyBorradosEmpleado == null)
                {
                    // CreateObjectSet takes the entity set name as a string. OfType narrows the
                    // set to the Empleado subtype and changes the element type of the returned
                    // query to match.
                    _EmptyBorradosEmpleado = CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>();
                    // The string overload of Where takes Entity SQL, where it is the default alias
                    // for the current row. Where returns a new ObjectQuery, so the result must be
                    // assigned back or the filter is lost.
                    _EmptyBorradosEmpleado = _EmptyBorradosEmpleado.Where("it.Borrado = true");
                }
                // Every call returns the same cached ObjectQuery instance, but each enumeration of
                // it runs the query against the database again.
                return _EmptyBorradosEmpleado;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Factura> EmptyFacturaSet
        {
            // Same lazy pattern as above, but over DocumentoSet with no Include paths. Only the
            // Factura entity itself is materialized; its navigation properties are not eagerly
            // loaded.
            get
            {
                if (_emptyFactura == null)
                {
                    _emptyFactura = CreateObjectSet<Documento>("DocumentoSet").OfType<Factura>();
                    // Keeps only rows whose Borrado is false. For example, a Factura whose Borrado
                    // is true is returned by _Factura and _EmptyFactura, but not by this query or
                    // by FacturaSet.
                    _emptyFactura = _emptyFactura.Where("it.Borrado = false");
                }
                return _emptyFactura;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Factura> FacturaSet
        {
            // Eager-loading variant of the non-deleted Factura query: every listed navigation path
            // is fetched together with each Factura when the query runs.
            get
            {
                if (_FacturaSet == null)
                {
                    // Each Include string must name a navigation path reachable from Factura or
                    // its Documento base. The paths from Empresa through DatosSecundarios are
                    // repeated on every Documento subtype query in this class, followed by paths
                    // specific to the subtype. Every path added here widens the generated SQL for
                    // all callers of this property.
                    _FacturaSet = CreateObjectSet<Documento>("DocumentoSet").OfType<Factura>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("Cliente").Include("EnvioVenta").Include("FidelizacionCliente").Include("ListaPrecio").Include("Pedido").Include("Cajero").Include("Vendedor").Include("ValeAutoGenerado").Include("ValeVendido").Include("FacturaAnulacion").Include("ArqueoApertura").Include("UsuarioDtoAuditado").Include("TipoEmpleadoVendedor").Include("RecalculoComision");
                    // The filter is appended after the Include chain, so callers get the same
                    // eagerly loaded graph, limited to rows with Borrado false.
                    _FacturaSet = _FacturaSet.Where("it.Borrado = false");
                }
                // A caller that composes further on this query, for example with another Where,
                // gets a new query object; the cached one is left unchanged.
                return _FacturaSet;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Factura> _Factura
        {
            // Counterpart of FacturaSet with the same Include list but the opposite Borrado
            // filter. Changing the paths in one of the two without the other makes them return
            // differently shaped graphs.
            get
            {
                if (_BorradosFactura == null)
                {
                    _BorradosFactura = CreateObjectSet<Documento>("DocumentoSet").OfType<Factura>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("Cliente").Include("EnvioVenta").Include("FidelizacionCliente").Include("ListaPrecio").Include("Pedido").Include("Cajero").Include("Vendedor").Include("ValeAutoGenerado").Include("ValeVendido").Include("FacturaAnulacion").Include("ArqueoApertura").Include("UsuarioDtoAuditado").Include("TipoEmpleadoVendedor").Include("RecalculoComision");
                    // Selects only rows whose Borrado is true.
                    _BorradosFactura = _BorradosFactura.Where("it.Borrado = true");
                }
                return _BorradosFactura;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Factura> _EmptyFactura
        {
            // The lightest query over Factura rows with Borrado true: no Include paths, so only
            // the Factura entities themselves come back.
            get
            {
                if (_EmptyBorradosFactura == null)
                {
                    _EmptyBorradosFactura = CreateObjectSet<Documento>("DocumentoSet").OfType<Factura>();
                    _EmptyBorradosFactura = _EmptyBorradosFactura.Where("it.Borrado = true");
                }
                return _EmptyBorradosFactura;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<FacturaCompra> EmptyFacturaCompraSet
        {
            // FacturaCompra follows the same four-property scheme as Factura, with its own Include
            // list on the two eager-loading variants.
            get
            {
                if (_emptyFacturaCompra == null)
                {
                    _emptyFacturaCompra = CreateObjectSet<Documento>("DocumentoSet").OfType<FacturaCompra>();
                    _emptyFacturaCompra = _emptyFacturaCompra.Where("it.Borrado = false");
                }
                return _emptyFacturaCompra;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<FacturaCompra> FacturaCompraSet
        {
            get
            {
                if (_FacturaCompraSet == null)
                {
                    // The paths after DatosSecundarios are specific to FacturaCompra, for example
                    // Proveedor, Orden and UsuarioRecepcion. Documento here is an Include path, so
                    // it names a navigation property, not the DocumentoSet entity set.
                    _FacturaCompraSet = CreateObjectSet<Documento>("DocumentoSet").OfType<FacturaCompra>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("AperturaCaja").Include("Cliente").Include("Documento").Include("Orden").Include("Proveedor").Include("SucursalImputacion").Include("Termino_Pago").Include("Cajero").Include("UsuarioRecepcion");
                    // Restricts the eager-loading FacturaCompra query to rows with Borrado false.
                    _FacturaCompraSet = _FacturaCompraSet.Where("it.Borrado = false");
                }
                return _FacturaCompraSet;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<FacturaCompra> _FacturaCompra
        {
            get
            {
                if (_BorradosFacturaCompra == null)
                {
                    // Lists the same paths as FacturaCompraSet, so rows with Borrado true come
                    // back with the same loaded graph.
                    _BorradosFacturaCompra = CreateObjectSet<Documento>("DocumentoSet").OfType<FacturaCompra>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("AperturaCaja").Include("Cliente").Include("Documento").Include("Orden").Include("Proveedor").Include("SucursalImputacion").Include("Termino_Pago").Include("Cajero").Include("UsuarioRecepcion");
                    _BorradosFacturaCompra = _BorradosFacturaCompra.Where("it.Borrado = true");
                }
                return _BorradosFacturaCompra;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<FacturaCompra> _EmptyFacturaCompra
        {
            get
            {
                if (_EmptyBorradosFacturaCompra == null)
                {
                    // No Include paths and the Borrado true filter.
                    _EmptyBorradosFacturaCompra = CreateObjectSet<Documento>("DocumentoSet").OfType<FacturaCompra>();
                    _EmptyBorradosFacturaCompra = _EmptyBorradosFacturaCompra.Where("it.Borrado = true");
                }
                return _EmptyBorradosFacturaCompra;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<HojaRuta> EmptyHojaRutaSet
        {
            get
            {
                if (_emptyHojaRuta == null)
                {
                    // HojaRuta uses the same scheme; its unfiltered-graph variant loads no
                    // navigation paths.
                    _emptyHojaRuta = CreateObjectSet<Documento>("DocumentoSet").OfType<HojaRuta>();
                    _emptyHojaRuta = _emptyHojaRuta.Where("it.Borrado = false");
                }
                return _emptyHojaRuta;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<HojaRuta> HojaRutaSet
        {
            get
            {
                if (_HojaRutaSet == null)
                {
                    // Beyond the shared Documento paths, HojaRuta eager loads only Transporte.
                    _HojaRutaSet = CreateObjectSet<Documento>("DocumentoSet").OfType<HojaRuta>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("Transporte");
                    _HojaRutaSet = _HojaRutaSet.Where("it.Borrado = false");
                }
                return _HojaRutaSet;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<HojaRuta> _HojaRuta
        {
            get
            {
                if (_BorradosHojaRuta == null)
                {
                    // Same Include list as HojaRutaSet, with the Borrado true filter applied
                    // below.
                    _BorradosHojaRuta = CreateObjectSet<Documento>("DocumentoSet").OfType<HojaRuta>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("Transporte");
                    _BorradosHojaRuta = _BorradosHojaRuta.Where("it.Borrado = true");
                }
                return _BorradosHojaRuta;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<HojaRuta> _EmptyHojaRuta
        {
            get
            {
                if (_EmptyBorradosHojaRuta == null)
                {
                    // Plain HojaRuta query over rows with Borrado true.
                    _EmptyBorradosHojaRuta = CreateObjectSet<Documento>("DocumentoSet").OfType<HojaRuta>();
                    _EmptyBorradosHojaRuta = _EmptyBorradosHojaRuta.Where("it.Borrado = true");
                }
                return _EmptyBorradosHojaRuta;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Pedido> EmptyPedidoSet
        {
            get
            {
                if (_emptyPedido == null)
                {
                    // Pedido rows with Borrado false and no eager loading.
                    _emptyPedido = CreateObjectSet<Documento>("DocumentoSet").OfType<Pedido>();
                    _emptyPedido = _emptyPedido.Where("it.Borrado = false");
                }
                return _emptyPedido;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Pedido> PedidoSet
        {
            get
            {
                if (_PedidoSet == null)
                {
                    // Pedido eager loads both the origin and destination Sucursal and Deposito,
                    // each as a separate Include path, alongside Cliente, Proveedor and Temporada.
                    _PedidoSet = CreateObjectSet<Documento>("DocumentoSet").OfType<Pedido>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("Cliente").Include("Direccion").Include("Proveedor").Include("SucursalDestino").Include("SucursalOrigen").Include("VendedorMayorista").Include("Temporada").Include("DepositoDestino").Include("DepositoOrigen");
                    _PedidoSet = _PedidoSet.Where("it.Borrado = false");
                }
                return _PedidoSet;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Pedido> _Pedido
        {
            get
            {
                if (_BorradosPedido == null)
                {
                    // Mirrors the PedidoSet path list so that both Borrado states load the same
                    // shape.
                    _BorradosPedido = CreateObjectSet<Documento>("DocumentoSet").OfType<Pedido>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("Cliente").Include("Direccion").Include("Proveedor").Include("SucursalDestino").Include("SucursalOrigen").Include("VendedorMayorista").Include("Temporada").Include("DepositoDestino").Include("DepositoOrigen");
                    _BorradosPedido = _BorradosPedido.Where("it.Borrado = true");
                }
                return _BorradosPedido;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Pedido> _EmptyPedido
        {
            get
            {
                if (_EmptyBorradosPedido == null)
                {
                    // Plain Pedido query over rows with Borrado true.
                    _EmptyBorradosPedido = CreateObjectSet<Documento>("DocumentoSet").OfType<Pedido>();
                    _EmptyBorradosPedido = _EmptyBorradosPedido.Where("it.Borrado = true");
                }
                return _EmptyBorradosPedido;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Recibo> EmptyReciboSet
        {
            get
            {
                if (_emptyRecibo == null)
                {
                    // Recibo rows with Borrado false and no eager loading.
                    _emptyRecibo = CreateObjectSet<Documento>("DocumentoSet").OfType<Recibo>();
                    _emptyRecibo = _emptyRecibo.Where("it.Borrado = false");
                }
                return _emptyRecibo;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Recibo> ReciboSet
        {
            get
            {
                if (_ReciboSet == null)
                {
                    // Recibo adds ArqueoApertura, Cliente, UsuarioCobrador and Proveedor to the
                    // shared Documento paths.
                    _ReciboSet = CreateObjectSet<Documento>("DocumentoSet").OfType<Recibo>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("ArqueoApertura").Include("Cliente").Include("UsuarioCobrador").Include("Proveedor");
                    _ReciboSet = _ReciboSet.Where("it.Borrado = false");
                }
                return _ReciboSet;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Recibo> _Recibo
        {
            get
            {
                if (_BorradosRecibo == null)
                {
                    // Same Include list as ReciboSet, for rows with Borrado true.
                    _BorradosRecibo = CreateObjectSet<Documento>("DocumentoSet").OfType<Recibo>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("ArqueoApertura").Include("Cliente").Include("UsuarioCobrador").Include("Proveedor");
                    _BorradosRecibo = _BorradosRecibo.Where("it.Borrado = true");
                }
                return _BorradosRecibo;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Recibo> _EmptyRecibo
        {
            get
            {
                if (_EmptyBorradosRecibo == null)
                {
                    // Plain Recibo query over rows with Borrado true.
                    _EmptyBorradosRecibo = CreateObjectSet<Documento>("DocumentoSet").OfType<Recibo>();
                    _EmptyBorradosRecibo = _EmptyBorradosRecibo.Where("it.Borrado = true");
                }
                return _EmptyBorradosRecibo;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Remito> EmptyRemitoSet
        {
            get
            {
                if (_emptyRemito == null)
                {
                    // Remito rows with Borrado false and no eager loading.
                    _emptyRemito = CreateObjectSet<Documento>("DocumentoSet").OfType<Remito>();
                    _emptyRemito = _emptyRemito.Where("it.Borrado = false");
                }
                return _emptyRemito;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Remito> RemitoSet
        {
            get
            {
                if (_RemitoSet == null)
                {
                    // Remito has the longest Include list in this class, including Factura and
                    // Pedido, so each loaded row also pulls in its linked Factura and Pedido along
                    // with both deposits and several user references.
                    _RemitoSet = CreateObjectSet<Documento>("DocumentoSet").OfType<Remito>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("Cliente").Include("DepositoDestino").Include("DepositoOrigen").Include("Factura").Include("Pedido").Include("Proveedor").Include("Transporte").Include("UsuarioConfirmacion").Include("UsuarioSalida").Include("DireccionDestino").Include("ArqueoApertura").Include("UsuarioRecepcion");
                    _RemitoSet = _RemitoSet.Where("it.Borrado = false");
                }
                return _RemitoSet;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Remito> _Remito
        {
            get
            {
                if (_BorradosRemito == null)
                {
                    // Same Include list as RemitoSet, for rows with Borrado true.
                    _BorradosRemito = CreateObjectSet<Documento>("DocumentoSet").OfType<Remito>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("Cliente").Include("DepositoDestino").Include("DepositoOrigen").Include("Factura").Include("Pedido").Include("Proveedor").Include("Transporte").Include("UsuarioConfirmacion").Include("UsuarioSalida").Include("DireccionDestino").Include("ArqueoApertura").Include("UsuarioRecepcion");
                    _BorradosRemito = _BorradosRemito.Where("it.Borrado = true");
                }
                return _BorradosRemito;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Remito> _EmptyRemito
        {
            get
            {
                if (_EmptyBorradosRemito == null)
                {
                    // Plain Remito query over rows with Borrado true.
                    _EmptyBorradosRemito = CreateObjectSet<Documento>("DocumentoSet").OfType<Remito>();
                    _EmptyBorradosRemito = _EmptyBorradosRemito.Where("it.Borrado = true");
                }
                return _EmptyBorradosRemito;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Vale> EmptyValeSet
        {
            get
            {
                if (_emptyVale == null)
                {
                    // Vale rows with Borrado false and no eager loading.
                    _emptyVale = CreateObjectSet<Documento>("DocumentoSet").OfType<Vale>();
                    _emptyVale = _emptyVale.Where("it.Borrado = false");
                }
                return _emptyVale;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Vale> ValeSet
        {
            get
            {
                if (_ValeSet == null)
                {
                    // Vale adds Cliente, UsuarioCancelacion and FacturaMedioPagoUso to the shared
                    // Documento paths.
                    _ValeSet = CreateObjectSet<Documento>("DocumentoSet").OfType<Vale>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("Cliente").Include("UsuarioCancelacion").Include("FacturaMedioPagoUso");
                    _ValeSet = _ValeSet.Where("it.Borrado = false");
                }
                return _ValeSet;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Vale> _Vale
        {
            get
            {
                if (_BorradosVale == null)
                {
                    // Same Include list as ValeSet, for rows with Borrado true.
                    _BorradosVale = CreateObjectSet<Documento>("DocumentoSet").OfType<Vale>().Include("Empresa").Include("ImpuestoIVA").Include("Moneda").Include("POS").Include("ProximaHoja").Include("Sucursal").Include("TipoDocumento").Include("CFEData").Include("DatosSecundarios").Include("Cliente").Include("UsuarioCancelacion").Include("FacturaMedioPagoUso");
                    _BorradosVale = _BorradosVale.Where("it.Borrado = true");
                }
                return _BorradosVale;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Vale> _EmptyVale
        {
            get
            {
                if (_EmptyBorradosVale == null)
                {
                    // Plain Vale query over rows with Borrado true, the last of the per-subtype
                    // query properties.
                    _EmptyBorradosVale = CreateObjectSet<Documento>("DocumentoSet").OfType<Vale>();
                    _EmptyBorradosVale = _EmptyBorradosVale.Where("it.Borrado = true");
                }
                return _EmptyBorradosVale;
            }
        }

        #endregion

        #region Function Imports

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="iD_Documento">No Metadata Documentation available.</param>
        /// <param name="iD_POS">No Metadata Documentation available.</param>
        /// <param name="fecha_Impresion">No Metadata Documentation available.</param>
        /// <param name="fecha_Documento">No Metadata Documentation available.</param>
        /// <param name="iD_Impresora">No Metadata Documentation available.</param>
        /// <param name="iD_Usuario_Creacion">No Metadata Documentation available.</param>
        /// <param name="fecha_Creacion">No Metadata Documentation available.</param>
        /// <param name="cant_Lineas_Doc">No Metadata Documentation available.</param>
        public virtual ObjectResult<Nullable<int>> PrepareForPrint(Nullable<long> iD_Documento, Nullable<long> iD_POS, Nullable<global::System.DateTime> fecha_Impresion, Nullable<global::System.DateTime> fecha_Documento, Nullable<long> iD_Impresora, Nullable<long> iD_Usuario_Creacion, Nullable<global::System.DateTime> fecha_Creacion, Nullable<int> cant_Lineas_Doc)
        {
            // When the argument has no value, the parameter is created from its CLR type alone.
            // Its type is then still known to the function call, and the value is sent as NULL.
            var iD_DocumentoParameter = iD_Documento.HasValue ?
                new ObjectParameter("ID_Documento", iD_Documento) :
                new ObjectParameter("ID_Documento", typeof(long));
    
            var iD_POSParameter = iD_POS.HasValue ?
                new ObjectParameter("ID_POS", iD_POS) :
                new ObjectParameter("ID_POS", typeof(long));
    
            // DateTime arguments follow the same rule. Each parameter name string must match the
            // function import's parameter name.
            var fecha_ImpresionParameter = fecha_Impresion.HasValue ?
                new ObjectParameter("Fecha_Impresion", fecha_Impresion) :
                new ObjectParameter("Fecha_Impresion", typeof(global::System.DateTime));
    
            var fecha_DocumentoParameter = fecha_Documento.HasValue ?
                new ObjectParameter("Fecha_Documento", fecha_Documento) :
                new ObjectParameter("Fecha_Documento", typeof(global::System.DateTime));
    
            var iD_ImpresoraParameter = iD_Impresora.HasValue ?
                new ObjectParameter("ID_Impresora", iD_Impresora) :
                new ObjectParameter("ID_Impresora", typeof(long));
    
            var iD_Usuario_CreacionParameter = iD_Usuario_Creacion.HasValue ?
                new ObjectParameter("ID_Usuario_Creacion", iD_Usuario_Creacion) :
                new ObjectParameter("ID_Usuario_Creacion", typeof(long));
    
            var fecha_CreacionParameter = fecha_Creacion.HasValue ?
                new ObjectParameter("Fecha_Creacion", fecha_Creacion) :
                new ObjectParameter("Fecha_Creacion", typeof(global::System.DateTime));
    
            // Cant_Lineas_Doc is typed int, unlike the long identifiers above, and is passed the
            // same way.
            var cant_Lineas_DocParameter = cant_Lineas_Doc.HasValue ?
                new ObjectParameter("Cant_Lineas_Doc", cant_Lineas_Doc) :
                new ObjectParameter("Cant_Lineas_Doc", typeof(int));
    
            // ExecuteFunction runs the function import named PrepareForPrint with these eight
            // parameters. It returns an ObjectResult of nullable ints, which can be enumerated
            // only once.
            return ExecuteFunction<Nullable<int>>("PrepareForPrint", iD_DocumentoParameter, iD_POSParameter, fecha_ImpresionParameter, fecha_DocumentoParameter, iD_ImpresoraParameter, iD_Usuario_CreacionParameter, fecha_CreacionParameter, cant_Lineas_DocParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="iD_Impresora">No Metadata Documentation available.</param>
        /// <param name="impresion_Rollo">No Metadata Documentation available.</param>
        /// <param name="do_Update">No Metadata Documentation available.</param>
        /// <param name="serie">No Metadata Documentation available.</param>
        /// <param name="numero">No Metadata Documentation available.</param>
        public virtual ObjectResult<Nullable<int>> GetSiguienteNumeroPreimpreso(Nullable<long> iD_Impresora, Nullable<bool> impresion_Rollo, Nullable<bool> do_Update, ObjectParameter serie, ObjectParameter numero)
        {
            // Only the three input values are built here. serie and numero are passed through as
            // ObjectParameter objects the caller creates and keeps.
            var iD_ImpresoraParameter = iD_Impresora.HasValue ?
                new ObjectParameter("ID_Impresora", iD_Impresora) :
                new ObjectParameter("ID_Impresora", typeof(long));
    
            var impresion_RolloParameter = impresion_Rollo.HasValue ?
                new ObjectParameter("Impresion_Rollo", impresion_Rollo) :
                new ObjectParameter("Impresion_Rollo", typeof(bool));
    
            // A null do_Update is sent as NULL, not as false.
            var do_UpdateParameter = do_Update.HasValue ?
                new ObjectParameter("Do_Update", do_Update) :
                new ObjectParameter("Do_Update", typeof(bool));
    
            // Entity Framework fills the Value of serie and numero only after the returned
            // ObjectResult has been read, so callers must consume the result before reading either
            // parameter.
            return ExecuteFunction<Nullable<int>>("GetSiguienteNumeroPreimpreso", iD_ImpresoraParameter, impresion_RolloParameter, do_UpdateParameter, serie, numero);
        }

        #endregion
    }
    
    #endregion
}
