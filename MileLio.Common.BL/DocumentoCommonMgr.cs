/*
 * Builds a list of remito summaries for the current company, filtered either by one remito ID or
 * by a set of optional criteria, and fills each row with related data. GetRemitosByFilter first
 * runs one projected query over remitos. It then runs one batched lookup per related table
 * (deposits with their branch and company, document types, invoices, clients with their retail and
 * wholesale records, addresses, SKUs, CFE data) and keys each result by ID in a dictionary. A
 * final loop joins those dictionaries onto each row in memory, resolves client category price
 * lists through ClienteCommonMgr and fills line product codes, tax rates and sizes from SKUs
 * loaded through ProductoCommonMgr.
 */
#region Imports

using System;
using System.Linq;
using System.Collections.Generic;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Common.Utils;

#endregion Imports

namespace MileLio.Common.BL
{
    public partial class DocumentoCommonMgr : BLManager
    {
        /// <summary>
        /// Holds no state of its own; the context, caller user, company and branch passed to the
        /// base class are reused later to build the ClienteCommonMgr and ProductoCommonMgr helpers.
        /// </summary>
        public DocumentoCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }

        /// <summary>
        /// A positive remitoID overrides every other filter, including the date range. Throws
        /// ErrorDeProgramacionException when a line's SKU was not loaded, and BusinessException
        /// when an SKU has no barcode at all.
        /// </summary>
        public List<RemitoSelectionData> GetRemitosByFilter(
            EntityID<Remito> remitoID,
            EntityID<Sucursal> idSucursalOrigen = null,
            EntityID<Deposito> idDepositoOrigen = null,
            EntityID<Sucursal> idsucursalDestino = null,
            EstadoRemito? estado = null,
            DateTime? desde = null,
            DateTime? hasta = null,
            EntityID<Cliente> idCliente = null,
            EntityID<TipoDocumento> tipoDocID = null,
            String numeroSerie_Lote = null,
            EntityID<Deposito> idDepositoDestino = null,
            bool pendientesDeFacturar = false)
        {
            // Null bounds are replaced by the helpers so that the (DateTime) casts in the date
            // filter below have a value to unwrap.
            desde = desde.GetDateFloorOrMinDate();
            hasta = hasta.GetDateCeilingOrMaxDate();

            // Restricts to this company and drops deleted rows; Select(x => x) turns the set into
            // a query variable that the Where calls below can reassign.
            var query = this.Context.EmptyRemitoSet.FilterEmpresaAndBorrados(Empresa).Select(x => x);

            // An ID of 0 or less counts as "no ID" and falls through to the criteria branch.
            if (remitoID != null && remitoID.ID > 0)
            {
                query = query.Where(x => x.IDDocumento == remitoID.ID);
            }
            else
            {
                // Remitos with no FechaDocumento pass both bounds, so undated rows always appear
                // whatever range is asked for.
                query = query.Where(x => (x.FechaDocumento == null || x.FechaDocumento >= (DateTime)desde)
                    && (x.FechaDocumento == null || x.FechaDocumento <= (DateTime)hasta));

                if (tipoDocID != null)
                {
                    query = query.Where(x => x.IDTipoDocumento == tipoDocID.ID);
                }

                if (estado != null)
                {
                    // The state is stored as an int column, so the enum is cast to compare against
                    // tEstado.
                    query = query.Where(x => x.tEstado == (int)estado);
                }

                if (idSucursalOrigen != null)
                {
                    query = query.Where(x => x.IDSucursal == idSucursalOrigen.ID);
                }

                // Requiring DepositoOrigen to exist also excludes rows whose origin deposit
                // relation does not resolve.
                if (idDepositoOrigen != null) query = query.Where(x => x.DepositoOrigen != null && x.IDDepositoOrigen == idDepositoOrigen.ID);
                // The destination branch is not a column on the remito; it is reached through the
                // destination deposit's IDSucursal.
                if (idsucursalDestino != null) query = query.Where(x => x.DepositoDestino != null && x.DepositoDestino.IDSucursal == idsucursalDestino.ID);

                if (idCliente != null) query = query.Where(x => x.IDCliente == idCliente.ID);

                if (!numeroSerie_Lote.IsNullOrWhiteSpace())
                {
                    // Substring match: a remito qualifies if any one of its lines has lot text
                    // containing the given value.
                    query = query.Where(x => x.Lineas.Any(y => y.TextoLote.Contains(numeroSerie_Lote)));
                }

                if (pendientesDeFacturar)
                {
                    // "Pending invoicing" means no invoice is linked yet.
                    query = query.Where(x => x.IDFactura == null);
                }

                // Like the origin filter, this also drops remitos without a destination deposit.
                if (idDepositoDestino != null) query = query.Where(x => x.DepositoDestino != null && x.IDDepositoDestino == idDepositoDestino.ID);
            }

            // Runs the whole filtered query once here. Only the first Formularios entry is read
            // for the via-1 preprinted number and series, a null IDMoneda becomes 0, and lines are
            // projected in the same query.
            var rtn = query
                .Select(x => new RemitoSelectionData
                {
                    ID = x.IDDocumento,
                    VersionApp = x.VersionApp,
                    SerieInterna = x.SerieInterna,
                    NumeroInterno = x.NumeroInterno,
                    FechaDocumento = x.FechaDocumento,
                    IDMoneda = x.IDMoneda ?? 0,
                    IDTipoDocumento = x.IDTipoDocumento,
                    Moneda = x.Moneda.Nombre,
                    MonedaSimbolo = x.Moneda.Simbolo,
                    NumeroPreImpresoFormVia1 = x.Formularios.FirstOrDefault() != null ? (long?)x.Formularios.FirstOrDefault().NumeroPreImp : (long?)null,
                    SeriePreImpresaFormVia1 = x.Formularios.FirstOrDefault() != null ? x.Formularios.FirstOrDefault().SeriePreImp : null,
                    IDDepositoOrigen = x.IDDepositoOrigen,
                    IDDepositoDestino = x.IDDepositoDestino,
                    IDCliente = x.IDCliente,
                    IDDireccion = x.IDDireccionDestino,
                    Descripcion = x.Descripcion,
                    FechaEnviar = x.FechaEnviar,
                    EstadoRemito = ((EstadoRemito)x.tEstado),
                    PedidoSerie = x.Pedido.SerieInterna,
                    PedidoNumero = x.Pedido.NumeroInterno,
                    CreadoEnDestino = x.CreadoEnDestino,
                    IDFactura = x.IDFactura,
                    FechaConfirmado = x.FechaConfirmado,
                    FechaEntregado = x.FechaEntregado,
                    FechaRecibido = x.FechaRecibido,
                    FechaImpresion = x.FechaImpresion,
                    FechaEstimadaArribo = x.FechaEstimadaArribo,
                    Lineas = x.Lineas.Select(l => new RemitoSelectionData.RemitoLineaSelectionData
                    {
                        ID = l.IDRemitoLinea,
                        Cantidad = l.CantidadEnviar,
                        IDSKUEmpresa = l.IDSKUEmpresa,
                        PrecioUnitario = (decimal?)l.PrecioUnitario,
                        PrecioUnitarioLista = (decimal?)l.PrecioUnitarioLista,
                        PrecioManual = l.PrecioManual,
                        Descuento1 = l.Descuento1,
                        Descuento2 = l.Descuento2,
                        TextoLote = l.TextoLote
                    })
                }).ToList();

            #region Completa depósitos y sucursales
            // Gathers origin and destination deposit IDs together so one query serves both
            // lookups. Every origin ID is collected, which the direct indexing in the loop depends
            // on.
            var idsDepositos = rtn.Select(x => x.IDDepositoOrigen).Union(rtn.Where(x => x.IDDepositoDestino.HasValue).Select(x => x.IDDepositoDestino.Value)).Distinct().ToList();
            // Each deposit entry carries its branch, company name, tax number and branch address,
            // so the loop needs no further queries for origin or destination data.
            var sucursales = this.Context._EmptyDepositoSet.Where(x => idsDepositos.Contains(x.IDDeposito)).Select(x => new
            {
                IDDeposito = x.IDDeposito,
                DepositoNombre = x.Nombre,
                SucursalNombre = x.Sucursal.Nombre,
                IDSucursal = x.IDSucursal,
                SucursalEmpresaNroRegImpositivo = x.Sucursal.Empresa.NroRegImpositivo,
                EmpresaNombre = x.Sucursal.Empresa.RazonSocial,
                SucursalDireccionCalle = x.Sucursal.Direccion.Calle,
                SucursalDireccionNumero = x.Sucursal.Direccion.Numero,
                SucursalDireccionApto = x.Sucursal.Direccion.Apartamento,
            }).ToDictionary(x => x.IDDeposito);
            #endregion
            #region Completa tipos de documento
            var idsTiposDocumento = rtn.Select(x => x.IDTipoDocumento).Distinct().ToList();
            // Loads whole TipoDocumento entities; the loop reads EsDevolucion, Nombre and Modo,
            // and EsCFE decides whether CFE data is fetched.
            var tiposDocumento = this.Context._EmptyTipoDocumentoSet.Where(x => idsTiposDocumento.Contains(x.IDTipoDocumento)).ToDictionary(x => x.IDTipoDocumento);
            #endregion
            #region Completa Facturas
            var idsFacturas = rtn.Where(x => x.IDFactura.HasValue).Select(x => x.IDFactura.Value).Distinct().ToList();
            // Invoices are read from the general document set by ID, keeping only the fields shown
            // on the row.
            var facturas = this.Context._EmptyDocumentoSet.Where(x => idsFacturas.Contains(x.IDDocumento)).Select(x => new
            {
                IDDocumento = x.IDDocumento,
                SerieInterna = x.SerieInterna,
                NumeroInterno = x.NumeroInterno,
                FechaDocumento = x.FechaDocumento
            }).ToDictionary(x => x.IDDocumento);
            #endregion
            #region Completa Clientes
            var idsClientes = rtn.Where(x => x.IDCliente.HasValue).Select(x => x.IDCliente.Value).Distinct().ToList();
            // A client without a category is treated as having a disabled one, so it never gets a
            // category price list.
            var clientes = this.Context._EmptyClienteSet.Where(x => idsClientes.Contains(x.IDCliente)).Select(x => new
            {
                IDCliente = x.IDCliente,
                Nombre = x.Nombre,
                EmpresaCliente = x.EmpresaCliente,
                NumeroRegistroImpositivo = x.NumeroRegistroImpositivo,
                CategoriaClienteHabilitado = x.CategoriaCliente == null ? false : x.CategoriaCliente.Habilitado,
                IDCategoriaCliente = x.IDCategoriaCliente
            }).ToDictionary(x => x.IDCliente);

            // Retail and wholesale details are looked up with the same client IDs; a client may
            // appear in either dictionary or in neither, and the loop handles each case
            // separately.
            var clienteRetails = this.Context.EmptyClienteRetailSet.Where(x => idsClientes.Contains(x.IDCliente)).Select(x => new
            {
                IDCliente = x.IDCliente,
                Nombre = x.Nombre,
                Apellido = x.Apellido,
                DocumentoIdentidad = x.DocumentoIdentidad,
                TipoDocIdentidad = x.TipoDocIdentidad.Nombre
            }).ToDictionary(x => x.IDCliente);

            var clienteMayoristas = this.Context.EmptyClienteMayoristaSet.Where(x => idsClientes.Contains(x.IDCliente)).Select(x => new
            {
                IDCliente = x.IDCliente,
                ListaPrecios = x.ListaPrecios.Nombre,
                TerminoPago = x.TerminoPagoDefault.Nombre,
                Codigo = x.Codigo
            }).ToDictionary(x => x.IDCliente);

            #region [Categoria Cliente]
            // Both stay null unless some client has an enabled category. The loop only reads them
            // when IDCategoriaCliente has a value, which requires an enabled category, so they are
            // set whenever they are used.
            List<CategoriaClienteRetail> catClientes = null;
            ClienteCommonMgr cliCommonMgr = null;
            if (clientes.Values.Any(x => x.CategoriaClienteHabilitado))
            {
                cliCommonMgr = new ClienteCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal);
                // Loads every retail category with its price list and the branch price lists,
                // without filtering; the matching category is chosen per row in the loop.
                catClientes = this.Context.EmptyCategoriaClienteRetailSet.Include(x => x.ListaPrecio).Include(x => x.Sucursales[0].ListaPrecio).ToList(); // Se filtran al momento de asignar en el FOR LLamas a GetListasPreciosCategoriaCliente
            }
            #endregion
            #endregion

            #region Completa Direcciones
            // Only addresses referenced as destination addresses are fetched.
            var idsDirecciones = rtn.Where(x => x.IDDireccion.HasValue).Select(x => x.IDDireccion.Value).Distinct().ToList();
            var direcciones = this.Context._EmptyDireccionSet
                .Where(x => idsDirecciones.Contains(x.IDDireccion)).ToDictionary(x => x.IDDireccion);
            #endregion

            #region Completa SKUs
            // Distinct SKU IDs across all lines of all rows. When there are none, skuEmpresas
            // stays null, but then no line exists for the loop to look up.
            var idsSKUEmpresa = rtn.SelectMany(r => r.Lineas).Select(l => l.IDSKUEmpresa).Distinct().Select(x => new EntityID<SKUEmpresa>(x)).ToList();
            Dictionary<long, SKUEmpresa> skuEmpresas = null;
            ProductoCommonMgr prodCommonMgr = new ProductoCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal);
            if (idsSKUEmpresa.Any()) skuEmpresas = prodCommonMgr.GetSKUsEmpresaByIDs(idsSKUEmpresa, false).ToDictionary(x => x.IDSKUEmpresa);
            #endregion

            #region Completa CFEData

            // Starts as an empty dictionary so TryGetValue in the loop works when no document type
            // is CFE.
            var skuscfe = new Dictionary<long, CFEDataSelectionData>();
            // One CFE document type among the results is enough to fetch CFE data for every
            // matched remito.
            var cfeEnumerable = tiposDocumento.Any(x => x.Value.EsCFE);
            if (cfeEnumerable)
            {
                // Reuses the filtered query as a subquery of remito IDs, so the database evaluates
                // the same filters again instead of taking an ID list from memory.
                skuscfe = Context.EmptyCFE_DATA.Where
                    (
                            x => query
                                .Select(y => y.IDDocumento)
                                .Contains(x.IDDocumento)
                    )
                .Select
                (
                    x =>
                        new CFEDataSelectionData
                    {
                        Estado = (EstadoCFE)x.tEstado,
                        TipoCFE = x.TipoCFE, IDDocumento = x.IDDocumento,
                        CodSeguridad = x.CodSeguridad,
                        AutorizacionCAE = x.AutorizacionCAE,
                        VencimientoCAE = x.VencimientoCAE,
                        InicioCAE = x.InicioCAE,
                        FinCAE = x.FinCAE,
                        URLVerifTexto = x.URLVerifTexto,
                        URLQR = x.URLQR
                    })
                .ToDictionary(x => x.IDDocumento);
            }
            #endregion

            foreach (var r in rtn)
            {
                CategoriaClienteRetail catCliente = null;

                #region Asigna CFEData
                CFEDataSelectionData cfe = null;
                // Rows without a CFE record keep CFEData untouched.
                if (skuscfe.TryGetValue(r.ID, out cfe)) r.CFEData = cfe;
                #endregion

                #region Asigna clientes
                // Each optional lookup checks the key first and yields null when missing, so
                // absent clients, invoices or addresses leave the related fields null.
                var cl = r.IDCliente.HasValue && clientes.ContainsKey(r.IDCliente.Value) ? clientes[r.IDCliente.Value] : null;
                var clr = r.IDCliente.HasValue && clienteRetails.ContainsKey(r.IDCliente.Value) ? clienteRetails[r.IDCliente.Value] : null;
                if (clr != null)
                {
                    r.ClienteApellido = clr.Apellido;
                    r.ClienteTipoDocIdentidad = clr.TipoDocIdentidad;
                    r.ClienteNroDocumento = clr.DocumentoIdentidad;
                }

                var cm = r.IDCliente.HasValue && clienteMayoristas.ContainsKey(r.IDCliente.Value) ? clienteMayoristas[r.IDCliente.Value] : null;
                if (cm != null)
                {
                    r.ListaPrecioCliente = cm.ListaPrecios;
                    r.TerminoPagoCliente = cm.TerminoPago;
                    r.ClienteMayCodigo = cm.Codigo;
                }

                #endregion

                // Origin deposit and document type are indexed directly. A remito whose deposit or
                // type is not found raises KeyNotFoundException instead of getting nulls.
                var sucOrigen = sucursales[r.IDDepositoOrigen];
                var sucDestino = r.IDDepositoDestino.HasValue && sucursales.ContainsKey(r.IDDepositoDestino.Value) ? sucursales[r.IDDepositoDestino.Value] : null;
                var fac = r.IDFactura.HasValue && facturas.ContainsKey(r.IDFactura.Value) ? facturas[r.IDFactura.Value] : null;
                var dir = r.IDDireccion.HasValue && direcciones.ContainsKey(r.IDDireccion.Value) ? direcciones[r.IDDireccion.Value] : null;
                var td = tiposDocumento[r.IDTipoDocumento];
                r.SucursalOrigen = sucOrigen.SucursalNombre;
                r.IDSucursalOrigen = sucOrigen.IDSucursal;

                r.SucursalDestino = sucDestino == null ? null : sucDestino.SucursalNombre;
                r.IDSucursalDestino = sucDestino == null ? null : (long?)sucDestino.IDSucursal;
                r.SucursalDestinoRUT = sucDestino == null ? null : sucDestino.SucursalEmpresaNroRegImpositivo;

                r.DepositoOrigen = sucOrigen.DepositoNombre;

                r.DepositoDestino = sucDestino == null ? null : sucDestino.DepositoNombre;
                r.FacturaSerieInterna = fac == null ? null : fac.SerieInterna;
                r.FacturaNumeroInterno = fac == null ? null : (long?)fac.NumeroInterno;
                r.FechaFacturado = fac == null ? null : (DateTime?)fac.FechaDocumento;

                r.ClienteNombre = cl == null ? null : cl.Nombre;
                r.ClienteEmpresa = cl == null ? null : cl.EmpresaCliente;
                r.ClienteRUT = cl == null ? null : cl.NumeroRegistroImpositivo;
                // The category ID is kept only when the client has an enabled category. For
                // example, a client with category 5 disabled yields null, and the price-list block
                // is skipped.
                r.IDCategoriaCliente = cl == null || !cl.CategoriaClienteHabilitado ? (long?)null : cl.IDCategoriaCliente;
                if (r.IDCategoriaCliente.HasValue)
                {
                    // Looks up the category in the full in-memory list loaded earlier.
                    catCliente = catClientes.First(x => x.ID == r.IDCategoriaCliente);
                    r.CatogiraCliente = catCliente.Nombre;

                    // The category price list is resolved for the remito's origin branch. A null
                    // result leaves both price-list fields unset.
                    var lp = cliCommonMgr.GetListaPreciosCategoriaCliente(catCliente, new EntityID<Sucursal>(r.IDSucursalOrigen));
                    if (lp != null)
                    {
                        r.IDListaPreciosCategoriaCliente = lp.ID;
                        r.ListaPreciosCategoriaClienteNombre = lp.Nombre;
                    }
                }

                r.DireccionApto = dir == null ? null : dir.Apartamento;
                r.DireccionCalle = dir == null ? null : dir.Calle;
                r.DireccionCiudad = dir == null ? null : dir.Ciudad;
                r.DireccionCP = dir == null ? null : dir.CodigoPostal;
                r.DireccionEstado = dir == null ? null : dir.Estado;
                r.DireccionLocalidad = dir == null ? null : dir.Localidad;
                r.DireccionNumero = dir == null ? null : dir.Numero;
                r.DireccionPais = dir == null ? null : dir.Pais;

                r.TipoDocumentoEsDevolucion = td.EsDevolucion;
                r.TipoDocumentoNombre = td.Nombre;
                r.TipoDocumentoModo = td.Modo;

                #region Datos de Origen
                r.SucursalDireccionCalle = sucOrigen.SucursalDireccionCalle;
                r.SucursalDireccionNumero = sucOrigen.SucursalDireccionNumero;
                r.SucursalDireccionApto = sucOrigen.SucursalDireccionApto;
                r.NroRegImpositivoSucursal = sucOrigen.SucursalEmpresaNroRegImpositivo;
                r.EmpresaNombre = sucOrigen.EmpresaNombre;
                // SucursalNombre repeats the origin branch name set above.
                r.SucursalNombre = r.SucursalOrigen;
                #endregion

                #region Completa los datos de los SKUEmpresa

                foreach (RemitoSelectionData.RemitoLineaSelectionData l in r.Lineas)
                {
                    SKUEmpresa skue = null;
                    // A missing dictionary key is turned into ErrorDeProgramacionException naming
                    // the SKU ID.
                    try
                    {
                        skue = skuEmpresas[l.IDSKUEmpresa];
                    }
                    catch (Exception)
                    {
                        throw new ErrorDeProgramacionException($"No se encontró el SKUEmpresa ID {l.IDSKUEmpresa}.");
                    }

                    // Prefers the internal barcode as the line's SKU code.
                    CodigoBarra cb = skue.CodigosBarras.Where(c => c.EsInterno).FirstOrDefault();

                    if (cb != null)
                    {
                        l.CodigoSKU = cb.CodigoBarras;
                    }
                    else
                    {
                        // Without an internal code, the first barcode is used and support is
                        // mailed about the data gap; an SKU with no barcodes stops the whole call
                        // with BusinessException.
                        if (skue.CodigosBarras.Any())
                        {
                            l.CodigoSKU = skue.CodigosBarras.First().CodigoBarras;
                            MailUtils.SendMailToSupport($"Error en Base de datos de {this.Empresa}. No hay código interno del SKU: {l.CodigoSKU}", "Error de SKU sin Codigo Interno", true);
                        }
                        else throw new BusinessException($"El SKU ID {skue.IDSKUEmpresa} del Producto {skue.SKU.Producto.Nombre} no tiene ningún codigo de barras asignado");
                    }

                    // These read through SKU, Producto, ProductoEmpresa and Impuesto with no null
                    // checks; only Talle is treated as optional.
                    l.CodigoProducto = skue.SKU.Producto.CodigoInterno;
                    l.ImpuestoTasa = skue.ProductoEmpresa.Impuesto.Tasa;
                    l.Producto = skue.SKU.Producto.Nombre;
                    l.TalleValor1 = skue.SKU.Talle == null ? null : skue.SKU.Talle.Valor1;
                    l.TalleValor2 = skue.SKU.Talle == null ? null : skue.SKU.Talle.Valor2;
                    l.TalleValor3 = skue.SKU.Talle == null ? null : skue.SKU.Talle.Valor3;
                }

                #endregion

            }

            // Rows keep the order returned by the first query, since every later step only fills
            // fields in place.
            return rtn;
        }
    }
}
