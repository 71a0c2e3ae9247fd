/*
 * Builds the header and detail rows of EfacturaRZ_DataSet for a RemitoSelectionData document
 * through the same three hooks of EfacturaDataSetGenerator. The header depends on SucursalDestino.
 * Without it the receiver is the client, identified much as in FacturaDataSetGenerator; with it
 * the receiver is the company itself, under the branch's tax number. Detail rows carry only a
 * name, a quantity and an item code, with no prices, taxes, discounts or rounding. The addenda
 * holds only the description.
 */
using System;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using System.Text;
using MileLio.Commons.Utils;


namespace ZaltaRio
{
    internal class RemitoDataSetGenerator : EfacturaDataSetGenerator
    {
        protected override void AddCabezalCustomData(EfacturaRZ_DataSet.FEFacturaRow FEcabezal, IDocumentoSelectionData documento)
        {
            var doc = (MileLio.Entities.RemitoSelectionData)documento;
            // A blank SucursalDestino gives transfer type 1 and a client receiver. A filled one
            // gives type 2 and the branch receiver set in the else block.
            FEcabezal.FEIDDocTipoTraslado = (string.IsNullOrWhiteSpace(doc.SucursalDestino) ? (short)1 : (short)2);
            var EsExportación = (documento.TipoDocumentoModo == ModoTipoDocumento.Exportación) || (documento.TipoDocumentoModo == ModoTipoDocumento.ExportaciónAsimilado); //Exportación || ExportaciónAsimilado
            if (string.IsNullOrWhiteSpace(doc.SucursalDestino))
            {
                // Type 2 is chosen here from ClienteRUT rather than from a separate tax
                // registration number. As with invoices, the padded RUT is written back into the
                // document.
                if (!doc.ClienteRUT.IsNullOrWhiteSpace() && !EsExportación)
                    FEcabezal.FERECTipoDocRecep = 2; //RUC
                else if (doc.ClienteTipoDocIdentidad != null)
                    FEcabezal.FERECTipoDocRecep = doc.ClienteTipoDocIdentidad.ToUpper().Equals("CI-UY") ? (short)3 : (short)4;
                else if (EsExportación)
                    FEcabezal.FERECTipoDocRecep = 4; //Otro

                if (!FEcabezal.IsFERECTipoDocRecepNull() && FEcabezal.FERECTipoDocRecep == 2) //Agrego 0 a la izquierda porque la compu de la DGI completa esos 0 a la izquierda a los que faltan.
                    doc.ClienteRUT = doc.ClienteRUT.PadLeft(12, '0');

                FEcabezal.FERECDocRecep = doc.ClienteRUT.IsNullOrWhiteSpace() ? doc.ClienteNroDocumentoAsNumber : doc.ClienteRUT; //En Remitos de Exportacion, pueden no tener RUT
                if (EsExportación && ((FEcabezal.IsFERECDocRecepNull()) || (FEcabezal.FERECDocRecep.IsNullOrWhiteSpace()))) //En exportaciones sin documento se usa el codigo del cliente
                    FEcabezal.FERECDocRecep = doc.ClienteMayCodigo;
                // With a RUT the business name is the company. Otherwise it is the first and last
                // name joined by a space, except that exports prefer the company when it is not
                // blank.
                if (!doc.ClienteRUT.IsNullOrWhiteSpace())
                    FEcabezal.FERECRznSocRecep = doc.ClienteEmpresa;
                else
                    if (EsExportación)
                        FEcabezal.FERECRznSocRecep = (doc.ClienteEmpresa.IsNullOrWhiteSpace() ? doc.ClienteNombre + " " + doc.ClienteApellido : doc.ClienteEmpresa);
                    else
                        FEcabezal.FERECRznSocRecep = doc.ClienteNombre + " " + doc.ClienteApellido;
            }
            else
            {
                FEcabezal.FERECTipoDocRecep = 2;
                // decimal.Parse drops leading zeros, so "000211234560" becomes "211234560". A
                // non-numeric value throws FormatException.
                FEcabezal.FERECDocRecep = decimal.Parse(documento.NroRegImpositivoSucursal).ToString(); //Sin ceros de relleno
                FEcabezal.FERECRznSocRecep = doc.EmpresaNombre;
            }
            // Address, city, department, postal code and country here come from Direccion and its
            // parts, not from the client's own address.
            FEcabezal.FERECDirRecep = doc.Direccion.LimitMaxLength(70); //altMaxLength porque sino rompe, y tampoco la dejo en NULL porq lo exige la DGI
            if (EsExportación && doc.Direccion.IsNullOrWhiteSpace())
                throw new BusinessException("Debe indicar la dirección del Cliente para remitos de Exportación.");

            if (!FEcabezal.IsFERECTipoDocRecepNull())
            {
                if (FEcabezal.FERECTipoDocRecep == (short)2 || FEcabezal.FERECTipoDocRecep == (short)3)
                    FEcabezal.FERECCodPaisRecep = "UY";
                else
                    FEcabezal.FERECCodPaisRecep = "99";
            }

            // City and department fall back to SIN DATOS, and a postal code that fails to parse
            // leaves FERECCP unset.
            if (doc.Direccion.IsNotNullOrWhiteSpace())
            {
                FEcabezal.FERECCiudadRecep = doc.DireccionCiudad.IsNullOrWhiteSpace() ? "SIN DATOS" : doc.DireccionCiudad;
                FEcabezal.FERECDeptoRecep = doc.DireccionEstado.IsNullOrWhiteSpace() ? "SIN DATOS" : doc.DireccionEstado;
                if (doc.DireccionCP.IsNotNullOrWhiteSpace())
                {
                    try { FEcabezal.FERECCP = Int32.Parse(doc.DireccionCP); }
                    catch { }
                }
                // An address country replaces only an unset code or 99, so UY from types 2 and 3
                // is kept.
                if (!FEcabezal.IsFERECTipoDocRecepNull() && doc.DireccionPais.IsNotNullOrWhiteSpace())
                {
                    if (FEcabezal.IsFERECCodPaisRecepNull() || FEcabezal.FERECCodPaisRecep == "99")
                        FEcabezal.FERECCodPaisRecep = EFactura.GetCodigoPais(doc.DireccionPais);
                    FEcabezal.FERECPaisRecep = doc.DireccionPais.LimitMaxLength(30);
                }
            }

            // This fill-in is keyed off ClienteDireccion, while the block above used Direccion.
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
        /// Adds one detail row and one code row per line and returns the number of the last line.
        /// No rounding row is added.
        /// </summary>
        protected override short AddLineasDetalle(EfacturaRZ_DataSet ds, IDocumentoSelectionData documento, long FECabId, DateTime FEFechaAlta, int EmpresaId)
        {
            var doc = (MileLio.Entities.RemitoSelectionData)documento;
            short DETNroLinDet = 0;

            EfacturaRZ_DataSet.FEDetalleRow nuevoRenglonDetalle;
            EfacturaRZ_DataSet.FEDetalleDETCodItemsRow nuevoRenglonDetalleCodigos;
            // Without grouping this uses Lineas.
            var EnviarLineas = EnviarLineasResumidas ? doc.LineasRealesAgrupadasPorProducto : doc.Lineas;

            foreach (IRemitoLinea factLinea in EnviarLineas) //Detalles o Items del Remito
            {
                DETNroLinDet++;

                nuevoRenglonDetalle = ds.FEDetalle.NewFEDetalleRow();
                nuevoRenglonDetalle.FECabId = FECabId;
                nuevoRenglonDetalle.FEFechaAlta = FEFechaAlta;
                nuevoRenglonDetalle.EmpresaId = EmpresaId;

                nuevoRenglonDetalle.DETNroLinDet = DETNroLinDet;

                // Only returns set DETIndFact, to 8; other rows leave it unassigned.
                if (documento.TipoDocumentoEsDevolucion)
                    nuevoRenglonDetalle.DETIndFact = (short)8;
                // The item name comes from the product code, trimmed and cut to 80 characters.
                nuevoRenglonDetalle.DETNomItem = factLinea.CodigoProducto.Trim().LimitMaxLength(80);
                nuevoRenglonDetalle.DETCantidad = (decimal)factLinea.Cantidad;
                nuevoRenglonDetalle.DETUniMed = "EA";

                ds.FEDetalle.AddFEDetalleRow(nuevoRenglonDetalle);

                nuevoRenglonDetalleCodigos = ds.FEDetalleDETCodItems.NewFEDetalleDETCodItemsRow();
                nuevoRenglonDetalleCodigos.FECabId = FECabId;
                nuevoRenglonDetalleCodigos.FEFechaAlta = FEFechaAlta;
                nuevoRenglonDetalleCodigos.EmpresaId = EmpresaId;

                nuevoRenglonDetalleCodigos.DETNroLinDet = DETNroLinDet;
                nuevoRenglonDetalleCodigos.DETCodItemId = 1; //Sólo se va a dar un código de ítem por Línea
                nuevoRenglonDetalleCodigos.DETTpoCod = "INT1";
                nuevoRenglonDetalleCodigos.DETCod = factLinea.CodigoSKU;

                ds.FEDetalleDETCodItems.AddFEDetalleDETCodItemsRow(nuevoRenglonDetalleCodigos);
            }



            return DETNroLinDet;
        }

        /// <summary>
        /// The addenda holds only the description as Observaciones, and is empty when there is
        /// none.
        /// </summary>
        protected override string GenerarAdenda(IDocumentoSelectionData documento)
        {
            var doc = (MileLio.Entities.RemitoSelectionData)documento;
            var xml = new StringBuilder();
            if (!doc.Descripcion.IsNullOrWhiteSpace())
                xml.AppendLine("<Observaciones>" + doc.Descripcion + "</Observaciones>" + Environment.NewLine);

            // Every & becomes -, in the description as well.
            xml.Replace('&', '-'); //ANTES DE RETORNAR, reemplazo todos los " & " por " - " porque rompe la DGI
            return xml.ToString();
        }
    }
}
