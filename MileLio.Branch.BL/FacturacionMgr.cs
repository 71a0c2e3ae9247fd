/*
 * FacturarRemito checks its inputs and the Remito, then loads the Remito with its client, order,
 * lines and the SKU data those lines need. It builds a new Factura whose header comes from the
 * Remito, the current cash opening and today's currency quotation. Each Remito line becomes a
 * FacturaLinea, priced from one batch price lookup, with its cost converted to the chosen currency
 * and its text built from the TXT_LIN_FACTURA parameter. Totals are computed, promotions are run,
 * and totals are computed again. A payment term or payment method covering the whole total is then
 * attached, and the Factura is either created or left suspended.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Common.BL;
using MileLio.Common.BL.ParamObjects;

namespace MileLio.Branch.BL
{
    public partial class FacturacionMgr : BranchBLManager
    {
        /// <summary>
        /// Requires remitoID, tipoDocFacturaID and monedaID; listaPreciosID may be null.
        /// terminoPago and medioPago are checked against the document type and defaults below.
        /// Returns the Factura, already linked to the Remito and registered with the context.
        /// </summary>
        internal Factura FacturarRemito(EntityID<Remito> remitoID, EntityID<TipoDocumento> tipoDocFacturaID,
            EntityID<Moneda> monedaID, EntityID<ListaPrecio> listaPreciosID, EntityID<TerminoPago> terminoPago,
            EntityID<TipoMedioPago> medioPago, bool dejarFacturaSuspendida, string descripcionTermiosPagos, List<PromocionEnGrupo> promocionesAAplicar)
        {
            if (remitoID == null) throw new ArgumentNullException("remito");
            if (tipoDocFacturaID == null) throw new ArgumentNullException("tipoDocFactura");
            if (monedaID == null) throw new ArgumentNullException("moneda");

            var paramTextoLinea = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal)
                .GetValorParametro(Sucursal, ParametrosCodes.TXT_LIN_FACTURA, true);

            var productoMgr = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal);

            // A missing line-text parameter stops the whole invoice, because every
            // FacturaLinea.TextoLinea is built from it.
            if (paramTextoLinea == null) //probablemente este nunca va a pasar, dado que el APPINIT ya hace la validación.
            {
                throw new BusinessException(ExceptionsMsgs.TXT_LIN_FACTURA_NotDefinedException);
            }

            var textoLinea = paramTextoLinea.GetString();

            var tipoDocFactura = Context.EmptyTipoDocumentoSet.SingleOrDefault(x => x.IDTipoDocumento == tipoDocFacturaID.ID);

            if (tipoDocFactura == null) throw new EntityNotFoundException(typeof(TipoDocumento), tipoDocFacturaID.ID);

            // A CONTADO type must receive a payment method and a CREDITO type must not. A type
            // flagged as neither passes both checks.
            if (tipoDocFactura.EsContado && medioPago == null)
            {
                throw new ErrorDeProgramacionException(StringUtils.FormatString("Se envió Medio de Pago NULL en un tipo de documento CONTADO {0}", tipoDocFactura));
            }
            if (tipoDocFactura.EsCredito && medioPago != null)
            {
                throw new ErrorDeProgramacionException(StringUtils.FormatString("Se envió Medio de Pago != NULL en un tipo de documento CREDITO {0}", tipoDocFactura));
            }

            // Each Include feeds a later step: the client category gives the discount, the order's
            // seller gives IDVendedor, Empresa supplies the fallback payment term, and
            // DireccionDestino gives the address.
            var remito = Context.EmptyRemitoSet
                .Include(x => x.Cliente.CategoriaCliente)
                .Include(x => x.Pedido.VendedorMayorista.Empleado.User)
                .Include(x => x.Lineas)
                .Include(x => x.Empresa)
                .Include(x => x.DireccionDestino)
                .SingleOrDefault(x => x.IDDocumento == remitoID.ID);

            if (remito == null) throw new EntityNotFoundException(typeof(Remito), remitoID.ID);

            // A Remito that already has IDFactura is rejected, so one Remito is never invoiced
            // twice through this method.
            if (remito.IDFactura != null)
                throw new BusinessException(StringUtils.FormatString(Messages.FacturarRemito_RemitoYaFacturado,
                                                                     remito.SerieYNroInterno));

            // A Remito without a Cliente is allowed; only an existing, suspended client blocks
            // invoicing.
            if (remito.Cliente != null && remito.Cliente.Suspendido)
                throw new BusinessException(StringUtils.FormatString(Messages.FacturarRemito_ClienteSuspendido,
                                                                     remito.SerieYNroInterno, remito.Cliente.FullNombre));

            // TerminoPagoDefault must be loaded before GetReferenceEntityID reads it in the
            // fallback below.
            if (remito.ClienteMayorista != null)
                Context.LoadPropertiesIfNull(remito.ClienteMayorista, x => x.ListaPrecios, x => x.TerminoPagoDefault);

            // The fallback runs only when neither a term nor a payment method was passed. The
            // client's default term comes first, then the Empresa's. For example, a CREDITO call
            // with both null takes the client's default term, and fails only if both defaults are
            // empty.
            if (terminoPago == null && medioPago == null)
            {
                //Cliente o empresa SI o SI tienen que tener un Término de pago.
                if (remito.ClienteMayorista != null) terminoPago = remito.ClienteMayorista.GetReferenceEntityID(x => x.TerminoPagoDefault);
                if (terminoPago == null) terminoPago = remito.Empresa.GetReferenceEntityID(x => x.TerminoPagoDefault);
                if (terminoPago == null)
                {
                    throw new BusinessException(Messages.FacturacionRemitos_ClienteOEmpresaSinTerminoPagoDef + StringUtils.FormatString(" Cliente {0}", remito.Cliente));
                }
            }

            // Loads the SKU graph that the line loop reads: barcodes, tax rate, product and SKU
            // costs, product, quality, size, values and properties.
            Context.LoadCollectionPropertiesIfNull(remito.Lineas,
                x => x.SKUEmpresa.CodigosBarras,
                x => x.SKUEmpresa.ProductoEmpresa.Impuesto,
                x => x.SKUEmpresa.ProductoEmpresa.Costo,
                x => x.SKUEmpresa.Costo,
                x => x.SKUEmpresa.SKU.Producto,
                x => x.SKUEmpresa.Calidad,
                x => x.SKUEmpresa.SKU.Talle,
                x => x.SKUEmpresa.SKU.Valores,
                x => x.SKUEmpresa.Propiedades);

            // Tracking starts before the Remito is modified (its Factura is set near the end), so
            // that change is carried by ApplyChanges.
            remito.StartTracking();

            if (remito.ClienteMayorista != null)
                Context.LoadPropertiesIfNull(remito.ClienteMayorista, x => x.Vendedor.User);

            // The seller is chosen in order: the order's wholesale seller, then the wholesale
            // client's seller, and otherwise the calling user.
            var userVendedor = 0L;
            if (remito.Pedido != null && remito.Pedido.VendedorMayorista != null)
                userVendedor = remito.Pedido.VendedorMayorista.Empleado.User.ID;
            else if (remito.ClienteMayorista != null && remito.ClienteMayorista.Vendedor != null)
                userVendedor = remito.ClienteMayorista.Vendedor.User.ID;
            else
                userVendedor = CallerUser.ID;

            // The quotation is taken for today. When none is found, ValorCotizacion falls back to
            // 1 on both the Factura and any payment method.
            var cotizacion = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal)
                .GetCotizacionMoneda(Sucursal.GetEntityID(), monedaID, CommonFacade.FechaActual());

            // Item1 of the returned tuple gives the cash opening the Factura is tied to.
            var currentAperturaCaja
                = new FacturacionMgr(Context, CallerUser, Sucursal, Pos).GetAperturaCajaActual();

            // Direccion uses + "" so a null DireccionDestino yields an empty string. Observaciones
            // becomes "Remito " plus the series and number, followed by ": " and the description
            // only when the description is not blank. Descuento is 0 when there is no client.
            var factura = new Factura
            {
                IDArqueoApertura = currentAperturaCaja.Item1.ID,
                TipoFactura = TipoFactura.FACTURA,
                IDEmpresa = Empresa.ID,
                IDSucursal = Sucursal.ID,
                IDPOS = Pos.ID,
                IDTipoDocumento = tipoDocFacturaID.ID,
                IDListaPrecio = listaPreciosID == null ? (long?)null : listaPreciosID.ID,
                IDMoneda = monedaID.ID,
                IDImpuestoIVA = Empresa.IDImpuestoIVA,
                IDCliente = remito.IDCliente,
                IDFidelizacionCliente = null,
                EmpresaCliente = remito.Cliente != null ? remito.Cliente.EmpresaCliente : null,
                NumRegImpositivo = remito.Cliente != null ? remito.Cliente.NumeroRegistroImpositivo : null,
                Direccion = remito.DireccionDestino + "",
                IDPedido = remito.IDPedido,
                IDCajero = CallerUser.ID,
                IDVendedor = userVendedor,
                EnvioVenta = null,
                FechaDocumento = CommonFacade.FechaActual(),
                Mensaje = Sucursal.MensajeImpresion,
                Observaciones = "Remito " + remito.SerieYNroInterno + (!remito.Descripcion.IsNullOrWhiteSpace() ? ": " + remito.Descripcion : ""),
                ValorCotizacion = cotizacion != null ? cotizacion.Compra : 1,
                Descuento = remito.Cliente != null
                    ? new ClienteCommonMgr(Context, CallerUser, Empresa, Sucursal)
                        .GetDescuentoCategoriaCliente(remito.Cliente.CategoriaClienteReal)
                    : 0,
                Suspendida = dejarFacturaSuspendida
            };

            // Single throws if the currency does not exist; the price list is looked up only when
            // one was passed.
            var monedaAUsar = Context.EmptyMonedaSet.Single(x => x.IDMoneda == monedaID.ID);
            var listaPrecioAUsar = (ListaPrecio)null;
            if (listaPreciosID != null) listaPrecioAUsar = Context.EmptyListaPrecioSet.Single(x => x.IDListaPrecio == listaPreciosID.ID);
            // Prices are fetched once for the distinct SKU ids, so a SKU repeated on several lines
            // costs one lookup.
            var precios = productoMgr.GetPreciosSKUsEmpresaForSales(remito.Lineas
                .Select(x => x.IDSKUEmpresa).Distinct().ToList(), remito.IDCliente,
                monedaAUsar, listaPrecioAUsar, Sucursal);

            var facMgr = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal);

            foreach (var item in remito.Lineas)
            {
                // A SKU with no returned price is invoiced at 0. PrecioUnitarioLista starts equal
                // to PrecioUnitario.
                var precioItem = precios.Where(x => x.Key == item.IDSKUEmpresa).Any() ? precios.Where(x => x.Key == item.IDSKUEmpresa).FirstOrDefault().Value : 0m;

                // When the document type does not calculate taxes, the line gets no tax id and a
                // rate of 0.
                var facLinea = new FacturaLinea
                {
                    Cantidad = item.CantidadEnviar,
                    Comentario = item.Comentario,
                    Descuento = item.Descuento1,
                    DescuentoPromoReglas = item.Descuento2,
                    EsSaldo = item.SKUEmpresa.EsSaldo,
                    IDImpuestoIVA = tipoDocFactura.CalculaImpuestos ? item.SKUEmpresa.ProductoEmpresa.IDImpuesto : (long?)null,
                    Impuesto = tipoDocFactura.CalculaImpuestos ? (decimal)item.SKUEmpresa.ProductoEmpresa.Impuesto.Tasa : 0,
                    IDSKUEmpresa = item.IDSKUEmpresa,
                    SKUEmpresa = item.SKUEmpresa,
                    IDUnidadVenta = item.SKUEmpresa.IDUnidadVentas, //Asigno la del SKU de la empresa.
                    PrecioUnitario = precioItem,
                    PrecioUnitarioLista = precioItem,
                    ProductoPropiedades = StringUtils.Flatten(item.SKUEmpresa.Propiedades, "-"),
                    TextoLote = item.TextoLote,
                };


                // The cost comes from the product level when CostoNivelProducto is set, otherwise
                // from the SKU. It is converted from its own currency to the invoice currency.
                // With no cost, CostoSKU is left unset.
                var costo = (Costo)null;
                if (item.SKUEmpresa.ProductoEmpresa.CostoNivelProducto) costo = item.SKUEmpresa.ProductoEmpresa.Costo;
                else costo = item.SKUEmpresa.Costo;
                if (costo != null) facLinea.CostoSKU = productoMgr.ConvertPrecio(costo.CostoValor, 
                    costo.GetReferenceEntityID(x => x.Moneda), monedaAUsar.GetEntityID());

                // The text is built after the line is filled, since it is generated from the
                // line's values.
                facLinea.TextoLinea = facMgr.CreateTextoLineaFactura(facLinea, textoLinea);

                // Each new line is registered with the context before being attached to the
                // Factura.
                Context.ApplyChanges(facLinea);
                factura.Lineas.Add(facLinea);
            }


            //Calcular total de factura
            facMgr.CalculateFacturaTotals(factura, true);

            //Ejecutar las Promociones
            var variablesNegocio = new ComisionesCommonMgr(Context, CallerUser, Empresa, Sucursal)
                .GetAllEffectiveVariablesNegocioForDate(factura.FechaDocumento);

            // Promotions run after a first totals pass, so they see computed totals, using the
            // business variables in effect on the document date.
            EjecucionPromosResult ejecucionPromoResult = new PromocionesCommonMgr(Context, CallerUser, Empresa, Sucursal)
                .EjecutarPromociones(factura, promocionesAAplicar, variablesNegocio);

            // Promotions applied by the run, at Factura and line level, are registered so they are
            // persisted with the Factura.
            foreach (var promoAplicada in factura.PromocionesAplicadas)
            {
                Context.ApplyChanges(promoAplicada);
            }

            foreach (var linea in factura.Lineas)
            {
                foreach (var promoAplicada in linea.PromocionesAplicadas)
                {
                    Context.ApplyChanges(promoAplicada);
                }
            }

            // Totals are recalculated so that promotion discounts are reflected in
            // TotalFinalIVAIncl, which the payment term or method below copies.
            facMgr.CalculateFacturaTotals(factura, true);

            // The term covers the full final total. The due date is today plus the term's
            // DiasVencimientoFactura; for example, 30 days on the 1st gives the 31st.
            if (terminoPago != null)
            {
                //Agrego el nuevo termino
                var terminoPagoAux = Context.EmptyTerminoPagoSet.Where(x => x.IDTerminoPago == terminoPago.ID).FirstOrDefault();
                var terminoPagoNuevo = new FacturaTerminoPago
                {
                    IDMoneda = factura.IDMoneda.Value,
                    Monto = factura.TotalFinalIVAIncl,
                    IDTerminoPago = terminoPago.ID,
                    Descripcion = descripcionTermiosPagos ?? ""
                };
                Context.ApplyChanges(terminoPagoNuevo);
                factura.TerminosPago.Add(terminoPagoNuevo);

                //Establezco Fecha de Vencimiento
                factura.FechaVencimiento = DateTime.Today.AddDays(terminoPagoAux.DiasVencimientoFactura);
            }

            // A payment method also covers the full total and makes the Factura due on its
            // document date. If both a term and a method were given, this runs second, so its due
            // date wins.
            if (medioPago != null)
            {
                //Agrego el nuevo medio de pago
                var tipoMedio = Context.EmptyTipoMedioPagoSet.Where(x => x.IDTipoMedioPago == medioPago.ID)
                        .FirstOrDefault();
                var medioNuevo = new FacturaMedioPago
                {
                    IDMoneda = factura.IDMoneda.Value,
                    Monto = factura.TotalFinalIVAIncl,
                    IDTipoMedioPago = medioPago.ID,
                    ValorCotizacion = cotizacion != null ? cotizacion.Compra : 1,
                };
                Context.ApplyChanges(medioNuevo);
                factura.MediosPago.Add(medioNuevo);

                //Establezco Fecha de Vencimiento
                factura.FechaVencimiento = factura.FechaDocumento;
            }

            // Linking the Factura to the tracked Remito marks the Remito as invoiced for the check
            // near the start.
            remito.Factura = factura;

            // dejarFacturaSuspendida also set the Suspendida flag on the header; here it chooses
            // between creating the Factura and suspending it with its document type.
            if (!dejarFacturaSuspendida)
                CreateFactura(factura);
            else
                SuspenderFactura(factura, tipoDocFactura);

            // The Factura and the Remito are both registered so their changes are persisted
            // together.
            Context.ApplyChanges(factura);
            Context.ApplyChanges(remito);

            return factura;
        }

    }
}
