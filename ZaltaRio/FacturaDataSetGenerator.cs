/*
 * Turns an invoice into rows of EfacturaRZ_DataSet by overriding three hooks of
 * EfacturaDataSetGenerator. AddCabezalCustomData casts the document to FacturaSelectionData and
 * rejects export invoices that lack a sale clause, transport mode or sale mode. It then fills the
 * payment form, the tax or export totals, the currency and the receiver's identity and address.
 * AddLineasDetalle writes, for each line, one FEDetalle row, one item-code row and up to three
 * percentage discount rows, then an optional rounding line. GenerarAdenda returns a short text of
 * XML-style elements. The base flag EnviarRedondeoConIVA is read in both the header and the lines:
 * rounding is sent either as a taxed line with a zero non-billable header amount, or as a
 * non-billable line that is also subtracted from the header total.
 */
using System;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Entities;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;

namespace ZaltaRio
{
    internal class FacturaDataSetGenerator : EfacturaDataSetGenerator
    {
        public FacturaDataSetGenerator() {}

        protected override void AddCabezalCustomData(EfacturaRZ_DataSet.FEFacturaRow FEcabezal, IDocumentoSelectionData documento)
        {
            var doc = (FacturaSelectionData)documento;
            // Payment form is 1 when the invoice has any payment method other than vouchers and 2
            // otherwise, so an invoice paid only with vouchers gets 2.
            FEcabezal.FEIDDocFmaPago = (short)(doc.IFacturaMediosPagoSinVales.Any() ? 1 : 2);
            FEcabezal.FEIDDocMntBruto = 1; //precio final, impuesto incluido
            // Both export modes share this flag. It decides the validations below, whether
            // per-rate tax totals or a single export amount are sent, the receiver document type
            // and the country check at the end.
            var EsExportación = (documento.TipoDocumentoModo == ModoTipoDocumento.Exportación) || (documento.TipoDocumentoModo == ModoTipoDocumento.ExportaciónAsimilado); //Exportación || ExportaciónAsimilado
            if (EsExportación)
            {
                // Each export field is checked before it is written, so the first missing one
                // stops the header with a BusinessException that names that field.
                if (doc.ExpoClausulaVenta.IsNullOrWhiteSpace())
                    throw new BusinessException("Debe indicar {0} para Facturas de Exportación".FormatString(EntitiesFields.Factura_ExpoClausulaVenta));
                FEcabezal.FEIDDocClauVenta = doc.ExpoClausulaVenta.ToUpper();
                // Casting to int? turns an unset value into null, so the check catches it before
                // the short cast below.
                var viaTransp = (int?)doc.ExpoViaTransporte;
                if (viaTransp == null)
                    throw new BusinessException("Debe indicar {0} para Facturas de Exportación".FormatString(EntitiesFields.Factura_ExpoViaTransporte));
                FEcabezal.FEIDDocViaTransp = (short)doc.ExpoViaTransporte;

                var modVenta = (int?)doc.ExpoModoVenta;
                if (modVenta == null)
                    throw new BusinessException("Debe indicar {0} para Facturas de Exportación".FormatString(EntitiesFields.Factura_ExpoModoVenta));
                FEcabezal.FEIDDocModVenta = (short)doc.ExpoModoVenta;
            }

            // Domestic invoices carry totals split by rate, while exports send only the full
            // amount at rate 0m, unrounded.
            if (!EsExportación)
            {
                // Each amount is rounded to 2 decimals. The base-class rates IVA_BASICO and
                // IVA_MINIMO select the taxed amounts and are also sent as the rate values
                // themselves, while rate 0m gives the untaxed total.
                FEcabezal.FETOTMntIVATasaBasica = Math.Round(doc.GetTotalIVA(IVA_BASICO), 2);
                FEcabezal.FETOTMntIVATasaMin = Math.Round(doc.GetTotalIVA(IVA_MINIMO), 2);
                FEcabezal.FETOTMntNetoIVATasaBasica = Math.Round(doc.GetTotalMontoGravado(IVA_BASICO), 2);
                FEcabezal.FETOTMntNetoIvaTasaMin = Math.Round(doc.GetTotalMontoGravado(IVA_MINIMO), 2);
                FEcabezal.FETOTMntNoGrv = Math.Round(doc.GetTotalMontoGravado(0m), 2);
                FEcabezal.FETOTIVATasaBasica = base.IVA_BASICO;
                FEcabezal.FETOTIVATasaMin = base.IVA_MINIMO;
            }
            else
                FEcabezal.FETOTMntExpoyAsim = doc.GetTotalMontoGravado(0m);

            // When rounding is sent with IVA it travels as a taxed detail line, so the
            // non-billable amount is 0; otherwise the rounding itself is the non-billable amount.
            if (EnviarRedondeoConIVA)
                FEcabezal.FETOTMontoNF = 0;
            else
                FEcabezal.FETOTMontoNF = doc.Redondeo;

            if (!doc.OrdenCompraCliente.IsNullOrWhiteSpace())
                FEcabezal.FERECCompraId = doc.OrdenCompraCliente;

            // Rounding is taken out of the total only when it is sent as non-billable. For
            // example, TotalFinalIVAIncl 100.40 with Redondeo 0.40 gives 100.00, while
            // FETOTMntPagar below keeps 100.40. A negative result is clamped to 0.
            FEcabezal.FETOTMntTotal = doc.TotalFinalIVAIncl - (EnviarRedondeoConIVA ? 0m : doc.Redondeo);
            if (FEcabezal.FETOTMntTotal < 0)
                FEcabezal.FETOTMntTotal = 0;

            FEcabezal.FETOTMntPagar = doc.TotalFinalIVAIncl;
            // The exchange rate is set only for currencies other than UYU, and the comparison
            // ignores case through ToUpper.
            FEcabezal.FETOTTpoMoneda = doc.MonedaCodigo;
            if (!doc.MonedaCodigo.ToUpper().Equals("UYU"))
            {
                FEcabezal.FETOTTpoCambio = doc.ValorCotizacion;
            }

            // A tax registration number gives type 2, except on exports. Otherwise an identity
            // type of CI-UY gives 3 and any other identity type gives 4, and an export with
            // neither also gets 4. A domestic invoice with neither leaves the type unset.
            if (!doc.NumRegImpositivo.IsNullOrWhiteSpace() && !EsExportación)
                FEcabezal.FERECTipoDocRecep = 2; //RUC
            else if (doc.ClienteTipoDocIdentidad != null)
                FEcabezal.FERECTipoDocRecep = doc.ClienteTipoDocIdentidad.ToUpper().Equals("CI-UY") ? (short)3 : (short)4;
            else if (EsExportación)
                FEcabezal.FERECTipoDocRecep = 4; //Otro

            // An 11-digit RUT becomes 12 digits with one leading zero. The padded value is written
            // back into the document, so every later read of ClienteRUT sees it.
            if (!FEcabezal.IsFERECTipoDocRecepNull() && FEcabezal.FERECTipoDocRecep == 2) //Agrego 0 a la izquierda porque la compu de la DGI completa esos 0 a la izquierda a los que faltan.
                doc.ClienteRUT = doc.ClienteRUT.PadLeft(12, '0');

            // Without a RUT the numeric document number is used, and exports that still lack one
            // fall back to the client code.
            FEcabezal.FERECDocRecep = doc.ClienteRUT.IsNullOrWhiteSpace() ? doc.ClienteNroDocumentoAsNumber : doc.ClienteRUT; //En Remitos de Exportacion, pueden no tener RUT
            if (EsExportación && ((FEcabezal.IsFERECDocRecepNull()) || (FEcabezal.FERECDocRecep.IsNullOrWhiteSpace()))) //En exportaciones sin documento se usa el codigo del cliente
                FEcabezal.FERECDocRecep = doc.ClienteMayCodigo;

            // The business name is sent only when there is a RUT or the invoice is an export.
            if (!doc.ClienteRUT.IsNullOrWhiteSpace() || EsExportación)
                FEcabezal.FERECRznSocRecep = doc.ClienteString;

            // The address is cut to 70 characters, and exports with a blank address are rejected
            // right after.
            FEcabezal.FERECDirRecep = doc.ClienteDireccion.LimitMaxLength(70); //altMaxLength porque sino rompe, y tampoco la dejo en NULL porq lo exige la DGI
            if (EsExportación && doc.ClienteDireccion.IsNullOrWhiteSpace())
                throw new BusinessException("Debe indicar la dirección del Cliente para las facturas de Exportación. Modifique la ficha del cliente");

            // Types 2 and 3 get country UY. Other types get the placeholder 99, which the address
            // block below can replace.
            if (!FEcabezal.IsFERECTipoDocRecepNull())
            {
                if (FEcabezal.FERECTipoDocRecep == (short)2 || FEcabezal.FERECTipoDocRecep == (short)3)
                    FEcabezal.FERECCodPaisRecep = "UY";
                else
                    FEcabezal.FERECCodPaisRecep = "99";
            }

            // City and department fall back to SIN DATOS when blank. The postal code is set only
            // when it parses as an integer: "11000" sets 11000, while "CP 11000" leaves the field
            // unset because the exception is swallowed.
            if (doc.ClienteDireccion.IsNotNullOrWhiteSpace() && doc.ClienteFullDireccion != null)
            {
                FEcabezal.FERECCiudadRecep = doc.ClienteFullDireccion.Ciudad.IsNullOrWhiteSpace() ? "SIN DATOS" : doc.ClienteFullDireccion.Ciudad;
                FEcabezal.FERECDeptoRecep = doc.ClienteFullDireccion.Estado.IsNullOrWhiteSpace() ? "SIN DATOS" : doc.ClienteFullDireccion.Estado;
                if (doc.ClienteFullDireccion.CodigoPostal.IsNotNullOrWhiteSpace())
                {
                    try { FEcabezal.FERECCP = Int32.Parse(doc.ClienteFullDireccion.CodigoPostal); }
                    catch { }
                }
                // A country code from the address replaces only an unset value or 99, so a UY
                // derived from the document type is kept. The country name is cut to 30
                // characters.
                if (!FEcabezal.IsFERECTipoDocRecepNull() && doc.ClienteFullDireccion.Pais.IsNotNullOrWhiteSpace())
                {
                    if (FEcabezal.IsFERECCodPaisRecepNull() || FEcabezal.FERECCodPaisRecep == "99")
                        FEcabezal.FERECCodPaisRecep = EFactura.GetCodigoPais(doc.ClienteFullDireccion.Pais);
                    FEcabezal.FERECPaisRecep = doc.ClienteFullDireccion.Pais.LimitMaxLength(30);
                }
            }

            // This second pass also covers headers where the block above did not run, such as a
            // null ClienteFullDireccion, as long as a business name was sent.
            if (doc.ClienteDireccion.IsNotNullOrWhiteSpace() && (!FEcabezal.IsFERECRznSocRecepNull())) //Pongo los datos de Ciudad y Departamento "SIN DATOS" si faltan, porque sino rompe la DGI
            {
                if (FEcabezal.IsFERECCiudadRecepNull() || FEcabezal.FERECCiudadRecep.IsNullOrWhiteSpace())
                    FEcabezal.FERECCiudadRecep = "SIN DATOS";
                if (FEcabezal.IsFERECDeptoRecepNull() || FEcabezal.FERECDeptoRecep.IsNullOrWhiteSpace())
                    FEcabezal.FERECDeptoRecep = "SIN DATOS";
            }
            if (FEcabezal.IsFERECCodPaisRecepNull() && EsExportación)
                throw new BusinessException("Debe indicar el País en la dirección del Cliente para las facturas de Exportación. Modifique la ficha del cliente");


        }

        /// <summary>
        /// Adds the invoice's detail rows and returns the number of the last line written, counting
        /// the rounding line when there is one. Every child row reuses the FECabId, FEFechaAlta,
        /// EmpresaId and DETNroLinDet of its line.
        /// </summary>
        protected override short AddLineasDetalle(EfacturaRZ_DataSet ds, IDocumentoSelectionData documento, long FECabId, DateTime FEFechaAlta, int EmpresaId)
        {
            var doc = (FacturaSelectionData)documento;
            var EsExportación = (documento.TipoDocumentoModo == ModoTipoDocumento.Exportación) || (documento.TipoDocumentoModo == ModoTipoDocumento.ExportaciónAsimilado); //Exportación || ExportaciónAsimilado
            short DETNroLinDet = 0;

            EfacturaRZ_DataSet.FEDetalleRow nuevoRenglonDetalle;
            short DETIndFact;
            EfacturaRZ_DataSet.FEDetalleDETCodItemsRow nuevoRenglonDetalleCodigos;
            // EnviarLineasResumidas picks lines grouped by product instead of the real lines.
            // Numbering starts at 1 either way.
            var EnviarLineas = EnviarLineasResumidas ? doc.LineasRealesAgrupadasPorProducto : doc.LineasReales;


            foreach (IFacturaLinea factLinea in EnviarLineas) //Detalles o Items de la Factura
            {
                DETNroLinDet++;

                nuevoRenglonDetalle = ds.FEDetalle.NewFEDetalleRow();
                nuevoRenglonDetalle.FECabId = FECabId;
                nuevoRenglonDetalle.FEFechaAlta = FEFechaAlta;
                nuevoRenglonDetalle.EmpresaId = EmpresaId;

                nuevoRenglonDetalle.DETNroLinDet = DETNroLinDet;

                // Starting at 0 lets the check below detect a rate with no mapping. Exports always
                // get 10, and domestic lines get 3 for IVA_BASICO, 2 for IVA_MINIMO and 1 for 0;
                // any other rate throws.
                DETIndFact = 0;
                if (EsExportación)
                    DETIndFact = (short)10;
                else
                {
                    if (factLinea.Impuesto == IVA_BASICO)
                        DETIndFact = (short)3;
                    else if (factLinea.Impuesto == IVA_MINIMO)
                        DETIndFact = (short)2;
                    else if (factLinea.Impuesto == 0)
                        DETIndFact = (short)1;
                }
                if (DETIndFact == 0)
                    throw new BusinessException("No se encontró el Mapeo de Tasa para la Tasa {0}".FormatString(factLinea.Impuesto));
                nuevoRenglonDetalle.DETIndFact = DETIndFact;

                nuevoRenglonDetalle.DETNomItem = factLinea.TextoLinea.Trim().LimitMaxLength(80);
                nuevoRenglonDetalle.DETCantidad = (decimal)factLinea.Cantidad;
                nuevoRenglonDetalle.DETUniMed = "EA";
                nuevoRenglonDetalle.DETPrecioUnitario = Math.Round(factLinea.PrecioUnitarioImpuestoInc, 2);

                // Voucher lines keep their total unchanged and carry no discount, so the
                // invoice-wide percentage is not applied to their amount.
                if (factLinea.IsValeAutoGenerado || factLinea.IsValeMedioPago)
                {
                    nuevoRenglonDetalle.DETMontoItem = factLinea.TotalLinea;
                    nuevoRenglonDetalle.DETDescuentoPct = 0;
                    nuevoRenglonDetalle.DETDescuentoMonto = 0;
                }
                else
                {
                    // The item amount applies the invoice-wide percentage to the line total:
                    // TotalLinea 200 with 10 gives 180.0000.
                    nuevoRenglonDetalle.DETMontoItem = Math.Round(factLinea.TotalLinea * (1 - (decimal)doc.DescuentoTotalPorcentajeSinConsiderarVales / 100), 4);
                    nuevoRenglonDetalle.DETDescuentoPct = Math.Round(Factura.MultipicarDescuentos(factLinea.DescuentoUsuarioYPromoReglas, (decimal)doc.DescuentoTotalPorcentajeSinConsiderarVales), 2);
                    // The discount amount is the gap between the undiscounted price and the item
                    // amount, with its sign set by the quantity. Price 25.00, quantity 8 and item
                    // amount 180 give (180 − 200) × −1 = 20.
                    nuevoRenglonDetalle.DETDescuentoMonto = (Math.Abs(nuevoRenglonDetalle.DETMontoItem) - Math.Round(factLinea.PrecioUnitarioImpuestoInc, 2) * (decimal)Math.Abs(factLinea.Cantidad)) * (decimal)(factLinea.Cantidad > 0 ? -1 : 1);
                }
                // This runs after the rate mapping, so a zero-price line with an unmapped rate
                // still throws first; otherwise its indicator is replaced by 5.
                if (nuevoRenglonDetalle.DETPrecioUnitario == 0)
                    nuevoRenglonDetalle.DETIndFact = 5; //NO se pueden incluir renglones con precio 0. Se lo considera como SIN CARGO


                ds.FEDetalle.AddFEDetalleRow(nuevoRenglonDetalle);


                // Each line gets exactly one code row, with DETCodItemId fixed at 1 and the SKU
                // sent as an INT1 code.
                nuevoRenglonDetalleCodigos = ds.FEDetalleDETCodItems.NewFEDetalleDETCodItemsRow();
                nuevoRenglonDetalleCodigos.FECabId = FECabId;
                nuevoRenglonDetalleCodigos.FEFechaAlta = FEFechaAlta;
                nuevoRenglonDetalleCodigos.EmpresaId = EmpresaId;

                nuevoRenglonDetalleCodigos.DETNroLinDet = DETNroLinDet;
                nuevoRenglonDetalleCodigos.DETCodItemId = 1; //Sólo se va a dar un código de ítem por Línea
                nuevoRenglonDetalleCodigos.DETTpoCod = "INT1";
                nuevoRenglonDetalleCodigos.DETCod = factLinea.CodigoSKU;

                ds.FEDetalleDETCodItems.AddFEDetalleDETCodItemsRow(nuevoRenglonDetalleCodigos);

                //Descuentos en cada línea
                short DETDescId = 0;
                // DETDescId restarts for each line and counts only the discounts present, so a
                // line with just a promotion and an invoice-wide discount gets ids 1 and 2.
                if (factLinea.Descuento != 0) //Descuentos Manuales a nivel de línea
                {
                    DETDescId++;
                    var renglonDescuento = ds.FEDetalleDetSubDescuentos.NewFEDetalleDetSubDescuentosRow();
                    renglonDescuento.FECabId = FECabId;
                    renglonDescuento.FEFechaAlta = FEFechaAlta;
                    renglonDescuento.EmpresaId = EmpresaId;
                    // nuevoRenglonDetalleCodigos.DETNroLinDet holds the same value as
                    // DETNroLinDet, since it was set from it above.
                    renglonDescuento.DETNroLinDet = nuevoRenglonDetalleCodigos.DETNroLinDet;
                    renglonDescuento.DETDescId = DETDescId;
                    renglonDescuento.DETDescTipo = 2; //Porcentual
                    renglonDescuento.DETDescVal = factLinea.Descuento;
                    ds.FEDetalleDetSubDescuentos.AddFEDetalleDetSubDescuentosRow(renglonDescuento);
                }
                if (factLinea.DescuentoPromoReglas != 0) //Descuentos de reglas a nivel de línea
                {
                    DETDescId++;
                    var renglonDescuento = ds.FEDetalleDetSubDescuentos.NewFEDetalleDetSubDescuentosRow();
                    renglonDescuento.FECabId = FECabId;
                    renglonDescuento.FEFechaAlta = FEFechaAlta;
                    renglonDescuento.EmpresaId = EmpresaId;
                    renglonDescuento.DETNroLinDet = nuevoRenglonDetalleCodigos.DETNroLinDet;
                    renglonDescuento.DETDescId = DETDescId;
                    renglonDescuento.DETDescTipo = 2; //Porcentual
                    renglonDescuento.DETDescVal = (decimal)factLinea.DescuentoPromoReglas;
                    ds.FEDetalleDetSubDescuentos.AddFEDetalleDetSubDescuentosRow(renglonDescuento);
                }

                // Whenever the invoice-wide percentage is non-zero, it is added to every line as a
                // sub-discount, rounded to 2 decimals.
                if (doc.DescuentoTotalPorcentajeSinConsiderarVales != 0) //Descuento Total
                {
                    DETDescId++;
                    var renglonDescuento = ds.FEDetalleDetSubDescuentos.NewFEDetalleDetSubDescuentosRow();
                    renglonDescuento.FECabId = FECabId;
                    renglonDescuento.FEFechaAlta = FEFechaAlta;
                    renglonDescuento.EmpresaId = EmpresaId;
                    renglonDescuento.DETNroLinDet = nuevoRenglonDetalleCodigos.DETNroLinDet;
                    renglonDescuento.DETDescId = DETDescId;
                    renglonDescuento.DETDescTipo = 2; //Porcentual
                    renglonDescuento.DETDescVal = (decimal)Math.Round(doc.DescuentoTotalPorcentajeSinConsiderarVales, 2);
                    ds.FEDetalleDetSubDescuentos.AddFEDetalleDetSubDescuentosRow(renglonDescuento);
                }

            }






            // A non-zero rounding adds one extra detail row, numbered after the last real line.
            if (doc.Redondeo != 0)
            {
                DETNroLinDet++;
                var renglonRedondeo = ds.FEDetalle.NewFEDetalleRow();
                renglonRedondeo.FECabId = FECabId;
                renglonRedondeo.FEFechaAlta = FEFechaAlta;
                renglonRedondeo.EmpresaId = EmpresaId;
                renglonRedondeo.DETNroLinDet = DETNroLinDet;
                // With IVA the row takes indicator 3, or 10 on exports. Without IVA it takes 6 for
                // a positive amount and 7 for a negative one.
                if (EnviarRedondeoConIVA)
                {
                    DETIndFact = 0;
                    if (EsExportación)
                        DETIndFact = (short)10;
                    else
                        DETIndFact = (short)3;
                    renglonRedondeo.DETIndFact = DETIndFact;
                }
                else
                    renglonRedondeo.DETIndFact = (doc.Redondeo > 0 ? (short)6 : (short)7); //Redondeo Hacia Arriba (6) / Hacia abajo (7)

                renglonRedondeo.DETNomItem = "REDONDEO " + (doc.Redondeo > 0 ? "POSITIVO" : "NEGATIVO");
                // For Redondeo −0.30 with IVA, the row has quantity −1, unit price 0.30 and item
                // amount −0.30. Without IVA it has quantity 1, unit price 0.30 and amount 0.30,
                // and the sign is carried by indicator 7.
                renglonRedondeo.DETCantidad = (EnviarRedondeoConIVA ? (doc.Redondeo > 0 ? 1 : -1) : 1);
                renglonRedondeo.DETUniMed = "N/A";
                renglonRedondeo.DETPrecioUnitario = Math.Abs(doc.Redondeo);
                renglonRedondeo.DETMontoItem = EnviarRedondeoConIVA ? doc.Redondeo : Math.Abs(doc.Redondeo);
                ds.FEDetalle.AddFEDetalleRow(renglonRedondeo);
            }


            return DETNroLinDet;
        }

        /// <summary>
        /// Builds the addenda from the optional purchase order, message and payment form, then
        /// always adds the POS number.
        /// </summary>
        protected override string GenerarAdenda(IDocumentoSelectionData documento)
        {
            var doc = (FacturaSelectionData)documento;
            var xml = new System.Text.StringBuilder();
            if (!doc.OrdenCompraCliente.IsNullOrWhiteSpace())
                xml.AppendLine("<OrdenCompra>" + doc.OrdenCompraCliente + "</OrdenCompra>" + Environment.NewLine);

            if (!doc.Mensaje.IsNullOrWhiteSpace())
                xml.AppendLine("<Observaciones>" + doc.Mensaje + "</Observaciones>" + Environment.NewLine);

            if (!doc.FormaPago.IsNullOrWhiteSpace())
                xml.AppendLine("<FormaPago>" + doc.FormaPago + "</FormaPago>" + Environment.NewLine);

            xml.AppendLine("<POS>" + doc.POSNumero + "</POS>" + Environment.NewLine);

            // Replaces every & character, in tags and values alike, so "A & B" becomes "A - B" and
            // "A&B" becomes "A-B".
            xml.Replace('&', '-'); //ANTES DE RETORNAR, reemplazo todos los " & " por " - " porque rompe la DGI
            return xml.ToString();
        }
    }
}
