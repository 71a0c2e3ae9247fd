/*
 * Builds sale invoice lines and totals, and reads invoices, cash movements and cash balances. A
 * sale line starts from the SKU's sales price in the first CreateLineaFacturaRetail, which passes
 * it on to the second overload. That overload adds tax, cost and text and sets the total through
 * TotalLinea, which CalculateFacturaTotals reuses for every line before it sums the invoice.
 * GetFacturas composes one filtered query, and ToSelectionData then fills in names, lines and
 * payments using one batch query per related table. The cash balance builds on the movement query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commissions.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Entities.ExportImportXML.DocumentsBulkDownloading;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr
    {
        #region Líneas y totales

        /// <summary>
        /// Una línea de factura del SKU con su precio de venta (el de la lista dada o la de la sucursal) en la moneda.
        /// </summary>
        public FacturaLinea CreateLineaFacturaRetail(SKUEmpresa sku, double cantidad, Cliente cliente, Moneda moneda, ListaPrecio listaOverride, Sucursal sucursalFactura, string formatoTextoFacturaLinea,
            List<CategoriaProducto> allCategorias, bool tipoDocumentoCalculaImpuestos, string codigoEscaneado)
        {
            // The price lookup takes a list of SKUs; only this one is sent, with the client's id
            // or null for an anonymous sale.
            var precio = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal)
                .GetPreciosSKUsEmpresaForSales(new List<long> { sku.IDSKUEmpresa }, cliente == null ? (long?)null : cliente.IDCliente, moneda, listaOverride, sucursalFactura);
            // An empty result means no price list gave this SKU a price, so the line is refused
            // with a validation error.
            if (!precio.Any())
                throw new BusinessException("El artículo no tiene precio en la lista de precios", ExceptionType.ObjectValidation);
            // The same value goes in as both unit price and list price, so a new sale line starts
            // with no gap between the two.
            decimal valor = precio.First().Value;
            return CreateLineaFacturaRetail(sku, cantidad, moneda, valor, valor, sucursalFactura, formatoTextoFacturaLinea, allCategorias, tipoDocumentoCalculaImpuestos, codigoEscaneado);
        }

        /// <summary>
        /// Una línea de factura del SKU con los precios (sin impuestos) dados, el impuesto de su producto si el tipo de
        /// documento calcula impuestos, y su costo en la moneda; su total queda calculado.
        /// </summary>
        public FacturaLinea CreateLineaFacturaRetail(SKUEmpresa sku, double cantidad, Moneda moneda, decimal precioUnitarioSinImpuestos, decimal precioUnitarioListaSinImpuestos, Sucursal sucursalFactura, string formatoTextoFacturaLinea, List<CategoriaProducto> allCategorias, bool tipoDocumentoCalculaImpuestos, string codigoEscaneado)
        {
            long idSKU = sku.IDSKUEmpresa;
            // A single query brings back the SKU fields the line needs. A product with no tax
            // gives a rate of 0. A SKU with no cost gives a null cost and a null cost currency.
            var datos = Context.EmptySKUEmpresaSet.Where(x => x.IDSKUEmpresa == idSKU).Select(x => new
            {
                x.EsSaldo, x.IDUnidadVentas, x.ProductoEmpresa.IDImpuesto,
                Tasa = x.ProductoEmpresa.Impuesto == null ? 0 : x.ProductoEmpresa.Impuesto.Tasa,
                CostoValor = x.Costo == null ? (decimal?)null : x.Costo.CostoValor, IDMonedaCosto = x.Costo == null ? (long?)null : x.Costo.IDMoneda
            }).FirstOrDefault();
            // An unknown SKU stops here, before any line is built.
            if (datos == null)
                throw new EntityNotFoundException(typeof(SKUEmpresa), idSKU);

            // When the document type doesn't calculate taxes, the tax id stays null and the rate
            // stays 0, whatever the product has.
            var linea = new FacturaLinea
            {
                IDSKUEmpresa = idSKU,
                Cantidad = cantidad,
                PrecioUnitario = precioUnitarioSinImpuestos,
                PrecioUnitarioLista = precioUnitarioListaSinImpuestos,
                IDImpuestoIVA = tipoDocumentoCalculaImpuestos ? datos.IDImpuesto : null,
                Impuesto = tipoDocumentoCalculaImpuestos ? (decimal)datos.Tasa : 0,
                EsSaldo = datos.EsSaldo,
                IDUnidadVenta = datos.IDUnidadVentas,
                CodigoEscaneado = codigoEscaneado
            };
            // The cost is converted to the invoice currency only when both currencies are known.
            // Otherwise it is stored as read. With no cost at all, CostoSKU is left unset, and the
            // purchase line builder then falls back to 0.
            if (datos.CostoValor.HasValue)
                linea.CostoSKU = datos.IDMonedaCosto.HasValue && moneda != null
                    ? new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal).ConvertPrecio(datos.CostoValor.Value, new EntityID<Moneda>(datos.IDMonedaCosto.Value), new EntityID<Moneda>(moneda.IDMoneda))
                    : datos.CostoValor;
            // Built once the SKU id is on the line, because the text lookup goes through it.
            linea.TextoLinea = CreateTextoLineaFactura(linea, formatoTextoFacturaLinea);
            // The total is computed last, after price, quantity and tax are in place.
            linea.TotalLinea = TotalLinea(linea);
            return linea;
        }

        /// <summary>
        /// El texto de la línea: el formato con {0} el código del producto, {1} su nombre y {2} las propiedades de la línea;
        /// sin formato, el nombre.
        /// </summary>
        public string CreateTextoLineaFactura(FacturaLinea linea, string formatoTextoFacturaLinea)
        {
            long idSKU = linea.IDSKUEmpresa;
            var producto = Context.EmptySKUEmpresaSet.Where(x => x.IDSKUEmpresa == idSKU)
                .Select(x => new { x.ProductoEmpresa.Producto.CodigoInterno, x.ProductoEmpresa.Producto.Nombre }).FirstOrDefault();
            // A SKU that can't be found leaves the line's text as it is.
            if (producto == null)
                return linea.TextoLinea;
            // A null or empty format falls back to the plain product name.
            if (string.IsNullOrEmpty(formatoTextoFacturaLinea))
                return producto.Nombre;
            // For example, the format "{0} - {1} {2}" with code "A1", name "Pan" and no properties
            // gives "A1 - Pan " and then "A1 - Pan" after Trim. A format that uses an index above
            // 2 throws FormatException.
            return string.Format(formatoTextoFacturaLinea, producto.CodigoInterno, producto.Nombre, linea.ProductoPropiedades).Trim();
        }

        /// <summary>
        /// El total de la línea con su impuesto y sus descuentos (del usuario y de las reglas de promoción), a centésimos.
        /// </summary>
        private static decimal TotalLinea(FacturaLinea linea)
        {
            // The discount is a percentage. For example, a tax-inclusive unit price of 12.10,
            // quantity 3 and a 10 discount give 12.10 × 3 × 0.9 = 32.67. Midpoints round away from
            // zero, so 2.345 becomes 2.35.
            return Math.Round(linea.PrecioUnitarioImpuestoInc * (decimal)linea.Cantidad * (1 - linea.DescuentoUsuarioYPromoReglas / 100), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Los totales de la factura desde sus líneas: el monto sin impuestos ni descuentos, los descuentos (de las
        /// líneas y el de la factura), el neto, los impuestos, el total con el redondeo de su moneda, y el importe
        /// pendiente: el total menos los medios de pago (los vales cuentan sólo si se pide).
        /// </summary>
        public void CalculateFacturaTotals(Factura factura, bool calculateMedioPagoVale = true)
        {
            // Three running sums over the lines. They stay unrounded until the loop ends, so
            // per-line rounding doesn't build up in the invoice totals.
            decimal monto = 0, neto = 0, impuestos = 0;
            foreach (var linea in factura.Lineas)
            {
                // Every line total is refreshed first, so lines edited since they were built show
                // current values.
                linea.TotalLinea = TotalLinea(linea);
                decimal bruto = linea.PrecioUnitario * (decimal)linea.Cantidad;
                // The line's own discount applies first and then the invoice discount. For
                // example, a gross of 100 with a 10 line discount and a 5 invoice discount gives
                // 100 × 0.9 × 0.95 = 85.50.
                decimal netoLinea = bruto * (1 - linea.DescuentoUsuarioYPromoReglas / 100) * (1 - (decimal)factura.Descuento / 100);
                monto += bruto;
                neto += netoLinea;
                // Tax is charged on the net after both discounts: 85.50 at a rate of 22 gives
                // 18.81.
                impuestos += netoLinea * linea.Impuesto / 100;
            }
            factura.Monto = Math.Round(monto, 2, MidpointRounding.AwayFromZero);
            factura.TotalNeto = Math.Round(neto, 2, MidpointRounding.AwayFromZero);
            // Discounts are the gap between the rounded gross and the rounded net, so gross,
            // discounts and net always agree to the cent.
            factura.TotalDescuentos = factura.Monto - factura.TotalNeto;
            factura.TotalImpuestos = Math.Round(impuestos, 2, MidpointRounding.AwayFromZero);

            // Cents are used when the invoice has no currency.
            TipoRedondeo redondeo = TipoRedondeo.Centesimos;
            long? idMoneda = factura.IDMoneda;
            if (idMoneda.HasValue)
                redondeo = (TipoRedondeo)Context.EmptyMonedaSet.Where(x => x.IDMoneda == idMoneda.Value).Select(x => x.tTipoRedondeo).FirstOrDefault();
            // The first element of the result becomes the invoice total and the second becomes its
            // rounding amount. The two are stored apart, so the rounding can be shown separately.
            decimal[] total = MathUtils.RoundDecimal(factura.TotalNeto + factura.TotalImpuestos, redondeo);
            factura.TotalFinalIVAIncl = total[0];
            factura.Redondeo = total[1];

            // Ids of the payment types of kind Vales. When calculateMedioPagoVale is false,
            // payments of these types don't reduce the pending amount.
            var tiposVale = Context.EmptyTipoMedioPagoSet.Where(x => x.tMedioPago == (int)TipoMPago.Vales).Select(x => x.IDTipoMedioPago).ToList();
            decimal pagado = factura.MediosPago.Where(x => calculateMedioPagoVale || !tiposVale.Contains(x.IDTipoMedioPago)).Sum(x => x.Monto);
            // The pending amount is floored at 0. For example, a total of 100 with 120 paid gives
            // 0, not -20.
            factura.ImportePendiente = Math.Max(0, factura.TotalFinalIVAIncl - pagado);
        }

        #endregion

        #region Consultas de facturas

        /// <summary>
        /// Las facturas de la empresa que cumplen los filtros dados (los null no filtran), de la más nueva a la más
        /// vieja; maxResultados 0 trae todas.
        /// </summary>
        public List<FacturaSelectionData> GetFacturas(TipoFactura? tipo, EntityID<Factura> facturaID, EntityID<ArqueoCaja> aperturaID, bool? suspendidas, TipoDocumento tipoDoc, Moneda moneda, DateTime? fechaDesde, DateTime? fechaHasta,
            string serieInterna, long? numeroInterno, string seriePreImpresa, long? numeroPreImpreso, POS pos, EntityID<Sucursal> sucursal, Cliente cliente, EntityID<Usuario> idCajero, Caja caja, int maxResultados,
            TipoIncluirImagen incluirImagenProd, TipoIncluirImagen incluirImagenVendedores, EntityID<Usuario> idUsuarioVendedor = null, bool soloPendendientesDePago = false, string numeroSerie_Lote = null, long? idFacturaQueAnula = null)
        {
            // Every filter is optional and adds one Where, and the query runs only at ToList.
            // Parameters that are null, or false for soloPendendientesDePago, leave the query as
            // it is.
            IQueryable<Factura> query = Context.EmptyFacturaSet;
            if (Empresa != null)
            {
                long idEmpresa = Empresa.IDEmpresa;
                query = query.Where(x => x.IDEmpresa == idEmpresa);
            }
            if (facturaID != null)
                query = query.Where(x => x.IDDocumento == facturaID.ID);
            // The enum becomes an int before it goes into the lambda, so the query compares a
            // plain number column.
            if (tipo.HasValue)
            {
                int tTipo = (int)tipo.Value;
                query = query.Where(x => x.tTipo == tTipo);
            }
            if (aperturaID != null)
                query = query.Where(x => x.IDArqueoApertura == aperturaID.ID);
            // A null value means both suspended and active invoices are returned.
            if (suspendidas.HasValue)
                query = query.Where(x => x.Suspendida == suspendidas.Value);
            if (tipoDoc != null)
                query = query.Where(x => x.IDTipoDocumento == tipoDoc.IDTipoDocumento);
            if (moneda != null)
                query = query.Where(x => x.IDMoneda == moneda.IDMoneda);
            query = DelPeriodo(query, fechaDesde, fechaHasta);
            if (!string.IsNullOrEmpty(serieInterna))
                query = query.Where(x => x.SerieInterna == serieInterna);
            if (numeroInterno.HasValue)
                query = query.Where(x => x.NumeroInterno == numeroInterno.Value);
            // The preprinted series and number live on the document's form rows. Either one alone
            // narrows the search to invoices with a matching form, and with both given a form has
            // to match both.
            if (!string.IsNullOrEmpty(seriePreImpresa) || numeroPreImpreso.HasValue)
            {
                var formularios = Context.EmptyDocumentoFormularioSet.AsQueryable();
                if (!string.IsNullOrEmpty(seriePreImpresa))
                    formularios = formularios.Where(f => f.SeriePreImp == seriePreImpresa);
                if (numeroPreImpreso.HasValue)
                    formularios = formularios.Where(f => f.NumeroPreImp == numeroPreImpreso.Value);
                var conFormulario = formularios.Select(f => f.IDDocumento);
                query = query.Where(x => conFormulario.Contains(x.IDDocumento));
            }
            if (pos != null)
                query = query.Where(x => x.IDPOS == pos.IDPOS);
            if (sucursal != null)
                query = query.Where(x => x.IDSucursal == sucursal.ID);
            if (cliente != null)
                query = query.Where(x => x.IDCliente == cliente.IDCliente);
            if (idCajero != null)
                query = query.Where(x => x.IDCajero == idCajero.ID);
            // An invoice belongs to a till through the cash opening it records. The ids are made
            // nullable so they can be compared with IDArqueoApertura.
            if (caja != null)
            {
                var aperturas = Context.EmptyArqueoCajaSet.Where(a => a.IDCaja == caja.IDCaja).Select(a => (long?)a.IDArqueoCaja);
                query = query.Where(x => aperturas.Contains(x.IDArqueoApertura));
            }
            if (idUsuarioVendedor != null)
                query = query.Where(x => x.IDVendedor == idUsuarioVendedor.ID);
            if (soloPendendientesDePago)
                query = query.Where(x => x.ImportePendiente > 0);
            if (!string.IsNullOrEmpty(numeroSerie_Lote))
            {
                // Substring match on the lot text of the lines, run as a subquery like the other
                // id filters.
                var conLote = Context.EmptyFacturaLineaSet.Where(l => l.TextoLote != null && l.TextoLote.Contains(numeroSerie_Lote)).Select(l => l.IDFacura);
                query = query.Where(x => conLote.Contains(x.IDDocumento));
            }
            if (idFacturaQueAnula.HasValue)
            {
                // Keeps only the invoice named in IDFacturaAnulacion of the given invoice.
                long idAnula = idFacturaQueAnula.Value;
                var anuladas = Context.EmptyFacturaSet.Where(f => f.IDDocumento == idAnula).Select(f => f.IDFacturaAnulacion);
                query = query.Where(x => anuladas.Contains(x.IDDocumento));
            }
            // Newest first, with the id breaking ties, so a Take of the first N always cuts at the
            // same point.
            query = query.OrderByDescending(x => x.FechaDocumento).ThenByDescending(x => x.IDDocumento);
            // A limit applies only when it is positive; 0 or a negative number returns every
            // match.
            if (maxResultados > 0)
                query = query.Take(maxResultados);
            // Whole Factura rows are loaded first and then enriched in memory.
            return ToSelectionData(query.ToList());
        }

        /// <summary>
        /// Turns loaded invoices into selection rows. It gathers the ids first, reads each related
        /// table into a dictionary or lookup, and then assembles each invoice from those in memory.
        /// This costs a fixed number of queries however many invoices there are.
        /// </summary>
        private List<FacturaSelectionData> ToSelectionData(List<Factura> facturas)
        {
            var ids = facturas.Select(x => x.IDDocumento).ToList();
            var idsTipo = facturas.Select(x => x.IDTipoDocumento).Distinct().ToList();
            // Invoices with a null currency, client or POS are left out of these id lists, so the
            // Contains queries get only real values.
            var idsMoneda = facturas.Where(x => x.IDMoneda.HasValue).Select(x => x.IDMoneda.Value).Distinct().ToList();
            var idsSucursal = facturas.Select(x => x.IDSucursal).Distinct().ToList();
            var idsCliente = facturas.Where(x => x.IDCliente.HasValue).Select(x => x.IDCliente.Value).Distinct().ToList();
            var idsPos = facturas.Where(x => x.IDPOS.HasValue).Select(x => x.IDPOS.Value).Distinct().ToList();
            // Keyed by id, so each invoice finds its related row without another query.
            var tipos = Context.EmptyTipoDocumentoSet.Where(x => idsTipo.Contains(x.IDTipoDocumento)).ToDictionary(x => x.IDTipoDocumento);
            var monedas = Context.EmptyMonedaSet.Where(x => idsMoneda.Contains(x.IDMoneda)).ToDictionary(x => x.IDMoneda);
            // The branch comes with its company's name and tax number, so each selection row can
            // show both.
            var sucursales = Context.EmptySucursalSet.Where(x => idsSucursal.Contains(x.IDSucursal))
                .Select(x => new { x.IDSucursal, x.Nombre, EmpresaNombre = x.Empresa.Nombre, x.Empresa.NroRegImpositivo }).ToDictionary(x => x.IDSucursal);
            var clientes = Context.EmptyClienteSet.Where(x => idsCliente.Contains(x.IDCliente)).ToDictionary(x => x.IDCliente, x => x.Nombre);
            var poses = Context.EmptyPOSSet.Where(x => idsPos.Contains(x.IDPOS)).ToDictionary(x => x.IDPOS, x => x.Numero);
            // Lines are taken in id order. The lookup gives an empty sequence for an invoice with
            // no lines, so every row gets a list, even an empty one.
            var lineas = Context.EmptyFacturaLineaSet.Where(x => ids.Contains(x.IDFacura)).OrderBy(x => x.IDFacturaLinea).ToList().ToLookup(x => x.IDFacura);
            var idsSKU = lineas.SelectMany(x => x).Select(x => x.IDSKUEmpresa).Distinct().ToList();
            var codigos = Context.EmptySKUEmpresaSet.Where(x => idsSKU.Contains(x.IDSKUEmpresa)).Select(x => new { x.IDSKUEmpresa, x.ProductoEmpresa.Producto.CodigoInterno }).ToDictionary(x => x.IDSKUEmpresa, x => x.CodigoInterno);
            // Only the amount and the payment kind are read for each payment, grouped by invoice
            // in the same way as the lines.
            var medios = Context.EmptyFacturaMedioPagoSet.Where(x => ids.Contains(x.IDFactura)).Select(x => new { x.IDFactura, x.Monto, x.TipoMedioPago.tMedioPago }).ToList().ToLookup(x => x.IDFactura);

            return facturas.Select(f =>
            {
                TipoDocumento tipo;
                // TryGetValue leaves tipo null when the type isn't found. The fields below then
                // fall back to a null name, false flags and Factura mode.
                tipos.TryGetValue(f.IDTipoDocumento, out tipo);
                Moneda moneda = null;
                if (f.IDMoneda.HasValue)
                    monedas.TryGetValue(f.IDMoneda.Value, out moneda);
                string cliente = null;
                // The POS number stays 0 when the invoice has no POS or its POS row isn't found.
                int numeroPos = 0;
                if (f.IDCliente.HasValue)
                    clientes.TryGetValue(f.IDCliente.Value, out cliente);
                // A missing branch leaves the branch name, company name and tax number null.
                var sucursal = sucursales.ContainsKey(f.IDSucursal) ? sucursales[f.IDSucursal] : null;
                if (f.IDPOS.HasValue)
                    poses.TryGetValue(f.IDPOS.Value, out numeroPos);
                return new FacturaSelectionData
                {
                    ID = f.IDDocumento,
                    FechaDocumento = f.FechaDocumento,
                    FechaImpresion = f.FechaImpresion,
                    Suspendida = f.Suspendida,
                    IDCliente = f.IDCliente,
                    SerieInterna = f.SerieInterna,
                    NumeroInterno = f.NumeroInterno,
                    IDTipoDocumento = f.IDTipoDocumento,
                    TipoDocumentoNombre = tipo == null ? null : tipo.Nombre,
                    TipoDocumentoEsManual = tipo != null && tipo.Manual,
                    TipoDocumentoEsDevolucion = tipo != null && tipo.EsDevolucion,
                    TipoDocumentoModo = tipo == null ? ModoTipoDocumento.Factura : tipo.Modo,
                    Observaciones = f.Observaciones,
                    ValeAutoGenerado = f.IDValeAutoGenerado.HasValue ? new FacturaSelectionData.FacturaValeSelectionData { ID = f.IDValeAutoGenerado.Value } : null,
                    ValeVendido = f.IDValeVendido.HasValue ? new FacturaSelectionData.FacturaValeSelectionData { ID = f.IDValeVendido.Value } : null,
                    IDMoneda = f.IDMoneda ?? 0,
                    Moneda = moneda == null ? null : moneda.Codigo,
                    MonedaCodigo = moneda == null ? null : moneda.Codigo,
                    MonedaSimbolo = moneda == null ? null : moneda.Simbolo,
                    SucursalNombre = sucursal == null ? null : sucursal.Nombre,
                    EmpresaNombre = sucursal == null ? null : sucursal.EmpresaNombre,
                    NroRegImpositivoSucursal = sucursal == null ? null : sucursal.NroRegImpositivo,
                    ClienteString = cliente,
                    NumRegImpositivo = f.NumRegImpositivo,
                    ClienteRUT = f.NumRegImpositivo,
                    Direccion = f.Direccion,
                    Mensaje = f.Mensaje,
                    Redondeo = f.Redondeo,
                    TotalFinalIVAIncl = f.TotalFinalIVAIncl,
                    DescuentoTotalPorcentajeSinConsiderarVales = (double)f.Descuento,
                    ValorCotizacion = f.ValorCotizacion,
                    POSNumero = numeroPos,
                    Lineas = lineas[f.IDDocumento].Select(l => new FacturaSelectionData.FacturaLineaSelectionData
                    {
                        CodigoSKU = codigos.ContainsKey(l.IDSKUEmpresa) ? codigos[l.IDSKUEmpresa] : null,
                        TextoLinea = l.TextoLinea,
                        Cantidad = l.Cantidad,
                        PrecioUnitarioImpuestoInc = l.PrecioUnitarioImpuestoInc,
                        Impuesto = l.Impuesto,
                        TotalLinea = l.TotalLinea,
                        Descuento = l.Descuento,
                        DescuentoPromoReglas = l.DescuentoPromoReglas
                    }).ToList(),
                    MediosPago = medios[f.IDDocumento].Select(m => new FacturaSelectionData.FacturaMedioPagoSelectionData { TipoMPago = (TipoMPago)m.tMedioPago, Monto = m.Monto }).ToList()
                };
            }).ToList();
        }

        /// <summary>
        /// Reads one invoice by id through GetFacturas with every other filter off and no limit.
        /// The session's company filter still applies, so an invoice of another company is reported
        /// as not found and raises EntityNotFoundException.
        /// </summary>
        public FacturaSelectionData GetFactura(EntityID<Factura> facturaID)
        {
            var factura = GetFacturas(null, facturaID, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, 0, TipoIncluirImagen.NO, TipoIncluirImagen.NO).FirstOrDefault();
            if (factura == null)
                throw new EntityNotFoundException(typeof(Factura), facturaID.ID);
            return factura;
        }

        /// <summary>
        /// Returns the client's non-suspended invoices, newest first, up to lastNfacturas; 0 or
        /// less returns all of them.
        /// </summary>
        public List<FacturaSelectionData> GetUltimasFacturasCliente(Cliente cliente, int lastNfacturas, TipoIncluirImagen incluirImagenProd, TipoIncluirImagen incluirImagenVendedores)
        {
            if (cliente == null)
                throw new ArgumentNullException("cliente");
            return GetFacturas(null, null, null, false, null, null, null, null, null, null, null, null, null, null, cliente, null, null, lastNfacturas, incluirImagenProd, incluirImagenVendedores);
        }

        /// <summary>
        /// Las facturas electrónicas (su tipo de documento emite CFE) entre las fechas que aún no se firmaron; las de
        /// contingencia son las de tipos de documento manuales (formulario preimpreso).
        /// </summary>
        public List<long> GetFacturasSinFirma(DateTime? fechaDesde, DateTime? fechaHasta, bool facturasDeContingencia)
        {
            // A type counts as manual when its print mode equals Manual, and a null mode is read
            // as 0 before the comparison. The flag then picks either the manual types or all the
            // others.
            int manual = (int)ModoImpresion.Manual;
            var tipos = Context.EmptyTipoDocumentoSet.Where(x => x.tModo != null && ((x.tModoImpresion ?? 0) == manual) == facturasDeContingencia).Select(x => x.IDTipoDocumento);
            // An invoice counts as signed when any of its CFE rows has a signing time; these stay
            // subqueries in one database call.
            var firmadas = Context.EmptyCFE_DATA.Where(x => x.HoraFirmado != null).Select(x => x.IDDocumento);
            IQueryable<Factura> query = Context.EmptyFacturaSet.Where(x => tipos.Contains(x.IDTipoDocumento) && !firmadas.Contains(x.IDDocumento));
            if (Empresa != null)
            {
                long idEmpresa = Empresa.IDEmpresa;
                query = query.Where(x => x.IDEmpresa == idEmpresa);
            }
            // Both bounds are optional and cover whole days.
            query = DelPeriodo(query, fechaDesde, fechaHasta);
            return query.OrderBy(x => x.IDDocumento).Select(x => x.IDDocumento).ToList();
        }

        #endregion

        #region Caja

        /// <summary>
        /// Los movimientos de la vista de caja que cumplen los filtros (los null no filtran), por fecha; sin los datos
        /// de la tarjeta si no se piden.
        /// </summary>
        public List<VW_Movimientos_Caja> GetMovimientosCajaByFilter(DateTime? fechaDesde, DateTime? fechaHasta, EntityID<TipoMovimientoCaja> tipoMovCaja,
            EntityID<TipoMedioPago> tipoMedioPago, EntityID<Moneda> moneda, EntityID<Sucursal> sucursal, EntityID<Caja> caja, EntityID<ArqueoCaja> aperturaID, bool incluirDatosPagoTarjeta)
        {
            // Unlike DelPeriodo, these bounds compare exact timestamps. A fechaHasta at midnight
            // therefore leaves out the rest of that day.
            IQueryable<VW_Movimientos_Caja> query = Context.VW_Movimientos_Caja;
            if (fechaDesde.HasValue)
            {
                DateTime desde = fechaDesde.Value;
                query = query.Where(x => x.Fecha_Hora >= desde);
            }
            if (fechaHasta.HasValue)
            {
                DateTime hasta = fechaHasta.Value;
                query = query.Where(x => x.Fecha_Hora <= hasta);
            }
            if (tipoMovCaja != null)
                query = query.Where(x => x.ID_Tipo_Movimiento_Caja == tipoMovCaja.ID);
            if (tipoMedioPago != null)
                query = query.Where(x => x.ID_Tipo_Medio_Pago == tipoMedioPago.ID);
            if (moneda != null)
                query = query.Where(x => x.ID_Moneda == moneda.ID);
            // The branch filter goes through the tills that belong to that branch.
            if (sucursal != null)
            {
                var cajas = Context.EmptyCajaSet.Where(c => c.IDSucursal == sucursal.ID).Select(c => c.IDCaja);
                query = query.Where(x => cajas.Contains(x.ID_Caja));
            }
            if (caja != null)
                query = query.Where(x => x.ID_Caja == caja.ID);
            if (aperturaID != null)
                query = query.Where(x => x.ID_Arqueo_Apertura == aperturaID.ID);
            // Ordered by time, with the movement id breaking ties, so movements come out in a
            // fixed order.
            var retVal = query.OrderBy(x => x.Fecha_Hora).ThenBy(x => x.ID_Movimiento_Caja).ToList();
            // Card data is loaded with the rows and then cleared on the returned objects.
            if (!incluirDatosPagoTarjeta)
                retVal.ForEach(x => x.Tarjeta_Credito = null);
            return retVal;
        }

        /// <summary>
        /// El saldo de la caja al comienzo de la fecha dada (ahora si no se da) y la fecha de su última apertura: lo que
        /// se contó en esa apertura más los movimientos desde ella, en la moneda y medio de pago dados.
        /// </summary>
        public Tuple<decimal, DateTime> GetSaldoInicialCaja(DateTime? fechaDesde, EntityID<TipoMedioPago> tipoMedioPago, EntityID<Moneda> moneda, EntityID<Sucursal> sucursal, Caja caja)
        {
            if (caja == null)
                throw new ArgumentNullException("caja");
            DateTime fecha = fechaDesde ?? DateTime.Now;
            // The latest opening of this till before the date is the starting point. With no
            // opening, the balance is 0 and the given date, or now, is returned.
            ArqueoCaja apertura = GetUltimoArqueoCajaAntesDeFecha(TipoArqueo.Apertura, caja.IDCaja, fecha);
            if (apertura == null)
                return new Tuple<decimal, DateTime>(0, fecha);

            var valores = Context.EmptyArqueoValorCajaSet.Where(x => x.IDArqueoCaja == apertura.IDArqueoCaja);
            if (moneda != null)
                valores = valores.Where(x => x.IDMoneda == moneda.ID);
            if (tipoMedioPago != null)
                valores = valores.Where(x => x.IDTipoMedioPago == tipoMedioPago.ID);
            // The amounts counted at the opening, narrowed to the currency and payment type when
            // given. They are summed in memory after ToList, so an empty set gives 0 instead of
            // failing in the database.
            decimal saldo = valores.Select(x => x.MontoReal).ToList().Sum();

            DateTime desde = apertura.Fecha;
            // All movements of the till are loaded and the window is cut in memory, from the
            // opening time inclusive up to the date exclusive.
            var movimientos = GetMovimientosCajaByFilter(null, null, null, tipoMedioPago, moneda, sucursal, new EntityID<Caja>(caja.IDCaja), null, false)
                .Where(x => x.Fecha_Hora >= desde && x.Fecha_Hora < fecha);
            // Movement types with a negative sign subtract. For example, an opening count of 500
            // with movements of +200 and -50 gives 650.
            saldo += movimientos.Sum(x => x.Tipo_Mov_Caja_Signo == (int)Signo.Negativo ? -x.Monto : x.Monto);
            return new Tuple<decimal, DateTime>(saldo, apertura.Fecha);
        }

        #endregion

        /// <summary>
        /// Los tipos de medio de pago habilitados en la sucursal dada (o en la del manager), por nombre.
        /// </summary>
        public List<TipoMedioPago> GetTiposMedioPagoSucursalHabilitados(Sucursal sucursal)
        {
            // The branch passed in takes precedence over the session's branch.
            long idSucursal = (sucursal ?? Sucursal).IDSucursal;
            return Context.EmptyTipoMedioPagoSet.Where(x => x.Sucursales.Any(s => s.IDSucursal == idSucursal)).OrderBy(x => x.Nombre).ToList();
        }

        /// <summary>
        /// The documents dated from the first day to the last one, both whole; a missing bound doesn't filter.
        /// </summary>
        private static IQueryable<T> DelPeriodo<T>(IQueryable<T> query, DateTime? fechaDesde, DateTime? fechaHasta) where T : Documento
        {
            if (fechaDesde.HasValue)
            {
                // The start is moved to midnight: day 5 at 14:30 becomes day 5 at 00:00.
                DateTime desde = fechaDesde.Value.Date;
                query = query.Where(x => x.FechaDocumento >= desde);
            }
            if (fechaHasta.HasValue)
            {
                // The end becomes an exclusive cutoff at the next midnight. A hasta of day 7 cuts
                // at day 8 at 00:00, so every time on day 7 is kept.
                DateTime hasta = fechaHasta.Value.Date.AddDays(1);
                query = query.Where(x => x.FechaDocumento < hasta);
            }
            return query;
        }
    }
}
