/*
 * Gives Entity Framework a prebuilt Entity SQL view that maps the VWFacturasCompra entity set onto
 * the store-side VW_Facturas_Compra view. Because the class derives from
 * System.Data.Mapping.EntityViewContainer, Entity Framework can ask it for views instead of
 * working them out from the mapping files at run time. GetView518 builds the query text in a
 * StringBuilder and returns it paired with the entity set name it serves. The query has no joins
 * and no filter: each row of the store view becomes exactly one VWFacturasCompra entity. Its
 * columns cover the invoice header, company, branch and cashier data, the line fields, payment
 * fields and payment terms.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    
    /// <summary>
    /// A class representing mapping between C-Space and S-Space for the entity sets in the container.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer {
        // Methods
        System.Collections.Generic.KeyValuePair<string,string> GetView518() {
// The constructor argument is only the builder's starting capacity. If the query text grows
// longer, the builder enlarges itself, so editing the query never needs this number changed for
// correctness. Keeping the number close to the text length only avoids reallocating while
// appending.
System.Text.StringBuilder builder = new System.Text.StringBuilder(9586);
// The query has two levels. The inner SELECT renames every store column to a VWFacturasCompra_
// alias. The outer SELECT VALUE passes those aliases to the MileLioModel.VWFacturasCompra type
// constructor, and Entity SQL binds constructor arguments by position. So the argument order must
// match the order of the type's properties in the conceptual model. Adding, removing or reordering
// a column therefore means changing both the alias list and the constructor list. Column names
// such as LienaTalleValor1 and LineaSKUEmpersaCodigoBarras must stay spelled exactly as the store
// view has them. MedioPagoTipo is aliased as VWFacturasCompra_tMedioPagoTipo, so the two lists
// must agree on that alias too. ID_EMPRESA gets a dotted alias that must stay in square brackets,
// because Entity SQL would otherwise read the dot as member access.
builder.Append(@"
    SELECT VALUE -- Constructing VWFacturasCompra
        [MileLioModel.VWFacturasCompra](T1.VWFacturasCompra_IDDocumento, T1.VWFacturasCompra_VersionApp, T1.VWFacturasCompra_IDCliente, T1.VWFacturasCompra_EmisorDireccion, T1.VWFacturasCompra_EmisorEmpresa, T1.VWFacturasCompra_EmisorNumRegImpositivo, T1.VWFacturasCompra_ProveedorCodigo, T1.VWFacturasCompra_FechaImpresion, T1.VWFacturasCompra_FechaDocumento, T1.VWFacturasCompra_IDMoneda, T1.VWFacturasCompra_SerieInterna, T1.VWFacturasCompra_NumeroInterno, T1.VWFacturasCompra_IDSucursal, T1.VWFacturasCompra_SucursalNombre, T1.VWFacturasCompra_IDPOS, T1.VWFacturasCompra_CajaAcumulaNombre, T1.VWFacturasCompra_IDTipoDocumento, T1.VWFacturasCompra_Descuento1, T1.VWFacturasCompra_Descuento2, T1.VWFacturasCompra_Descuento3, T1.VWFacturasCompra_DescuentoTotalPorcentaje, T1.VWFacturasCompra_Monto, T1.VWFacturasCompra_TotalImpuestos, T1.VWFacturasCompra_TotalDescuentosIVAInc, T1.VWFacturasCompra_TotalFinalIVAInc, T1.VWFacturasCompra_ImportePendiente, T1.VWFacturasCompra_Redondeo, T1.VWFacturasCompra_Recargo, T1.VWFacturasCompra_UltimaReimpresion, T1.VWFacturasCompra_Observaciones, T1.VWFacturasCompra_OrdenCompraCliente, T1.VWFacturasCompra_EmpresaNombre, T1.VWFacturasCompra_NroRegImpositivoSucursal, T1.[VWFacturasCompra.ID_EMPRESA], T1.VWFacturasCompra_EmpresaNroRegistroImpositivo, T1.VWFacturasCompra_SucursalTelefono1, T1.VWFacturasCompra_SucursalTelefono2, T1.VWFacturasCompra_SucursalCodigoValidacionTC, T1.VWFacturasCompra_CajeroNombre, T1.VWFacturasCompra_CajeroNumero, T1.VWFacturasCompra_CajeroApellido, T1.VWFacturasCompra_POSNumero, T1.VWFacturasCompra_FacturaAnulacionSerieInterna, T1.VWFacturasCompra_FacturaAnulacionNumeroInterno, T1.VWFacturasCompra_ValorCotizacion, T1.VWFacturasCompra_IDArqueoApertura, T1.VWFacturasCompra_IDFacturaLinea, T1.VWFacturasCompra_LineaCantidad, T1.VWFacturasCompra_LineaSKUEmpresaCalidadNombre, T1.VWFacturasCompra_LineaSKUEmpersaCodigoBarras, T1.VWFacturasCompra_LineaProductoCodigoInterno, T1.VWFacturasCompra_LineaProductoNombre, T1.VWFacturasCompra_LienaTalleValor1, T1.VWFacturasCompra_LienaTalleValor2, T1.VWFacturasCompra_LienaTalleValor3, T1.VWFacturasCompra_TotalLinea, T1.VWFacturasCompra_TextoLinea, T1.VWFacturasCompra_LineaTextoLote, T1.VWFacturasCompra_LineaComentario, T1.VWFacturasCompra_LineaPrecioUnitario, T1.VWFacturasCompra_LineaDescuento1, T1.VWFacturasCompra_LineaDescuento2, T1.VWFacturasCompra_LineaDescuento3, T1.VWFacturasCompra_LineaCambiarPrecio, T1.VWFacturasCompra_LineaCambiarDescripcion, T1.VWFacturasCompra_LineaImpuesto, T1.VWFacturasCompra_MedioPagoID, T1.VWFacturasCompra_tMedioPagoTipo, T1.VWFacturasCompra_MedioPagoTipoNombre, T1.VWFacturasCompra_MedioPagoIDMoneda, T1.VWFacturasCompra_MedioPagoMonto, T1.VWFacturasCompra_MedioPagoDescripcion, T1.VWFacturasCompra_MedioPagoTCNroTarjetaCredito, T1.VWFacturasCompra_MedioPagoTCTitularTarjeta, T1.VWFacturasCompra_MedioPagoTCCodigoTarjeta, T1.VWFacturasCompra_MedioPagoTCNombreTarjeta, T1.VWFacturasCompra_MedioPagoValorCotizacion, T1.VWFacturasCompra_MedioPagoTCEsDebito, T1.VWFacturasCompra_TerminoPagoIDTerminoPago, T1.VWFacturasCompra_TerminoPagoTerminoPagoCodigo, T1.VWFacturasCompra_TerminoPagoTerminoPagoNombre, T1.VWFacturasCompra_IDProveedor, T1.VWFacturasCompra_ProveedorNombre, T1.VWFacturasCompra_IDCajaAcumula, T1.VWFacturasCompra_LineaSKUEmpresa)
    FROM (
        SELECT 
            T.IDDocumento AS VWFacturasCompra_IDDocumento, 
            T.VersionApp AS VWFacturasCompra_VersionApp, 
            T.IDCliente AS VWFacturasCompra_IDCliente, 
            T.EmisorDireccion AS VWFacturasCompra_EmisorDireccion, 
            T.EmisorEmpresa AS VWFacturasCompra_EmisorEmpresa, 
            T.EmisorNumRegImpositivo AS VWFacturasCompra_EmisorNumRegImpositivo, 
            T.ProveedorCodigo AS VWFacturasCompra_ProveedorCodigo, 
            T.FechaImpresion AS VWFacturasCompra_FechaImpresion, 
            T.FechaDocumento AS VWFacturasCompra_FechaDocumento, 
            T.IDMoneda AS VWFacturasCompra_IDMoneda, 
            T.SerieInterna AS VWFacturasCompra_SerieInterna, 
            T.NumeroInterno AS VWFacturasCompra_NumeroInterno, 
            T.IDSucursal AS VWFacturasCompra_IDSucursal, 
            T.SucursalNombre AS VWFacturasCompra_SucursalNombre, 
            T.IDPOS AS VWFacturasCompra_IDPOS, 
            T.CajaAcumulaNombre AS VWFacturasCompra_CajaAcumulaNombre, 
            T.IDTipoDocumento AS VWFacturasCompra_IDTipoDocumento, 
            T.Descuento1 AS VWFacturasCompra_Descuento1, 
            T.Descuento2 AS VWFacturasCompra_Descuento2, 
            T.Descuento3 AS VWFacturasCompra_Descuento3, 
            T.DescuentoTotalPorcentaje AS VWFacturasCompra_DescuentoTotalPorcentaje, 
            T.Monto AS VWFacturasCompra_Monto, 
            T.TotalImpuestos AS VWFacturasCompra_TotalImpuestos, 
            T.TotalDescuentosIVAInc AS VWFacturasCompra_TotalDescuentosIVAInc, 
            T.TotalFinalIVAInc AS VWFacturasCompra_TotalFinalIVAInc, 
            T.ImportePendiente AS VWFacturasCompra_ImportePendiente, 
            T.Redondeo AS VWFacturasCompra_Redondeo, 
            T.Recargo AS VWFacturasCompra_Recargo, 
            T.UltimaReimpresion AS VWFacturasCompra_UltimaReimpresion, 
            T.Observaciones AS VWFacturasCompra_Observaciones, 
            T.OrdenCompraCliente AS VWFacturasCompra_OrdenCompraCliente, 
            T.EmpresaNombre AS VWFacturasCompra_EmpresaNombre, 
            T.NroRegImpositivoSucursal AS VWFacturasCompra_NroRegImpositivoSucursal, 
            T.ID_EMPRESA AS [VWFacturasCompra.ID_EMPRESA], 
            T.EmpresaNroRegistroImpositivo AS VWFacturasCompra_EmpresaNroRegistroImpositivo, 
            T.SucursalTelefono1 AS VWFacturasCompra_SucursalTelefono1, 
            T.SucursalTelefono2 AS VWFacturasCompra_SucursalTelefono2, 
            T.SucursalCodigoValidacionTC AS VWFacturasCompra_SucursalCodigoValidacionTC, 
            T.CajeroNombre AS VWFacturasCompra_CajeroNombre, 
            T.CajeroNumero AS VWFacturasCompra_CajeroNumero, 
            T.CajeroApellido AS VWFacturasCompra_CajeroApellido, 
            T.POSNumero AS VWFacturasCompra_POSNumero, 
            T.FacturaAnulacionSerieInterna AS VWFacturasCompra_FacturaAnulacionSerieInterna, 
            T.FacturaAnulacionNumeroInterno AS VWFacturasCompra_FacturaAnulacionNumeroInterno, 
            T.ValorCotizacion AS VWFacturasCompra_ValorCotizacion, 
            T.IDArqueoApertura AS VWFacturasCompra_IDArqueoApertura, 
            T.IDFacturaLinea AS VWFacturasCompra_IDFacturaLinea, 
            T.LineaCantidad AS VWFacturasCompra_LineaCantidad, 
            T.LineaSKUEmpresaCalidadNombre AS VWFacturasCompra_LineaSKUEmpresaCalidadNombre, 
            T.LineaSKUEmpersaCodigoBarras AS VWFacturasCompra_LineaSKUEmpersaCodigoBarras, 
            T.LineaProductoCodigoInterno AS VWFacturasCompra_LineaProductoCodigoInterno, 
            T.LineaProductoNombre AS VWFacturasCompra_LineaProductoNombre, 
            T.LienaTalleValor1 AS VWFacturasCompra_LienaTalleValor1, 
            T.LienaTalleValor2 AS VWFacturasCompra_LienaTalleValor2, 
            T.LienaTalleValor3 AS VWFacturasCompra_LienaTalleValor3, 
            T.TotalLinea AS VWFacturasCompra_TotalLinea, 
            T.TextoLinea AS VWFacturasCompra_TextoLinea, 
            T.LineaTextoLote AS VWFacturasCompra_LineaTextoLote, 
            T.LineaComentario AS VWFacturasCompra_LineaComentario, 
            T.LineaPrecioUnitario AS VWFacturasCompra_LineaPrecioUnitario, 
            T.LineaDescuento1 AS VWFacturasCompra_LineaDescuento1, 
            T.LineaDescuento2 AS VWFacturasCompra_LineaDescuento2, 
            T.LineaDescuento3 AS VWFacturasCompra_LineaDescuento3, 
            T.LineaCambiarPrecio AS VWFacturasCompra_LineaCambiarPrecio, 
            T.LineaCambiarDescripcion AS VWFacturasCompra_LineaCambiarDescripcion, 
            T.LineaImpuesto AS VWFacturasCompra_LineaImpuesto, 
            T.MedioPagoID AS VWFacturasCompra_MedioPagoID, 
            T.MedioPagoTipo AS VWFacturasCompra_tMedioPagoTipo, 
            T.MedioPagoTipoNombre AS VWFacturasCompra_MedioPagoTipoNombre, 
            T.MedioPagoIDMoneda AS VWFacturasCompra_MedioPagoIDMoneda, 
            T.MedioPagoMonto AS VWFacturasCompra_MedioPagoMonto, 
            T.MedioPagoDescripcion AS VWFacturasCompra_MedioPagoDescripcion, 
            T.MedioPagoTCNroTarjetaCredito AS VWFacturasCompra_MedioPagoTCNroTarjetaCredito, 
            T.MedioPagoTCTitularTarjeta AS VWFacturasCompra_MedioPagoTCTitularTarjeta, 
            T.MedioPagoTCCodigoTarjeta AS VWFacturasCompra_MedioPagoTCCodigoTarjeta, 
            T.MedioPagoTCNombreTarjeta AS VWFacturasCompra_MedioPagoTCNombreTarjeta, 
            T.MedioPagoValorCotizacion AS VWFacturasCompra_MedioPagoValorCotizacion, 
            T.MedioPagoTCEsDebito AS VWFacturasCompra_MedioPagoTCEsDebito, 
            T.TerminoPagoIDTerminoPago AS VWFacturasCompra_TerminoPagoIDTerminoPago, 
            T.TerminoPagoTerminoPagoCodigo AS VWFacturasCompra_TerminoPagoTerminoPagoCodigo, 
            T.TerminoPagoTerminoPagoNombre AS VWFacturasCompra_TerminoPagoTerminoPagoNombre, 
            T.IDProveedor AS VWFacturasCompra_IDProveedor, 
            T.ProveedorNombre AS VWFacturasCompra_ProveedorNombre, 
            T.IDCajaAcumula AS VWFacturasCompra_IDCajaAcumula, 
            T.LineaSKUEmpresa AS VWFacturasCompra_LineaSKUEmpresa, 
            True AS _from0
        FROM MileLioModelStoreContainer.VW_Facturas_Compra AS T
    ) AS T1");
// The key is the container-qualified entity set name, and Entity Framework looks the view up by
// it. It must match the container name and set name in the model exactly, or this view is never
// used for that set.
return new System.Collections.Generic.KeyValuePair<string,string>
("MileLioEntities.VWFacturasCompra", builder.ToString());
        }
    }
}
