/*
 * Builds the shared fixtures for the e-invoice tests: a signer on a named Efactura database that
 * is first given CAE ranges, a read-back of what was stored for a document, and sample inputs.
 * Tests call Firmador with a database name of their own, sign a sample document, then pass the
 * same name and document id to Guardado to inspect the stored dataset.
 */
using System;
using System.Collections.Generic;
using EFacturaFirmador;
using MileLio.Commons.Utils;
using MileLio.Entities;
using ZaltaRio;

namespace ZaltaRio.Tests
{
    /// <summary>
    /// Documentos de prueba y un firmador con CAE vigentes, cada prueba en su propia base Efactura.
    /// </summary>
    internal static class EFacturaDatos
    {
        /// <summary>
        /// Company id used for the CAE rows, the signer and the read-back, so stored rows and
        /// lookups line up.
        /// </summary>
        public const int Empresa = 7;

        /// <summary>
        /// Registers CAE ranges only for types 101, 102, 111, 112 and 181, then returns a signer on
        /// that database; export type 121 has none, which the failure test relies on.
        /// </summary>
        public static EFactura Firmador(string baseEfactura, bool redondeoConIVA = false)
        {
            string cs = "Data Source=efactura;Initial Catalog=" + baseEfactura;
            // Each range is series A, 1001 to 2000, valid a year from today, with authorization
            // 90000 plus the type (111 gives 90111), so the first document of a type in a fresh
            // database is number 1001.
            foreach (short tipo in new short[] { 101, 102, 111, 112, 181 })
                BaseEfactura.AgregarCAE(cs, new BaseEfactura.CAE { EmpresaId = Empresa, TipoCFE = tipo, Serie = "A", Desde = 1001, Hasta = 2000, NroAutorizacion = 90000 + tipo, Vencimiento = DateTime.Today.AddYears(1) });
            // redondeoConIVA decides whether rounding becomes a taxed detail line or a
            // non-billable amount.
            return new EFactura(Empresa, "efactura@milelio.test", 2, cs, "/opt/firmador", "/opt/instalador", "210000000012", false, false, redondeoConIVA);
        }

        /// <summary>
        /// Uses the same connection string form and company as Firmador.
        /// </summary>
        public static EfacturaRZ_DataSet Guardado(string baseEfactura, long idDocumento)
        {
            return (EfacturaRZ_DataSet)BaseEfactura.Obtener("Data Source=efactura;Initial Catalog=" + baseEfactura, Empresa, idDocumento).Datos;
        }

        /// <summary>
        /// One-line cash invoice of 110, tax included at rate 10, to a client with a RUT; tests
        /// edit it before signing.
        /// </summary>
        public static FacturaSelectionData Factura(long id)
        {
            return new FacturaSelectionData
            {
                ID = id,
                FechaDocumento = new DateTime(2026, 12, 18, 10, 30, 0),
                TipoDocumentoModo = ModoTipoDocumento.Factura,
                NroRegImpositivoSucursal = "210000000012",
                EmpresaNombre = "EFactura SA",
                SucursalNombre = "EFactura Centro",
                SucursalDireccionCalle = "18 de Julio",
                SucursalDireccionNumero = "1000",
                ClienteRUT = "21000001",
                NumRegImpositivo = "21000001",
                ClienteString = "EFactura Cliente SA",
                Direccion = "Rivera 1234",
                ClienteFullDireccion = new Direccion { Ciudad = "Montevideo", Estado = "Montevideo", CodigoPostal = "11300", Pais = "Uruguay" },
                MonedaCodigo = "UYU",
                POSNumero = 3,
                MediosPago = new List<FacturaSelectionData.FacturaMedioPagoSelectionData> { new FacturaSelectionData.FacturaMedioPagoSelectionData { TipoMPago = TipoMPago.Efectivo, Monto = 110 } },
                TotalFinalIVAIncl = 110,
                Lineas = new List<FacturaSelectionData.FacturaLineaSelectionData>
                {
                    new FacturaSelectionData.FacturaLineaSelectionData { CodigoSKU = "EFAC-2", TextoLinea = "Libro", Cantidad = 1, PrecioUnitarioImpuestoInc = 110, Impuesto = 10, TotalLinea = 110 }
                }
            };
        }

        /// <summary>
        /// Two-line delivery note whose branch tax number has a leading zero; adding
        /// SucursalDestino turns it into a branch transfer.
        /// </summary>
        public static RemitoSelectionData Remito(long id)
        {
            return new RemitoSelectionData
            {
                ID = id,
                FechaDocumento = new DateTime(2026, 12, 18),
                TipoDocumentoModo = ModoTipoDocumento.Factura,
                NroRegImpositivoSucursal = "0210000000012",
                EmpresaNombre = "EFactura SA",
                SucursalNombre = "EFactura Centro",
                ClienteRUT = "21000001",
                ClienteEmpresa = "EFactura Cliente SA",
                Direccion = "Rivera 1234",
                DireccionCiudad = "Montevideo",
                DireccionPais = "Uruguay",
                Descripcion = "Entregar de mañana",
                Lineas = new List<RemitoSelectionData.RemitoLineaSelectionData>
                {
                    new RemitoSelectionData.RemitoLineaSelectionData { CodigoProducto = "EFAC-P1", CodigoSKU = "EFAC-1", Cantidad = 3 },
                    new RemitoSelectionData.RemitoLineaSelectionData { CodigoProducto = "EFAC-P2", CodigoSKU = "EFAC-2", Cantidad = 1 }
                }
            };
        }
    }

    /// <summary>
    /// Un documento que no es factura ni remito.
    /// </summary>
    internal class ValeDePrueba : DocumentoSelectionData<Vale>
    {
        /// <summary>
        /// Zero lines and no address; signing it throws ErrorDeProgramacionException.
        /// </summary>
        public override int CantLineas { get { return 0; } }
        public override string ClienteDireccion { get { return null; } }
    }
}
