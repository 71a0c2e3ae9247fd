/*
 * Checks end to end that signing picks the CFE type and the next CAE number, and that the stored
 * dataset carries the expected totals, detail lines, references and addendum. Each test builds a
 * signer on its own database name, so numbering starts at 1001 in each, then reads back with
 * Guardado under that name and document id. Status after signing and deletion, and the validation
 * errors raised before signing, are also covered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;
using Linea = MileLio.Entities.FacturaSelectionData.FacturaLineaSelectionData;

namespace ZaltaRio.Tests
{
    public class EFacturaTests
    {
        [Fact]
        public void FirmaUnaFacturaConDescuentosYRedondeoConElSiguienteNumeroDelCAE()
        {
            EFactura firmador = EFacturaDatos.Firmador("EFactura1");
            FacturaSelectionData factura = EFacturaDatos.Factura(501);
            // Shirt: 2 x 122 = 244 tax included at 22, and the 10 and 5 percent line discounts
            // give 244 x 0.9 x 0.95 = 208.62.
            factura.Lineas.Insert(0, new Linea { CodigoSKU = "EFAC-1", TextoLinea = " Camisa ", Cantidad = 2, PrecioUnitarioImpuestoInc = 122, Impuesto = 22, Descuento = 10, DescuentoPromoReglas = 5, TotalLinea = 208.62m });
            // The document discount applies on top of each line total: 208.62 x 0.95 = 198.189 for
            // the shirt, 110 x 0.95 = 104.5 for the book.
            factura.DescuentoTotalPorcentajeSinConsiderarVales = 5;
            // Rounding 0.31 brings the 302.69 item total up to the 303 paid.
            factura.Redondeo = 0.31m;
            factura.TotalFinalIVAIncl = 303m;

            RetornoFirmaFactura firma = firmador.FirmarFactura(factura);

            // A client with a RUT yields type 111, numbered first in the fresh A range with
            // authorization 90000 + 111.
            Assert.Equal(111, firma.TipoCFE);
            Assert.Equal("A", firma.Serie);
            Assert.Equal(1001, firma.NumeroLong);
            Assert.Equal(90111, firma.NumeroAutorizacionCAE);
            Assert.Equal(EstadoCFE.Firmado, firma.Estado);
            Assert.Equal(6, firma.CodSeguridad.Length);
            // The next invoice on the same signer takes the next number of the range.
            Assert.Equal(1002, firmador.FirmarFactura(EFacturaDatos.Factura(502)).NumeroLong);

            EfacturaRZ_DataSet ds = EFacturaDatos.Guardado("EFactura1", 501);
            Assert.Single(ds.FEFactura.Rows);
            var cab = ds.FEFactura[0];
            Assert.Equal("R2B#501", cab.FEFacturaIdUnico);
            // Only the day of the 10:30 document date is kept.
            Assert.Equal(new DateTime(2026, 12, 18), cab.FEIDDocFchEmis);
            Assert.Equal(210000000012m, cab.FEEMIRUCEmisor);
            Assert.Equal(1, cab.FEIDDocFmaPago);
            Assert.Equal(2, cab.FERECTipoDocRecep);
            // The client RUT 21000001 is left-padded with zeros to twelve digits.
            Assert.Equal("000021000001", cab.FERECDocRecep);
            Assert.Equal("UY", cab.FERECCodPaisRecep);
            Assert.Equal(11300, cab.FERECCP);
            // Basic rate: 198.189 / 1.22 = 162.45 net, 35.74 tax; minimum: 104.5 / 1.1 = 95 net,
            // 9.5 tax; these sum to 302.69, and adding the non-billable 0.31 gives 303 to pay.
            Assert.Equal(162.45m, cab.FETOTMntNetoIVATasaBasica);
            Assert.Equal(35.74m, cab.FETOTMntIVATasaBasica);
            Assert.Equal(95m, cab.FETOTMntNetoIvaTasaMin);
            Assert.Equal(9.5m, cab.FETOTMntIVATasaMin);
            Assert.Equal(0.31m, cab.FETOTMontoNF);
            Assert.Equal(302.69m, cab.FETOTMntTotal);
            Assert.Equal(303m, cab.FETOTMntPagar);
            // Shirt, book and the rounding line.
            Assert.Equal(3, cab.FETOTCantLinDet);
            Assert.Contains("<POS>3</POS>", cab.FEAdenda);

            var camisa = ds.FEDetalle[0];
            // The item name is trimmed of surrounding spaces.
            Assert.Equal("Camisa", camisa.DETNomItem);
            Assert.Equal(3, camisa.DETIndFact);
            Assert.Equal(198.189m, camisa.DETMontoItem);
            // 244 − 198.189 = 45.811, which is 18.78 percent of 244; the sub-discounts hold the
            // two line percentages and the document percentage.
            Assert.Equal(18.78m, camisa.DETDescuentoPct);
            Assert.Equal(45.811m, camisa.DETDescuentoMonto);
            Assert.Equal(new decimal[] { 10, 5, 5 }, ds.FEDetalleDetSubDescuentos.Rows.Cast<EfacturaRZ_DataSet.FEDetalleDetSubDescuentosRow>().Where(x => x.DETNroLinDet == 1).Select(x => x.DETDescVal));
            // Rate 10 maps to indicator 2, rate 22 to indicator 3.
            Assert.Equal(2, ds.FEDetalle[1].DETIndFact);
            Assert.Equal(104.5m, ds.FEDetalle[1].DETMontoItem);
            Assert.Equal("EFAC-2", ds.FEDetalleDETCodItems[1].DETCod);
            // Without redondeoConIVA the rounding is its own indicator 6 line and also counts as
            // the non-billable amount.
            var redondeo = ds.FEDetalle[2];
            Assert.Equal(6, redondeo.DETIndFact);
            Assert.Equal("REDONDEO POSITIVO", redondeo.DETNomItem);
            Assert.Equal(0.31m, redondeo.DETMontoItem);

            // A client without RUT, identified by another document type; the country name
            // Argentina is stored as AR.
            FacturaSelectionData extranjero = EFacturaDatos.Factura(503);
            extranjero.ClienteRUT = extranjero.NumRegImpositivo = null;
            extranjero.ClienteTipoDocIdentidad = "DNI";
            extranjero.ClienteNroDocumento = "30123456";
            extranjero.ClienteFullDireccion.Pais = "Argentina";
            firmador.FirmarFactura(extranjero);
            Assert.Equal("AR", EFacturaDatos.Guardado("EFactura1", 503).FEFactura[0].FERECCodPaisRecep);
        }

        [Fact]
        public void ElRedondeoConIVAVaEnUnaLineaGravadaYNoComoMontoNoFacturable()
        {
            FacturaSelectionData factura = EFacturaDatos.Factura(511);
            factura.Redondeo = -0.2m;
            factura.TotalFinalIVAIncl = 109.8m;
            EFacturaDatos.Firmador("EFactura11", redondeoConIVA: true).FirmarFactura(factura);

            EfacturaRZ_DataSet ds = EFacturaDatos.Guardado("EFactura11", 511);
            // With redondeoConIVA the −0.2 is a basic-rate line of quantity −1, so the
            // non-billable amount stays 0 and the total becomes 110 − 0.2 = 109.8.
            Assert.Equal(0m, ds.FEFactura[0].FETOTMontoNF);
            Assert.Equal(109.8m, ds.FEFactura[0].FETOTMntTotal);
            var redondeo = ds.FEDetalle[1];
            Assert.Equal(3, redondeo.DETIndFact);
            Assert.Equal(-1m, redondeo.DETCantidad);
            Assert.Equal(-0.2m, redondeo.DETMontoItem);
        }

        [Fact]
        public void UnaDevolucionReferenciaLaFacturaQueAnulaOEsGlobalSiNoLaTiene()
        {
            EFactura firmador = EFacturaDatos.Firmador("EFactura2");
            FacturaSelectionData devolucion = EFacturaDatos.Factura(521);
            // Returning a type 111 invoice signs as 112 and references it by type, series, number
            // and the day of its date.
            devolucion.TipoDocumentoEsDevolucion = true;
            devolucion.FacturaAnulacion = new FacturaSelectionData { TipoDocCFE = 111, SerieInterna = "A", NumeroInterno = 1001, FechaDocumento = new DateTime(2026, 12, 1, 9, 0, 0) };
            Assert.Equal(112, firmador.FirmarFactura(devolucion).TipoCFE);
            var referencia = EFacturaDatos.Guardado("EFactura2", 521).FEReferencia.Rows.Cast<EfacturaRZ_DataSet.FEReferenciaRow>().Single();
            Assert.Equal(111, referencia.REFTpoDocRef);
            Assert.Equal("A", referencia.REFSerie);
            Assert.Equal(1001, referencia.REFNroCFERef);
            Assert.Equal(new DateTime(2026, 12, 1), referencia.REFFechaCFEref);
            Assert.True(referencia.IsNull("REFIndGlobal"));

            // A return with no cancelled invoice gets a global reference with no referenced
            // document type.
            FacturaSelectionData sinReferencia = EFacturaDatos.Factura(522);
            sinReferencia.TipoDocumentoEsDevolucion = true;
            firmador.FirmarFactura(sinReferencia);
            var global = EFacturaDatos.Guardado("EFactura2", 522).FEReferencia[0];
            Assert.Equal(1, global.REFIndGlobal);
            Assert.True(global.IsNull("REFTpoDocRef"));
        }

        [Fact]
        public void FirmaUnRemitoAUnClienteYUnTrasladoEntreSucursales()
        {
            EFactura firmador = EFacturaDatos.Firmador("EFactura3");
            // Delivery notes use type 181, whose own range also starts at 1001.
            RetornoFirmaFactura firma = firmador.FirmarFactura(EFacturaDatos.Remito(531));
            Assert.Equal(181, firma.TipoCFE);
            Assert.Equal(1001, firma.NumeroLong);
            EfacturaRZ_DataSet ds = EFacturaDatos.Guardado("EFactura3", 531);
            var cab = ds.FEFactura[0];
            // Without a destination branch: transfer type 1 to the client; the missing state is
            // stored as SIN DATOS and the description goes to the addendum.
            Assert.Equal(1, cab.FEIDDocTipoTraslado);
            Assert.Equal("000021000001", cab.FERECDocRecep);
            Assert.Equal("EFactura Cliente SA", cab.FERECRznSocRecep);
            Assert.Equal("SIN DATOS", cab.FERECDeptoRecep);
            Assert.Equal(2, cab.FETOTCantLinDet);
            Assert.Contains("Entregar de mañana", cab.FEAdenda);
            // Detail names come from the product code, item codes from the SKU.
            Assert.Equal(new[] { "EFAC-P1", "EFAC-P2" }, ds.FEDetalle.Rows.Cast<EfacturaRZ_DataSet.FEDetalleRow>().Select(x => x.DETNomItem));
            Assert.Equal(3m, ds.FEDetalle[0].DETCantidad);
            Assert.Equal("EFAC-1", ds.FEDetalleDETCodItems[0].DETCod);

            RemitoSelectionData traslado = EFacturaDatos.Remito(532);
            // A destination branch makes it transfer type 2 with the issuing company as receiver,
            // its RUT without the branch value's leading zero.
            traslado.SucursalDestino = "EFactura Norte";
            firmador.FirmarFactura(traslado);
            cab = EFacturaDatos.Guardado("EFactura3", 532).FEFactura[0];
            Assert.Equal(2, cab.FEIDDocTipoTraslado);
            Assert.Equal("210000000012", cab.FERECDocRecep);
            Assert.Equal("EFactura SA", cab.FERECRznSocRecep);
        }

        [Fact]
        public void ElEstadoDelCFEFirmadoYSuEliminacion()
        {
            EFactura firmador = EFacturaDatos.Firmador("EFactura4");
            // Status is null before signing; deleting with false leaves it Eliminado, deleting
            // with true removes it so status is null again.
            Assert.Null(firmador.GetEstadoFactura(541));
            firmador.FirmarFactura(EFacturaDatos.Factura(541));
            Assert.Equal(EstadoCFE.Firmado, firmador.GetEstadoFactura(541));
            firmador.DeleteFactura(541, false);
            Assert.Equal(EstadoCFE.Eliminado, firmador.GetEstadoFactura(541));
            firmador.DeleteFactura(541, true);
            Assert.Null(firmador.GetEstadoFactura(541));
        }

        [Fact]
        public void NoFirmaSinDatosDeExportacionRUTNumericoTasaConocidaTipoDeDocumentoOCAE()
        {
            EFactura firmador = EFacturaDatos.Firmador("EFactura5");

            // The same export document is reused: first it fails for missing transport, then, with
            // transport and sale mode set, for lack of a type 121 CAE.
            FacturaSelectionData exportacion = EFacturaDatos.Factura(551);
            exportacion.TipoDocumentoModo = ModoTipoDocumento.Exportación;
            exportacion.ExpoClausulaVenta = "fob";
            Assert.Contains("Vía de Transporte", Assert.Throws<BusinessException>(() => firmador.FirmarFactura(exportacion)).Message);

            FacturaSelectionData rut = EFacturaDatos.Factura(552);
            // The space makes the RUT non-numeric.
            rut.NroRegImpositivoSucursal = "21 0000000012";
            Assert.Contains("No es posible convertir el RUT 21 0000000012", Assert.Throws<BusinessException>(() => firmador.FirmarFactura(rut)).Message);

            FacturaSelectionData tasa = EFacturaDatos.Factura(553);
            tasa.Lineas[0].Impuesto = 18;
            Assert.Equal("No se encontró el Mapeo de Tasa para la Tasa 18", Assert.Throws<BusinessException>(() => firmador.FirmarFactura(tasa)).Message);

            // A document that is neither invoice nor delivery note is a programming error rather
            // than a business error.
            Assert.Throws<ErrorDeProgramacionException>(() => firmador.FirmarFactura(new ValeDePrueba { ID = 554 }));

            exportacion.ExpoViaTransporte = 1;
            exportacion.ExpoModoVenta = 1;
            Assert.Contains("No hay un CAE vigente para el tipo de CFE 121", Assert.Throws<BusinessException>(() => firmador.FirmarFactura(exportacion)).Message);
        }

        [Fact]
        public void UnaLineaDeValeVaPorSuTotalSinDescuento()
        {
            FacturaSelectionData factura = EFacturaDatos.Factura(571);
            factura.DescuentoTotalPorcentajeSinConsiderarVales = 5;
            factura.Lineas.Add(new Linea { CodigoSKU = "EFAC-V", TextoLinea = "Vale", Cantidad = 1, PrecioUnitarioImpuestoInc = 100, Impuesto = 22, TotalLinea = 100, IsValeAutoGenerado = true });
            EFactura firmador = EFacturaDatos.Firmador("EFactura7");
            firmador.FirmarFactura(factura);
            EfacturaRZ_DataSet ds = EFacturaDatos.Guardado("EFactura7", 571);
            Assert.Equal(100m, ds.FEDetalle[1].DETMontoItem);
            Assert.Equal(0m, ds.FEDetalle[1].DETDescuentoPct);
        }
    }
}
