/*
 * Supplies the Entity Framework with a precompiled Entity SQL view for the store extent
 * VW_Facturas_Compra, which the EntityViewContainer base class passes to the framework. GetView517
 * builds the query text from fixed-size fragments and returns it keyed by the extent's full name.
 * The query reads every property of the MileLioEntities.VWFacturasCompra entity set in an inner
 * projection that renames each property to a bracketed dotted alias. An outer SELECT VALUE then
 * passes those aliases, in order, to the constructor of the store type. No state is shared between
 * calls, and each call builds a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key names the store extent and whose value is the Entity SQL that
        /// expresses that extent's rows as a projection over the conceptual entity set. It takes no
        /// input and has no side effects, so every call yields equal text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView517()
        {
            // The initial capacity only preallocates the buffer. If the appended text is longer,
            // StringBuilder grows the buffer anyway, so editing the query never requires changing
            // this number. A capacity at or above the final length avoids reallocation.
            System.Text.StringBuilder inputViewBldr = new System.Text.StringBuilder(10258);
            // Fragments are cut at fixed widths, often in the middle of an identifier, as with
            // Stor followed by e.VW_Facturas_Compra. Only the full concatenation is meaningful, so
            // edit whole names across fragment boundaries. The CRLFs and indentation are plain
            // whitespace to the Entity SQL parser. The outer query builds one
            // MileLioModel.Store.VW_Facturas_Compra instance per row of T1.
            inputViewBldr.Append("\r\n    SELECT VALUE -- Constructing VW_Facturas_Compra\r\n        [MileLioModel.Stor");
            // Constructor arguments are positional, so the n-th T1 column listed fills the n-th
            // property of the store type. Inserting, dropping or reordering a column here without
            // matching the store type's property order can shift every later value into the wrong
            // property or fail type checking.
            inputViewBldr.Append("e.VW_Facturas_Compra](T1.[VW_Facturas_Compra.IDDocumento], T1.[VW_Facturas_Compr");
            inputViewBldr.Append("a.VersionApp], T1.[VW_Facturas_Compra.IDCliente], T1.[VW_Facturas_Compra.EmisorD");
            inputViewBldr.Append("ireccion], T1.[VW_Facturas_Compra.EmisorEmpresa], T1.[VW_Facturas_Compra.EmisorN");
            inputViewBldr.Append("umRegImpositivo], T1.[VW_Facturas_Compra.IDProveedor], T1.[VW_Facturas_Compra.Pr");
            inputViewBldr.Append("oveedorNombre], T1.[VW_Facturas_Compra.ProveedorCodigo], T1.[VW_Facturas_Compra.");
            inputViewBldr.Append("FechaImpresion], T1.[VW_Facturas_Compra.FechaDocumento], T1.[VW_Facturas_Compra.");
            inputViewBldr.Append("IDMoneda], T1.[VW_Facturas_Compra.SerieInterna], T1.[VW_Facturas_Compra.NumeroIn");
            inputViewBldr.Append("terno], T1.[VW_Facturas_Compra.IDSucursal], T1.[VW_Facturas_Compra.SucursalNombr");
            inputViewBldr.Append("e], T1.[VW_Facturas_Compra.IDPOS], T1.[VW_Facturas_Compra.IDCajaAcumula], T1.[VW");
            inputViewBldr.Append("_Facturas_Compra.CajaAcumulaNombre], T1.[VW_Facturas_Compra.IDTipoDocumento], T1");
            // Header discounts and amounts follow. Each one is passed through unchanged and the
            // view does no arithmetic, so totals such as TotalFinalIVAInc are whatever the entity
            // set already holds.
            inputViewBldr.Append(".[VW_Facturas_Compra.Descuento1], T1.[VW_Facturas_Compra.Descuento2], T1.[VW_Fac");
            inputViewBldr.Append("turas_Compra.Descuento3], T1.[VW_Facturas_Compra.DescuentoTotalPorcentaje], T1.[");
            inputViewBldr.Append("VW_Facturas_Compra.Monto], T1.[VW_Facturas_Compra.TotalImpuestos], T1.[VW_Factur");
            inputViewBldr.Append("as_Compra.TotalDescuentosIVAInc], T1.[VW_Facturas_Compra.TotalFinalIVAInc], T1.[");
            inputViewBldr.Append("VW_Facturas_Compra.ImportePendiente], T1.[VW_Facturas_Compra.Redondeo], T1.[VW_F");
            inputViewBldr.Append("acturas_Compra.Recargo], T1.[VW_Facturas_Compra.UltimaReimpresion], T1.[VW_Factu");
            inputViewBldr.Append("ras_Compra.Observaciones], T1.[VW_Facturas_Compra.OrdenCompraCliente], T1.[VW_Fa");
            inputViewBldr.Append("cturas_Compra.EmpresaNombre], T1.[VW_Facturas_Compra.NroRegImpositivoSucursal], ");
            inputViewBldr.Append("T1.[VW_Facturas_Compra.ID_EMPRESA], T1.[VW_Facturas_Compra.EmpresaNroRegistroImp");
            inputViewBldr.Append("ositivo], T1.[VW_Facturas_Compra.SucursalTelefono1], T1.[VW_Facturas_Compra.Sucu");
            inputViewBldr.Append("rsalTelefono2], T1.[VW_Facturas_Compra.SucursalCodigoValidacionTC], T1.[VW_Factu");
            inputViewBldr.Append("ras_Compra.CajeroNombre], T1.[VW_Facturas_Compra.CajeroNumero], T1.[VW_Facturas_");
            inputViewBldr.Append("Compra.CajeroApellido], T1.[VW_Facturas_Compra.POSNumero], T1.[VW_Facturas_Compr");
            inputViewBldr.Append("a.FacturaAnulacionSerieInterna], T1.[VW_Facturas_Compra.FacturaAnulacionNumeroIn");
            inputViewBldr.Append("terno], T1.[VW_Facturas_Compra.ValorCotizacion], T1.[VW_Facturas_Compra.IDArqueo");
            // From IDFacturaLinea onward the arguments carry line item fields. Payment method
            // fields start at MedioPagoID and payment term fields at TerminoPagoIDTerminoPago. All
            // of them sit in one flat store type with no nested or related entities.
            inputViewBldr.Append("Apertura], T1.[VW_Facturas_Compra.IDFacturaLinea], T1.[VW_Facturas_Compra.Linea");
            inputViewBldr.Append("SKUEmpresa], T1.[VW_Facturas_Compra.LineaCantidad], T1.[VW_Facturas_Compra.Linea");
            // LineaSKUEmpersaCodigoBarras is used with this exact spelling in the outer argument,
            // the inner alias and the entity property. The alias must read the same in both
            // queries, and the T. side must match the entity type's property name, or the query
            // fails to resolve.
            inputViewBldr.Append("SKUEmpresaCalidadNombre], T1.[VW_Facturas_Compra.LineaSKUEmpersaCodigoBarras], T1");
            inputViewBldr.Append(".[VW_Facturas_Compra.LineaProductoCodigoInterno], T1.[VW_Facturas_Compra.LineaPr");
            // LienaTalleValor1 to LienaTalleValor3 follow the same rule: the names stand as
            // written, and renaming one side alone breaks the link between the inner alias and the
            // outer argument.
            inputViewBldr.Append("oductoNombre], T1.[VW_Facturas_Compra.LienaTalleValor1], T1.[VW_Facturas_Compra.");
            inputViewBldr.Append("LienaTalleValor2], T1.[VW_Facturas_Compra.LienaTalleValor3], T1.[VW_Facturas_Com");
            inputViewBldr.Append("pra.TotalLinea], T1.[VW_Facturas_Compra.TextoLinea], T1.[VW_Facturas_Compra.Line");
            inputViewBldr.Append("aTextoLote], T1.[VW_Facturas_Compra.LineaComentario], T1.[VW_Facturas_Compra.Lin");
            inputViewBldr.Append("eaPrecioUnitario], T1.[VW_Facturas_Compra.LineaDescuento1], T1.[VW_Facturas_Comp");
            inputViewBldr.Append("ra.LineaDescuento2], T1.[VW_Facturas_Compra.LineaDescuento3], T1.[VW_Facturas_Co");
            inputViewBldr.Append("mpra.LineaCambiarPrecio], T1.[VW_Facturas_Compra.LineaCambiarDescripcion], T1.[V");
            // The MedioPago columns describe a payment. The TC-prefixed ones
            // (MedioPagoTCNroTarjetaCredito through MedioPagoTCEsDebito) are passed through like
            // the rest, with no masking or conversion in this view.
            inputViewBldr.Append("W_Facturas_Compra.LineaImpuesto], T1.[VW_Facturas_Compra.MedioPagoID], T1.[VW_Fa");
            inputViewBldr.Append("cturas_Compra.MedioPagoTipo], T1.[VW_Facturas_Compra.MedioPagoTipoNombre], T1.[V");
            inputViewBldr.Append("W_Facturas_Compra.MedioPagoIDMoneda], T1.[VW_Facturas_Compra.MedioPagoMonto], T1");
            inputViewBldr.Append(".[VW_Facturas_Compra.MedioPagoDescripcion], T1.[VW_Facturas_Compra.MedioPagoTCNr");
            inputViewBldr.Append("oTarjetaCredito], T1.[VW_Facturas_Compra.MedioPagoTCTitularTarjeta], T1.[VW_Fact");
            inputViewBldr.Append("uras_Compra.MedioPagoTCCodigoTarjeta], T1.[VW_Facturas_Compra.MedioPagoTCNombreT");
            inputViewBldr.Append("arjeta], T1.[VW_Facturas_Compra.MedioPagoValorCotizacion], T1.[VW_Facturas_Compr");
            // TerminoPago columns are the last constructor arguments. Adding a store property
            // after them means appending both an argument here and a matching alias in the inner
            // SELECT.
            inputViewBldr.Append("a.MedioPagoTCEsDebito], T1.[VW_Facturas_Compra.TerminoPagoIDTerminoPago], T1.[VW");
            inputViewBldr.Append("_Facturas_Compra.TerminoPagoTerminoPagoCodigo], T1.[VW_Facturas_Compra.TerminoPa");
            // The constructor call closes here and FROM opens a nested query. Its aliases contain
            // a dot inside brackets, so [VW_Facturas_Compra.IDDocumento] is a single column name
            // and not a member access, and the outer query reads it back by that exact bracketed
            // name.
            inputViewBldr.Append("goTerminoPagoNombre])\r\n    FROM (\r\n        SELECT \r\n            T.IDDocumento AS");
            // Each inner column takes entity property T.X and renames it VW_Facturas_Compra.X. For
            // example, T.IDDocumento becomes [VW_Facturas_Compra.IDDocumento], which the outer
            // query passes as the first constructor argument.
            inputViewBldr.Append(" [VW_Facturas_Compra.IDDocumento], \r\n            T.VersionApp AS [VW_Facturas_Co");
            inputViewBldr.Append("mpra.VersionApp], \r\n            T.IDCliente AS [VW_Facturas_Compra.IDCliente], \r");
            inputViewBldr.Append("\n            T.EmisorDireccion AS [VW_Facturas_Compra.EmisorDireccion], \r\n      ");
            inputViewBldr.Append("      T.EmisorEmpresa AS [VW_Facturas_Compra.EmisorEmpresa], \r\n            T.Emi");
            inputViewBldr.Append("sorNumRegImpositivo AS [VW_Facturas_Compra.EmisorNumRegImpositivo], \r\n          ");
            inputViewBldr.Append("  T.IDProveedor AS [VW_Facturas_Compra.IDProveedor], \r\n            T.ProveedorNo");
            inputViewBldr.Append("mbre AS [VW_Facturas_Compra.ProveedorNombre], \r\n            T.ProveedorCodigo AS");
            inputViewBldr.Append(" [VW_Facturas_Compra.ProveedorCodigo], \r\n            T.FechaImpresion AS [VW_Fac");
            inputViewBldr.Append("turas_Compra.FechaImpresion], \r\n            T.FechaDocumento AS [VW_Facturas_Com");
            inputViewBldr.Append("pra.FechaDocumento], \r\n            T.IDMoneda AS [VW_Facturas_Compra.IDMoneda], ");
            inputViewBldr.Append("\r\n            T.SerieInterna AS [VW_Facturas_Compra.SerieInterna], \r\n           ");
            inputViewBldr.Append(" T.NumeroInterno AS [VW_Facturas_Compra.NumeroInterno], \r\n            T.IDSucurs");
            inputViewBldr.Append("al AS [VW_Facturas_Compra.IDSucursal], \r\n            T.SucursalNombre AS [VW_Fac");
            inputViewBldr.Append("turas_Compra.SucursalNombre], \r\n            T.IDPOS AS [VW_Facturas_Compra.IDPOS");
            inputViewBldr.Append("], \r\n            T.IDCajaAcumula AS [VW_Facturas_Compra.IDCajaAcumula], \r\n      ");
            inputViewBldr.Append("      T.CajaAcumulaNombre AS [VW_Facturas_Compra.CajaAcumulaNombre], \r\n         ");
            inputViewBldr.Append("   T.IDTipoDocumento AS [VW_Facturas_Compra.IDTipoDocumento], \r\n            T.De");
            inputViewBldr.Append("scuento1 AS [VW_Facturas_Compra.Descuento1], \r\n            T.Descuento2 AS [VW_F");
            inputViewBldr.Append("acturas_Compra.Descuento2], \r\n            T.Descuento3 AS [VW_Facturas_Compra.De");
            inputViewBldr.Append("scuento3], \r\n            T.DescuentoTotalPorcentaje AS [VW_Facturas_Compra.Descu");
            inputViewBldr.Append("entoTotalPorcentaje], \r\n            T.Monto AS [VW_Facturas_Compra.Monto], \r\n   ");
            inputViewBldr.Append("         T.TotalImpuestos AS [VW_Facturas_Compra.TotalImpuestos], \r\n            ");
            inputViewBldr.Append("T.TotalDescuentosIVAInc AS [VW_Facturas_Compra.TotalDescuentosIVAInc], \r\n       ");
            inputViewBldr.Append("     T.TotalFinalIVAInc AS [VW_Facturas_Compra.TotalFinalIVAInc], \r\n            ");
            inputViewBldr.Append("T.ImportePendiente AS [VW_Facturas_Compra.ImportePendiente], \r\n            T.Red");
            inputViewBldr.Append("ondeo AS [VW_Facturas_Compra.Redondeo], \r\n            T.Recargo AS [VW_Facturas_");
            inputViewBldr.Append("Compra.Recargo], \r\n            T.UltimaReimpresion AS [VW_Facturas_Compra.Ultima");
            inputViewBldr.Append("Reimpresion], \r\n            T.Observaciones AS [VW_Facturas_Compra.Observaciones");
            inputViewBldr.Append("], \r\n            T.OrdenCompraCliente AS [VW_Facturas_Compra.OrdenCompraCliente]");
            inputViewBldr.Append(", \r\n            T.EmpresaNombre AS [VW_Facturas_Compra.EmpresaNombre], \r\n       ");
            inputViewBldr.Append("     T.NroRegImpositivoSucursal AS [VW_Facturas_Compra.NroRegImpositivoSucursal]");
            inputViewBldr.Append(", \r\n            T.ID_EMPRESA AS [VW_Facturas_Compra.ID_EMPRESA], \r\n            T");
            inputViewBldr.Append(".EmpresaNroRegistroImpositivo AS [VW_Facturas_Compra.EmpresaNroRegistroImpositiv");
            inputViewBldr.Append("o], \r\n            T.SucursalTelefono1 AS [VW_Facturas_Compra.SucursalTelefono1],");
            inputViewBldr.Append(" \r\n            T.SucursalTelefono2 AS [VW_Facturas_Compra.SucursalTelefono2], \r\n");
            inputViewBldr.Append("            T.SucursalCodigoValidacionTC AS [VW_Facturas_Compra.SucursalCodigoVa");
            inputViewBldr.Append("lidacionTC], \r\n            T.CajeroNombre AS [VW_Facturas_Compra.CajeroNombre], ");
            inputViewBldr.Append("\r\n            T.CajeroNumero AS [VW_Facturas_Compra.CajeroNumero], \r\n           ");
            inputViewBldr.Append(" T.CajeroApellido AS [VW_Facturas_Compra.CajeroApellido], \r\n            T.POSNum");
            inputViewBldr.Append("ero AS [VW_Facturas_Compra.POSNumero], \r\n            T.FacturaAnulacionSerieInte");
            inputViewBldr.Append("rna AS [VW_Facturas_Compra.FacturaAnulacionSerieInterna], \r\n            T.Factur");
            inputViewBldr.Append("aAnulacionNumeroInterno AS [VW_Facturas_Compra.FacturaAnulacionNumeroInterno], \r");
            inputViewBldr.Append("\n            T.ValorCotizacion AS [VW_Facturas_Compra.ValorCotizacion], \r\n      ");
            inputViewBldr.Append("      T.IDArqueoApertura AS [VW_Facturas_Compra.IDArqueoApertura], \r\n           ");
            inputViewBldr.Append(" T.IDFacturaLinea AS [VW_Facturas_Compra.IDFacturaLinea], \r\n            T.LineaS");
            inputViewBldr.Append("KUEmpresa AS [VW_Facturas_Compra.LineaSKUEmpresa], \r\n            T.LineaCantidad");
            inputViewBldr.Append(" AS [VW_Facturas_Compra.LineaCantidad], \r\n            T.LineaSKUEmpresaCalidadNo");
            inputViewBldr.Append("mbre AS [VW_Facturas_Compra.LineaSKUEmpresaCalidadNombre], \r\n            T.Linea");
            inputViewBldr.Append("SKUEmpersaCodigoBarras AS [VW_Facturas_Compra.LineaSKUEmpersaCodigoBarras], \r\n  ");
            inputViewBldr.Append("          T.LineaProductoCodigoInterno AS [VW_Facturas_Compra.LineaProductoCodig");
            inputViewBldr.Append("oInterno], \r\n            T.LineaProductoNombre AS [VW_Facturas_Compra.LineaProdu");
            inputViewBldr.Append("ctoNombre], \r\n            T.LienaTalleValor1 AS [VW_Facturas_Compra.LienaTalleVa");
            inputViewBldr.Append("lor1], \r\n            T.LienaTalleValor2 AS [VW_Facturas_Compra.LienaTalleValor2]");
            inputViewBldr.Append(", \r\n            T.LienaTalleValor3 AS [VW_Facturas_Compra.LienaTalleValor3], \r\n ");
            inputViewBldr.Append("           T.TotalLinea AS [VW_Facturas_Compra.TotalLinea], \r\n            T.Text");
            inputViewBldr.Append("oLinea AS [VW_Facturas_Compra.TextoLinea], \r\n            T.LineaTextoLote AS [VW");
            inputViewBldr.Append("_Facturas_Compra.LineaTextoLote], \r\n            T.LineaComentario AS [VW_Factura");
            inputViewBldr.Append("s_Compra.LineaComentario], \r\n            T.LineaPrecioUnitario AS [VW_Facturas_C");
            inputViewBldr.Append("ompra.LineaPrecioUnitario], \r\n            T.LineaDescuento1 AS [VW_Facturas_Comp");
            inputViewBldr.Append("ra.LineaDescuento1], \r\n            T.LineaDescuento2 AS [VW_Facturas_Compra.Line");
            inputViewBldr.Append("aDescuento2], \r\n            T.LineaDescuento3 AS [VW_Facturas_Compra.LineaDescue");
            inputViewBldr.Append("nto3], \r\n            T.LineaCambiarPrecio AS [VW_Facturas_Compra.LineaCambiarPre");
            inputViewBldr.Append("cio], \r\n            T.LineaCambiarDescripcion AS [VW_Facturas_Compra.LineaCambia");
            inputViewBldr.Append("rDescripcion], \r\n            T.LineaImpuesto AS [VW_Facturas_Compra.LineaImpuest");
            inputViewBldr.Append("o], \r\n            T.MedioPagoID AS [VW_Facturas_Compra.MedioPagoID], \r\n         ");
            // The entity property here is tMedioPagoTipo, while the alias and the store-side
            // argument use MedioPagoTipo. This is the only column whose source name differs from
            // its alias, so renaming the entity property changes only the T. side.
            inputViewBldr.Append("   T.tMedioPagoTipo AS [VW_Facturas_Compra.MedioPagoTipo], \r\n            T.Medio");
            inputViewBldr.Append("PagoTipoNombre AS [VW_Facturas_Compra.MedioPagoTipoNombre], \r\n            T.Medi");
            inputViewBldr.Append("oPagoIDMoneda AS [VW_Facturas_Compra.MedioPagoIDMoneda], \r\n            T.MedioPa");
            inputViewBldr.Append("goMonto AS [VW_Facturas_Compra.MedioPagoMonto], \r\n            T.MedioPagoDescrip");
            inputViewBldr.Append("cion AS [VW_Facturas_Compra.MedioPagoDescripcion], \r\n            T.MedioPagoTCNr");
            inputViewBldr.Append("oTarjetaCredito AS [VW_Facturas_Compra.MedioPagoTCNroTarjetaCredito], \r\n        ");
            inputViewBldr.Append("    T.MedioPagoTCTitularTarjeta AS [VW_Facturas_Compra.MedioPagoTCTitularTarjeta");
            inputViewBldr.Append("], \r\n            T.MedioPagoTCCodigoTarjeta AS [VW_Facturas_Compra.MedioPagoTCCo");
            inputViewBldr.Append("digoTarjeta], \r\n            T.MedioPagoTCNombreTarjeta AS [VW_Facturas_Compra.Me");
            inputViewBldr.Append("dioPagoTCNombreTarjeta], \r\n            T.MedioPagoValorCotizacion AS [VW_Factura");
            inputViewBldr.Append("s_Compra.MedioPagoValorCotizacion], \r\n            T.MedioPagoTCEsDebito AS [VW_F");
            inputViewBldr.Append("acturas_Compra.MedioPagoTCEsDebito], \r\n            T.TerminoPagoIDTerminoPago AS");
            inputViewBldr.Append(" [VW_Facturas_Compra.TerminoPagoIDTerminoPago], \r\n            T.TerminoPagoTermi");
            inputViewBldr.Append("noPagoCodigo AS [VW_Facturas_Compra.TerminoPagoTerminoPagoCodigo], \r\n           ");
            inputViewBldr.Append(" T.TerminoPagoTerminoPagoNombre AS [VW_Facturas_Compra.TerminoPagoTerminoPagoNom");
            // Alongside the property columns the projection emits a constant True column named
            // _from0, which the outer constructor lists no argument for. The source is the
            // MileLioEntities.VWFacturasCompra entity set with no WHERE clause, so every entity
            // in the set yields exactly one store row.
            inputViewBldr.Append("bre], \r\n            True AS _from0\r\n        FROM MileLioEntities.VWFacturasCompra");
            // T1 names the nested result that the constructor arguments reference. The text ends
            // here as a complete Entity SQL query expression with no trailing terminator.
            inputViewBldr.Append(" AS T\r\n    ) AS T1");
            // The key joins the store container name and the entity set name with a dot and must
            // match that extent exactly, or the view is not associated with it. The value is the
            // finished query text, rebuilt from the fragments on every call.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.VW_Facturas_Compra", inputViewBldr.ToString());
        }
    }
}
