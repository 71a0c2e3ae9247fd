/*
 * Builds invoices for two special cases and prints exchange tickets for an existing invoice, each
 * tied to the open cash-register session of the current point of sale.
 * CreateFacturaForDevolucionIVA only assembles an unsaved Factura header for a client and document
 * type, and gives it a preprinted series and number when the type is manual. CreateFacturaForMora
 * turns overdue, unsettled installments into one late-interest line each and marks them as
 * charged. It then totals the invoice, adds a single payment term for the full amount and saves
 * the invoice. ImprimirTicketCambio resolves a printer mapping and header and footer parameters,
 * then prints either one ticket per unit sold or a fixed number of tickets, numbering each ticket
 * and logging it against a preprinted form when one was obtained.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Exceptions;
using MileLio.Common.BL;
using MileLio.Common.BL.Model;
using MileLio.Commons.Properties;
using System.ServiceModel;
using System.Data.Entity.Core.Objects;

namespace MileLio.Branch.BL
{
   public partial class FacturacionMgr : BranchBLManager
   {
         #region Metodos Privados
        /// <summary>
        /// Returns a new, unsaved invoice header with no lines, dated now and linked to the given
        /// cash opening. The seller falls back to the calling user when idUsuarioVendedor is null.
        /// The tax registration number is left null for final-consumer document types.
        /// serieNumeroManual is passed by ref so that a caller building several documents can share
        /// one running number.
        /// </summary>
        private Factura CreateFacturaForDevolucionIVA(Tuple<EntityID<ArqueoCaja>, DateTime> ultimaApertura, 
            ClienteMayorista clienteContraDoc,string nombreTarjeta, long moneda, TipoDocumento tipoContraDoc, 
            long? idUsuarioVendedor, ref SerieNumero serieNumeroManual, DocumentoCommonMgr docCommonMgr)
         {
               // Only the first of the client's addresses is used, converted with ToString. A
               // client with no addresses gets a null Direccion.
               var value = new Factura
               {
                  IDArqueoApertura = ultimaApertura.Item1.ID,
                  IDCliente = clienteContraDoc.ID,
                  Direccion = clienteContraDoc.DatosEmpresa.Direcciones.Any() ? clienteContraDoc.DatosEmpresa.Direcciones.First().ToString() : null,
                  FechaDocumento = CommonFacade.FechaActual(),
                  FechaVencimiento = CommonFacade.FechaActual(),
                  IDCajero = CallerUser.ID,
                  IDEmpresa = Empresa.IDEmpresa,
                  IDImpuestoIVA = Empresa.IDImpuestoIVA,
                  SerieFacturaAnulacion = "X",
                  NumeroFacturaAnulacion = 1,
                  IDListaPrecio = null,
                  IDMoneda = moneda,
                  IDPOS = Pos.ID,
                  IDSucursal = this.Sucursal.ID,
                  IDTipoDocumento = tipoContraDoc.ID,
                  TipoDocumento = tipoContraDoc,
                  IDVendedor = idUsuarioVendedor != null ? idUsuarioVendedor.Value : CallerUser.ID,
                  IngresoManual = false,
                  Mensaje = null,
                  EmpresaCliente = clienteContraDoc.EmpresaCliente,
                  NumRegImpositivo = tipoContraDoc.CondicionIVA == CondicionIVA.ConsumidorFinal ? null : clienteContraDoc.NumeroRegistroImpositivo,
                  Observaciones = string.Format(Messages.DevTarjetaCreditoPromo_Observaciones, nombreTarjeta),
                  Suspendida = false,
                  TipoFactura = TipoFactura.FacturaPreimpresa,
               };

               // Manual document types need a preprinted series and number. A caller-supplied
               // value is used as is; otherwise the next free one for this document type and POS
               // is fetched and written back through the ref parameter.
               if (tipoContraDoc.Manual)
               {
                  //Si paso el serieNumero a utilizar lo uso, sino busco siguiente
                  if (serieNumeroManual == null)
                     serieNumeroManual = docCommonMgr.GetSiguienteNumeroPreimpreso(tipoContraDoc.GetEntityID(), this.Pos.GetEntityID());

                  // The lookup can return nothing, in which case the invoice keeps no internal
                  // series or number and nothing is incremented.
                  if (serieNumeroManual != null)
                  {
                     value.SerieInterna = serieNumeroManual.Serie;
                     // The number is copied before the increment below, so the invoice keeps the
                     // value it was given. For example, Numero 41 is stored on the invoice and the
                     // caller's ref then holds 42.
                     value.NumeroInterno = serieNumeroManual.Numero;
                  }

                  //Solo incremento el numero cuando es de tipo formulario de carga continua
                  if (serieNumeroManual != null && !tipoContraDoc.ImpresionEnRollo)
                     serieNumeroManual.Numero += 1;
               }

               return value;
            }


        /// <summary>
        /// Creates and saves a late-interest invoice for the given installments of a client. The
        /// installments must be past due and unsettled, the POS cash register must be open, and the
        /// late-fee article and the interest-rate parameter for the currency must be configured.
        /// Otherwise a business or programming exception is thrown before anything is saved.
        /// </summary>
        internal Factura CreateFacturaForMora(EntityID<Cliente> cliente, EntityID<Moneda> moneda, EntityID<TipoDocumento> tipoDocumento,
            EntityID<TerminoPago> terminoPago, EntityID<Usuario> idUsuarioVendedor, List<long> VencimientosIds)
        {

            // The seller is required here, unlike the devolution path, because its ID is copied
            // onto the invoice without a fallback.
            if (idUsuarioVendedor == null) throw new ArgumentNullException("idUsuarioVendedor");

            // Keeps only requested installments that fell due before today and have no settlement
            // date; IDs that fail these filters are silently dropped.
            var vencimientos = Context.EmptyFacturaVencimientoSet.Where(x => VencimientosIds.Contains(x.IDFacturaVencimiento) && x.FechaVencimiento < DateTime.Today && x.FechaSaldado == null).ToList();

            // An empty result means there is nothing to charge, so the call fails instead of
            // producing an empty invoice.
            if (!vencimientos.Any()) throw new ErrorDeProgramacionException("No existe ningun Vencimiento para el IDCliente: " + cliente.ID);

            // Item1 of the returned tuple is the cash opening that the invoice is attached to; a
            // null result means the register is closed.
            var ultimaApertura = new FacturacionCommonMgr(this.Context, this.CallerUser, Empresa, Sucursal).GetAperturaCajaActual(this.Pos);

            if (ultimaApertura == null) throw new BusinessException(ExceptionsMsgs.AnulacionFactura_CajaCerrada, ExceptionType.Basic);

            //Se crea factura

            var factura = new Factura
                        {
                            IDArqueoApertura = ultimaApertura.Item1.ID,
                            IDCliente = cliente.ID,
                            FechaDocumento = CommonFacade.FechaActual(),
                            FechaVencimiento = CommonFacade.FechaActual(),
                            IDCajero = CallerUser.ID,
                            IDEmpresa = Empresa.IDEmpresa,
                            IDImpuestoIVA = Empresa.IDImpuestoIVA,
                            IDListaPrecio = null,

                            IDMoneda = moneda.ID,
                            IDPOS = this.Pos.ID,
                            IDSucursal = this.Sucursal.ID,
                            IDTipoDocumento = tipoDocumento.ID,
                            IDVendedor = idUsuarioVendedor.ID,
                            IngresoManual = false,
                            Mensaje = null,
                            Suspendida = false,
                            TipoFactura = TipoFactura.FacturaPreimpresa

                        };


            if (vencimientos.Any())
            {
                var configMgr = new ConfiguracionCommonMgr(Context, this.CallerUser, Empresa, Sucursal);
                // The parameter holds the bar code of the article used for every interest line,
                // and is then resolved to that article.
                var paramMora = configMgr.GetValorParametro(this.Sucursal, ParametrosCodes.ART_FACTURAR_POR_MORA, true);

                if (paramMora == null || paramMora.GetString().IsNullOrWhiteSpace())
                    throw new BusinessException("No se definió el parámetro 'ART_FACTURAR_POR_MORA'", ExceptionType.Advertencia);

                var prodMgr = new ProductoCommonMgr(Context, this.CallerUser, Empresa, Sucursal);
                var articuloMora = prodMgr.GetSKUsEmpresaByCodigoBarras(new List<string> { paramMora.GetString() }).FirstOrDefault();

                if (articuloMora == null)
                    throw new BusinessException("No se encontro el artículo con Código de Barras: " + paramMora.GetString(), ExceptionType.Advertencia);

                decimal tasaMora = 0;
                ParametroInst paramTasaMora = null;
                // The annual rate comes from a local-currency or a foreign-currency parameter,
                // depending on whether the invoice currency equals the company's own currency.
                if (Empresa.Moneda.ID == moneda.ID)
                {
                    paramTasaMora = configMgr.GetValorParametro(this.Sucursal, ParametrosCodes.TASA_MORA_MONEDA_LOCAL, true);

                    if (paramTasaMora == null)
                        throw new BusinessException("No se definió el parámetro 'TASA_MORA_MONEDA_LOCAL'", ExceptionType.Advertencia);
                }
                else
                {
                    paramTasaMora = configMgr.GetValorParametro(this.Sucursal, ParametrosCodes.TASA_MORA_MONEDA_EXTRANJERA, true);

                    if (paramTasaMora == null)
                        throw new BusinessException("No se definió el parámetro 'TASA_MORA_MONEDA_EXTRANJERA'", ExceptionType.Advertencia);
                }

                tasaMora = paramTasaMora.GetDecimal();

                foreach (var vencimiento in vencimientos)
                {
                    // Simple daily interest on the pending amount, with the parameter read as an
                    // annual percentage over 365 days. For example, 1000 pending at 36 for 10 days
                    // gives 1000 * (0.36 / 365) * 10 ≈ 9.86.
                    decimal montoMora = vencimiento.ImportePendiente * ((tasaMora / 100) / 365) * vencimiento.DiasAtrasadoParaGenerarMora;
                    string textoMora = string.Format("Mora Vencimiento {0} , {1} Días", vencimiento.NroCuotaString, vencimiento.DiasAtrasadoParaGenerarMora);


                    // One unit at a price equal to the interest, treated as tax-included. The
                    // comment stores the previous mora-generation date, which must be read before
                    // it is overwritten below.
                    var linea = new FacturaLinea
                    {
                        Cantidad = 1,
                        Comentario = vencimiento.FechaGeneracionDeMora.ToString(),
                        IDSKUEmpresa = articuloMora.ID,
                        IDUnidadVenta = articuloMora.UnidadVentas.ID,
                        Impuesto = (decimal)articuloMora.ProductoEmpresa.Impuesto.Tasa,
                        IDImpuestoIVA = articuloMora.ProductoEmpresa.IDImpuesto,
                        PrecioManual = false,
                        PrecioUnitarioImpuestoInc = montoMora,

                        TextoLinea = textoMora,
                        CostoSKU = null,
                        TotalLinea = montoMora,
                        StockActual = 0,
                        
                        SKUEmpresa = articuloMora
                    };

                    factura.Lineas.Add(linea);

                    // Stamping today's date records when interest was last charged for this
                    // installment, and ApplyChanges marks the installment for saving together with
                    // the invoice.
                    vencimiento.FechaGeneracionDeMora = DateTime.Today;
                    this.Context.ApplyChanges(vencimiento);
                    
                }
            }

            var facMgr = new FacturacionCommonMgr(Context, this.CallerUser, Empresa, Sucursal);
            // Totals must be calculated before the payment term is built, because the term's
            // amount is read from TotalFinalIVAIncl.
            facMgr.CalculateFacturaTotals(factura, true);

            var tipoTerminoPago = Context.EmptyTerminoPagoSet.Where(x => x.IDTerminoPago == terminoPago.ID).FirstOrDefault();
            //Termino pago
            var fTm = new FacturaTerminoPago
            {
                IDMoneda = factura.IDMoneda.Value,
                Monto = factura.TotalFinalIVAIncl,
                IDTerminoPago = terminoPago.ID,
                Descripcion = ""
            };

            // The whole invoice total goes to a single payment term in the invoice currency.
            this.Context.ApplyChanges(fTm);
            factura.TerminosPago.Add(fTm);

            // The invoice is created and then registered in the context; the installment changes
            // applied above are saved with it.
            CreateFactura(factura);
            this.Context.ApplyChanges(factura);
            return factura;
        }

        /// <summary>
        /// Prints exchange tickets for an already printed, non-suspended invoice on the printer
        /// mapped for the exchange-ticket document type at this POS. With imprimir1PorArticulo each
        /// unit gets its own ticket; otherwise numeroTickets copies of one ticket for all eligible
        /// lines are printed, and a null count prints none.
        /// </summary>
        public void ImprimirTicketCambio(EntityID<Factura> facturaID, bool imprimir1PorArticulo, int? numeroTickets = 1)
        {
            // The message names the parameter "factura", although the argument is facturaID.
            if (facturaID == null) throw new ArgumentNullException("factura");

            var docMgr = new DocumentoCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal);

            var tipoDocInterno = docMgr.GetTipoDocumentoInterno (MileLio.Commons.Properties.Enums.TipoDocumento_TicketCambio_Code);

            //Primero verifico que la caja esté abierta
            var ultimaApertura = this.GetAperturaCajaActual();
            // Tickets may only be printed while the register is open, because each logged print is
            // tied to the current cash opening.
            if (ultimaApertura == null) throw new BusinessException(Messages.MovimientoCaja_CajaCerrada, ExceptionType.Basic);

            #region Obtengo Factura

            var factura = new FacturacionCommonMgr(this.Context, this.CallerUser, Empresa, Sucursal).GetFactura(facturaID);
            if (factura.Suspendida)
            {
                throw new BusinessException(Messages.Impresion_TicketCambio_FacturaSuspendida, ExceptionType.Advertencia);
            }
            // An invoice without a print date is still temporary and cannot back an exchange
            // ticket.
            if (!factura.FechaImpresion.HasValue)
            {
                throw new BusinessException(Messages.Impresion_TicketCambio_FacturaTemporal, ExceptionType.Advertencia);
            }
            #endregion

            #region Imprimo Ticket Cambio
            var configMgr = new ConfiguracionCommonMgr(Context, this.CallerUser, this.Empresa, this.Sucursal);
            var usarMapeoPorDocGenerico = true;
            // A mapping specific to the exchange-ticket type is tried first. If there is none, the
            // mapping registered under type ID -1000 is used and the flag is cleared, which
            // disables preprinted-form logging.
            var mapeoImpresoras = configMgr.FindMapeoImpresoraLocal(tipoDocInterno.GetEntityID(), this.Pos.GetEntityID());
            if (mapeoImpresoras == null)
            {
                mapeoImpresoras = configMgr.FindMapeoImpresoraLocal(
                    new EntityID<TipoDocumento>(-1000L), this.Pos.GetEntityID());
                usarMapeoPorDocGenerico = false;
            }

            // With no mapping at all, the method returns without printing and without error.
            if (mapeoImpresoras != null)
            {
                var header = configMgr.GetValorParametro (this.Sucursal, ParametrosCodes.TICKET_CAMBIO_HEADER, true);

                var footer = configMgr.GetValorParametro(this.Sucursal, ParametrosCodes.TICKET_CAMBIO_FOOTER, true);
                if (header == null)
                    throw new BusinessException(Messages.Impresion_TicketCambio_ParamHEADER_NoDefinido, ExceptionType.Advertencia);
                if (footer == null)
                    throw new BusinessException(Messages.Impresion_TicketCambio_ParamFOOTER_NoDefinido, ExceptionType.Advertencia);

                Commons.Interfaces.Imprimible impl = null;
                DevExpress.XtraReports.UI.XtraReport report = null;

                // Customized mappings print through an Imprimible implementation; all others load
                // the stored report layout into a DevExpress report.
                if( mapeoImpresoras.IsImpresionCustomizada )
                    impl = docMgr.GetImprimible(mapeoImpresoras.ImplImprimible.Value);
                else{
                     var reporte = this.Context.EmptyReporteLayoutSet.Where(x => x.IDReporteLayout == mapeoImpresoras.IDReporteLayout).FirstOrDefault();
                     report = new DevExpress.XtraReports.UI.XtraReport();
                     Reports.ReportsUtils.LoadLayout(reporte.Layout, report);
                }

                var headerWincha = header.GetString();
                var footerWincha = footer.GetString();

                // Header and footer parameters use "#" as a line separator, and empty segments are
                // dropped, so "A##B#" yields the lines A and B.
                List<string> headerWinchaLineas = headerWincha == null ? null : headerWincha.Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                List<string> footerWinchaLineas = footerWincha == null ? null : footerWincha.Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries).ToList();

                // Only real lines with a positive quantity are printed; voucher lines of any kind
                // are excluded.
                var lineas = factura.LineasReales.Where(x => !x.IsVale && !x.IsValeAutoGenerado && !x.IsValeMedioPago && x.Cantidad > 0).ToList();

                SerieNumero serieFormularioCarga = null;
                // A preprinted form number is fetched once, and only when the specific mapping was
                // used, for logging the prints below.
                if (tipoDocInterno != null && usarMapeoPorDocGenerico)
                    serieFormularioCarga = docMgr.GetSiguienteNumeroPreimpreso(new EntityID<FormularioNumerador>(mapeoImpresoras.IDImpresoraVirtual.Value), true, true);

                if (imprimir1PorArticulo)
                {
                    foreach (var fl in lineas)
                    {
                        // One ticket per unit, so a line with quantity 3 produces three tickets,
                        // each with its own internal number.
                        for (int i = 0; i < fl.Cantidad; i++)
                        {
                            var flList = new List<IFacturaLinea>();
                            flList.Add(fl);
                            // Every ticket takes the next internal number of the exchange-ticket
                            // document type in this branch.
                            var siguienteNroInterno = docMgr.GetNextNumeroTipoDocumento(
                                                        new EntityID<TipoDocumento>(tipoDocInterno.ID),
                                                        new EntityID<Sucursal>(this.Sucursal.ID));

                            if( mapeoImpresoras.IsImpresionCustomizada ){
                                impl.PrintTicketCambio(factura, flList, headerWinchaLineas, footerWinchaLineas, mapeoImpresoras.GetParamsImpresora(), siguienteNroInterno.ToString());
                            }else{
                                // The report path replaces the invoice's Lineas with the single
                                // current line, so that the report prints only that item.
                                report.DataSource = new List<FacturaSelectionData>() { factura };
                                factura.Lineas = flList.Cast<FacturaSelectionData.FacturaLineaSelectionData>().ToList();
                                report.CreateDocument();
                                report.Print(mapeoImpresoras.NombreImpresoraSistema);
                            }

                            //Sólo registramos la impresión preimpresa cuando se realizó correctamente anteriormente
                            if (serieFormularioCarga != null)
                            {
                                // Each print is logged against the preprinted form, linking the
                                // invoice, the form series and number, the ticket number and the
                                // cash opening.
                                var impresoDePreimpreso = new DocumentoFormularioOtros()
                                {
                                    IDTipoDocumento = tipoDocInterno.ID,
                                    IDCliente = factura.IDCliente,
                                    Detalle = factura.SerieYNroInterno,
                                    IDSucursal = this.Sucursal.ID,
                                    IDPos = this.Pos.ID,
                                    IDFormularioNumerador = mapeoImpresoras.IDImpresoraVirtual.Value,
                                    FormularioSerie = serieFormularioCarga.Serie,
                                    FormularioNumero = serieFormularioCarga.Numero,
                                    DocumentoSerie = siguienteNroInterno.Serie,
                                    DocumentoNumero = siguienteNroInterno.Numero,
                                    IDArqueoApertura = ultimaApertura.Item1.ID
                                };
                                Context.ApplyChanges(impresoDePreimpreso);
                            }
                        }
                    }
                }
                else
                {
                    // A null numeroTickets makes the comparison false, so the loop does not run.
                    for (int i = 0; i < numeroTickets; i++)
                    {
                        var siguienteNroInterno = docMgr.GetNextNumeroTipoDocumento(
                                                        new EntityID<TipoDocumento>(tipoDocInterno.ID),
                                                        new EntityID<Sucursal>(this.Sucursal.ID));

                        if( mapeoImpresoras.IsImpresionCustomizada ){
                            impl.PrintTicketCambio(factura, lineas, headerWinchaLineas, footerWinchaLineas,
                            mapeoImpresoras.GetParamsImpresora(), siguienteNroInterno.ToString());
                        }else{
                            // Here the report binds the invoice as loaded, so it prints the
                            // invoice's own line list and not the filtered lineas that are passed
                            // to the customized printer.
                            report.DataSource = new List<FacturaSelectionData>() { factura };
                            report.CreateDocument();
                            report.Print(mapeoImpresoras.NombreImpresoraSistema);
                        }

                        //Sólo registramos la impresión preimpresa cuando se realizó correctamente anteriormente
                        if (serieFormularioCarga != null)
                        {
                            var impresoDePreimpreso = new DocumentoFormularioOtros()
                            {
                                IDTipoDocumento = tipoDocInterno.ID,
                                IDCliente = factura.IDCliente,
                                Detalle = factura.SerieYNroInterno,
                                IDSucursal = this.Sucursal.ID,
                                IDPos = this.Pos.ID,
                                IDFormularioNumerador = mapeoImpresoras.IDImpresoraVirtual.Value,
                                FormularioSerie = serieFormularioCarga.Serie,
                                FormularioNumero = serieFormularioCarga.Numero,
                                DocumentoSerie = siguienteNroInterno.Serie,
                                DocumentoNumero = siguienteNroInterno.Numero,
                                IDArqueoApertura = ultimaApertura.Item1.ID
                            };
                            Context.ApplyChanges(impresoDePreimpreso);
                        }
                    }
                }
            }
            #endregion
         }

      #endregion
   }
}
