/*
 * Maps relational tables to conceptual entity and association sets by supplying one Entity SQL
 * view per set. Each private method returns a pair whose key is a container-qualified set name and
 * whose value is the view's query text. The methods share no state and none calls another, so they
 * can run in any order and repeated calls return equal text. Entity views read one store table,
 * rename its columns in an inner SELECT and pass the aliases, in order, to the entity type's
 * constructor. Association views read a two-column link table and wrap each key in CreateRef, so
 * each row becomes a pair of references rather than loaded entities.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
    /// <summary>
    /// Mapping view for entity set MileLioEntities.FacturaCompraLineaSet
    /// </summary>
    private KeyValuePair<string, string> GetView454()
    {
        // The capacity is only a sizing hint for the text appended below. If the view grows past
        // 3315 characters the StringBuilder enlarges itself, so a stale number costs a
        // reallocation but never truncates or corrupts the query.
        StringBuilder builder = new StringBuilder(3315);
        // The leading line break and the indentation are layout only; Entity SQL ignores
        // whitespace, so the spacing can change without changing the view.
        builder.Append("\r\n");
        // The "--" starts an Entity SQL comment that runs to the end of the line, so the trailing
        // \r\n is required. Without it the constructor on the next append would be swallowed by
        // the comment and the query would no longer construct anything.
        builder.Append("    SELECT VALUE -- Constructing FacturaCompraLineaSet\r\n");
        // Entity SQL type constructors take their arguments by position, in the order the entity
        // type declares its properties. Each argument here must therefore sit at the same position
        // as its property; swapping two of them, such as Descuento1 and Descuento2, silently swaps
        // the values loaded into those properties.
        builder.Append("        [MileLioModel.FacturaCompraLinea](T1.FacturaCompraLinea_IDFacturaCompraLin" +
                "ea, T1.FacturaCompraLinea_IDFacturaCompra, T1.FacturaCompraLinea_IDSKUEmpresa, T1." +
                "FacturaCompraLinea_Cantidad, T1.FacturaCompraLinea_Descuento1, T1.FacturaCompraLin" +
                "ea_Descuento2, T1.FacturaCompraLinea_Descuento3, T1.FacturaCompraLinea_PtajeTotalD" +
                "to, T1.FacturaCompraLinea_PrecioUnitarioLista, T1.FacturaCompraLinea_PrecioUnitari" +
                "o, T1.FacturaCompraLinea_Impuesto, T1.FacturaCompraLinea_Comentario, T1.FacturaCom" +
                "praLinea_TextoLinea, T1.FacturaCompraLinea_CodigoEscaneado, T1.FacturaCompraLinea_" +
                "TotalLinea, T1.FacturaCompraLinea_IDUnidadVenta, T1.FacturaCompraLinea_PrecioManual" +
                ", T1.FacturaCompraLinea_TextoLote, T1.FacturaCompraLinea_NroOrdenCompra, T1.Factur" +
                "aCompraLinea_AlertaPrecioEnviada, T1.FacturaCompraLinea_UsrCreacion, T1.FacturaCom" +
                "praLinea_FechaCreacion, T1.FacturaCompraLinea_UsrModificacion, T1.FacturaCompraLin" +
                "ea_FechaModificacion, T1.FacturaCompraLinea_RowVersion, T1.FacturaCompraLinea_Dato" +
                "1, T1.FacturaCompraLinea_Dato2, T1.FacturaCompraLinea_Dato3, T1.FacturaCompraLinea" +
                "_Dato4, T1.FacturaCompraLinea_Dato5, T1.FacturaCompraLinea_Dato6)\r\n");
        // The inner query gives every store column a set-specific alias, and the outer constructor
        // reads only those aliases through T1. Renaming a store column therefore touches just the
        // left side of one line below, while renaming a property touches the alias and its
        // matching constructor argument.
        builder.Append("    FROM (\r\n");
        builder.Append("        SELECT \r\n");
        // The store key ID_Factura_C_Linea is spelled differently from the property it fills,
        // IDFacturaCompraLinea; the alias is the only place the two names meet.
        builder.Append("            T.ID_Factura_C_Linea AS FacturaCompraLinea_IDFacturaCompraLinea, \r\n");
        // ID_Factura_Compra links each line to its parent invoice. Vencimiento and MedioPago rows
        // carry the same column, so all three sets hang off one invoice key.
        builder.Append("            T.ID_Factura_Compra AS FacturaCompraLinea_IDFacturaCompra, \r\n");
        builder.Append("            T.ID_SKU_Empresa AS FacturaCompraLinea_IDSKUEmpresa, \r\n");
        builder.Append("            T.Cantidad AS FacturaCompraLinea_Cantidad, \r\n");
        builder.Append("            T.Descuento1 AS FacturaCompraLinea_Descuento1, \r\n");
        builder.Append("            T.Descuento2 AS FacturaCompraLinea_Descuento2, \r\n");
        builder.Append("            T.Descuento3 AS FacturaCompraLinea_Descuento3, \r\n");
        builder.Append("            T.Ptaje_Total_Dto AS FacturaCompraLinea_PtajeTotalDto, \r\n");
        builder.Append("            T.Precio_Unitario_Lista AS FacturaCompraLinea_PrecioUnitarioLista, \r\n");
        builder.Append("            T.Precio_Unitario AS FacturaCompraLinea_PrecioUnitario, \r\n");
        builder.Append("            T.Impuesto AS FacturaCompraLinea_Impuesto, \r\n");
        builder.Append("            T.Comentario AS FacturaCompraLinea_Comentario, \r\n");
        builder.Append("            T.Texto_Linea AS FacturaCompraLinea_TextoLinea, \r\n");
        builder.Append("            T.Codigo_Escaneado AS FacturaCompraLinea_CodigoEscaneado, \r\n");
        builder.Append("            T.Total_Linea AS FacturaCompraLinea_TotalLinea, \r\n");
        builder.Append("            T.ID_Unidad_Venta AS FacturaCompraLinea_IDUnidadVenta, \r\n");
        builder.Append("            T.Precio_Manual AS FacturaCompraLinea_PrecioManual, \r\n");
        builder.Append("            T.Texto_Lote AS FacturaCompraLinea_TextoLote, \r\n");
        builder.Append("            T.Nro_Orden_Compra AS FacturaCompraLinea_NroOrdenCompra, \r\n");
        // The alias literal is split across two source lines, but the two parts join into one
        // unbroken identifier followed by a comma, so the split has no effect on the query.
        builder.Append("            T.Alerta_Precio_Enviada AS FacturaCompraLinea_AlertaPrecioEnviada" +
                ", \r\n");
        builder.Append("            T.Usr_Creacion AS FacturaCompraLinea_UsrCreacion, \r\n");
        builder.Append("            T.Fecha_Creacion AS FacturaCompraLinea_FechaCreacion, \r\n");
        builder.Append("            T.Usr_Modificacion AS FacturaCompraLinea_UsrModificacion, \r\n");
        builder.Append("            T.Fecha_Modificacion AS FacturaCompraLinea_FechaModificacion, \r" +
                "\n");
        // Row_Version is mapped as a plain column like the others; nothing in this view filters or
        // compares it.
        builder.Append("            T.Row_Version AS FacturaCompraLinea_RowVersion, \r\n");
        // Dato1 through Dato6 are passed through unchanged, and every entity view here ends with
        // the same six columns in the same order.
        builder.Append("            T.Dato1 AS FacturaCompraLinea_Dato1, \r\n");
        builder.Append("            T.Dato2 AS FacturaCompraLinea_Dato2, \r\n");
        builder.Append("            T.Dato3 AS FacturaCompraLinea_Dato3, \r\n");
        builder.Append("            T.Dato4 AS FacturaCompraLinea_Dato4, \r\n");
        builder.Append("            T.Dato5 AS FacturaCompraLinea_Dato5, \r\n");
        builder.Append("            T.Dato6 AS FacturaCompraLinea_Dato6, \r\n");
        // _from0 is a constant flag that the outer constructor never reads. No WHERE clause
        // follows, so every row of the table yields exactly one entity.
        builder.Append("            True AS _from0\r\n");
        // MileLioModelStoreContainer names the store side of the mapping, and
        // C_Factura_Compra_Linea is the single table this set is read from.
        builder.Append("        FROM MileLioModelStoreContainer.C_Factura_Compra_Linea AS T\r\n");
        // No line break is needed after the final alias, because nothing follows it in the query
        // text.
        builder.Append("    ) AS T1");
        // The key pairs the view text with the entity set it defines. The value is built fresh on
        // every call, so callers can keep or alter the returned string without affecting later
        // calls.
        return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.FacturaCompraLineaSet", builder.ToString());
    }
    
    /// <summary>
    /// Mapping view for entity set MileLioEntities.FacturaCompraMedioPagoSet
    /// </summary>
    private KeyValuePair<string, string> GetView455()
    {
        // The same sizing-hint rule as the first view applies: a wrong capacity changes only how
        // often the builder reallocates, never the resulting text.
        StringBuilder builder = new StringBuilder(3427);
        builder.Append("\r\n");
        builder.Append("    SELECT VALUE -- Constructing FacturaCompraMedioPagoSet\r\n");
        // The constructor's 29 arguments must follow the declaration order of
        // FacturaCompraMedioPago's properties. The cheque and credit-card groups sit in the middle
        // of the list, so inserting a property there shifts every argument after it.
        builder.Append("        [MileLioModel.FacturaCompraMedioPago](T1.FacturaCompraMedioPago_IDFactura" +
                "CMedioPago, T1.FacturaCompraMedioPago_Monto, T1.FacturaCompraMedioPago_IDFacturaC" +
                "ompra, T1.FacturaCompraMedioPago_IDMoneda, T1.FacturaCompraMedioPago_ValorCotizacio" +
                "n, T1.FacturaCompraMedioPago_IDTipoMedioPago, T1.FacturaCompraMedioPago_Descripcio" +
                "n, T1.FacturaCompraMedioPago_IDChequeEmitido, T1.FacturaCompraMedioPago_IDChequeRec" +
                "ibido, T1.FacturaCompraMedioPago_ChequeTitular, T1.FacturaCompraMedioPago_ChequeNu" +
                "mero, T1.FacturaCompraMedioPago_ChequeSerie, T1.FacturaCompraMedioPago_ChequeIDBanc" +
                "o, T1.FacturaCompraMedioPago_ChequeFecha, T1.FacturaCompraMedioPago_Comentarios, T1" +
                ".FacturaCompraMedioPago_IDTarjetaCredito, T1.FacturaCompraMedioPago_TarjetaCredito" +
                "Numero, T1.FacturaCompraMedioPago_TarjetaCreditoTitular, T1.FacturaCompraMedioPago_" +
                "UsrCreacion, T1.FacturaCompraMedioPago_FechaCreacion, T1.FacturaCompraMedioPago_Usr" +
                "Modificacion, T1.FacturaCompraMedioPago_FechaModificacion, T1.FacturaCompraMedioPag" +
                "o_RowVersion, T1.FacturaCompraMedioPago_Dato1, T1.FacturaCompraMedioPago_Dato2, T1.F" +
                "acturaCompraMedioPago_Dato3, T1.FacturaCompraMedioPago_Dato4, T1.FacturaCompraMedioP" +
                "ago_Dato5, T1.FacturaCompraMedioPago_Dato6)\r\n");
        builder.Append("    FROM (\r\n");
        builder.Append("        SELECT \r\n");
        // The key column is named ID_Factura_C_Medio_pago in the store and the property is
        // IDFacturaCMedioPago; the alias carries that mixed spelling exactly as written.
        builder.Append("            T.ID_Factura_C_Medio_pago AS FacturaCompraMedioPago_IDFacturaCMed" +
                "ioPago, \r\n");
        builder.Append("            T.Monto AS FacturaCompraMedioPago_Monto, \r\n");
        builder.Append("            T.ID_Factura_Compra AS FacturaCompraMedioPago_IDFacturaCompra, \r" +
                "\n");
        // ID_Moneda and Valor_Cotizacion are read as two separate columns; the view does not
        // combine them with Monto, so any conversion happens outside this query.
        builder.Append("            T.ID_Moneda AS FacturaCompraMedioPago_IDMoneda, \r\n");
        builder.Append("            T.Valor_Cotizacion AS FacturaCompraMedioPago_ValorCotizacion, \r\n" +
                "");
        builder.Append("            T.ID_Tipo_Medio_Pago AS FacturaCompraMedioPago_IDTipoMedioPago, \r" +
                "\n");
        builder.Append("            T.Descripcion AS FacturaCompraMedioPago_Descripcion, \r\n");
        // ID_CHEQUE_EMITIDO and ID_CHEQUE_RECIBIDO are two independent columns mapped side by
        // side; the view applies no rule linking them to each other or to ID_Tipo_Medio_Pago.
        builder.Append("            T.ID_CHEQUE_EMITIDO AS FacturaCompraMedioPago_IDChequeEmitido, \r\n" +
                "");
        builder.Append("            T.ID_CHEQUE_RECIBIDO AS FacturaCompraMedioPago_IDChequeRecibido, \r" +
                "\n");
        builder.Append("            T.Cheque_Titular AS FacturaCompraMedioPago_ChequeTitular, \r\n");
        builder.Append("            T.Cheque_Numero AS FacturaCompraMedioPago_ChequeNumero, \r\n");
        builder.Append("            T.Cheque_Serie AS FacturaCompraMedioPago_ChequeSerie, \r\n");
        builder.Append("            T.Cheque_ID_Banco AS FacturaCompraMedioPago_ChequeIDBanco, \r\n");
        builder.Append("            T.Cheque_Fecha AS FacturaCompraMedioPago_ChequeFecha, \r\n");
        builder.Append("            T.Comentarios AS FacturaCompraMedioPago_Comentarios, \r\n");
        // The credit-card id, number and holder are plain pass-through columns; the view neither
        // masks nor validates them.
        builder.Append("            T.ID_Tarjeta_Credito AS FacturaCompraMedioPago_IDTarjetaCredito, \r" +
                "\n");
        builder.Append("            T.Tarjeta_Credito_Numero AS FacturaCompraMedioPago_TarjetaCreditoNu" +
                "mero, \r\n");
        builder.Append("            T.Tarjeta_Credito_Titular AS FacturaCompraMedioPago_TarjetaCredito" +
                "Titular, \r\n");
        builder.Append("            T.Usr_Creacion AS FacturaCompraMedioPago_UsrCreacion, \r\n");
        builder.Append("            T.Fecha_Creacion AS FacturaCompraMedioPago_FechaCreacion, \r\n");
        builder.Append("            T.Usr_Modificacion AS FacturaCompraMedioPago_UsrModificacion, \r\n" +
                "");
        builder.Append("            T.Fecha_Modificacion AS FacturaCompraMedioPago_FechaModificacion, " +
                "\r\n");
        builder.Append("            T.Row_Version AS FacturaCompraMedioPago_RowVersion, \r\n");
        builder.Append("            T.Dato1 AS FacturaCompraMedioPago_Dato1, \r\n");
        builder.Append("            T.Dato2 AS FacturaCompraMedioPago_Dato2, \r\n");
        builder.Append("            T.Dato3 AS FacturaCompraMedioPago_Dato3, \r\n");
        builder.Append("            T.Dato4 AS FacturaCompraMedioPago_Dato4, \r\n");
        builder.Append("            T.Dato5 AS FacturaCompraMedioPago_Dato5, \r\n");
        builder.Append("            T.Dato6 AS FacturaCompraMedioPago_Dato6, \r\n");
        // As in every entity view here, the constant flag is never read and no filter is applied,
        // so each store row maps to one FacturaCompraMedioPago.
        builder.Append("            True AS _from0\r\n");
        builder.Append("        FROM MileLioModelStoreContainer.C_Factura_Compra_Medio_Pago AS T\r\n");
        builder.Append("    ) AS T1");
        // Returns the set name together with the finished view text, using the same key convention
        // as the other methods.
        return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.FacturaCompraMedioPagoSet", builder.ToString());
    }
    
    /// <summary>
    /// Mapping view for entity set MileLioEntities.FacturaCompraVencimientoSet
    /// </summary>
    private KeyValuePair<string, string> GetView456()
    {
        // The sizing hint is smaller here because this set has fewer columns; the value affects
        // only allocation, never the query.
        StringBuilder builder = new StringBuilder(2594);
        builder.Append("\r\n");
        builder.Append("    SELECT VALUE -- Constructing FacturaCompraVencimientoSet\r\n");
        // Twenty-one arguments, in the entity type's declared property order. Cuota and
        // TotalCuotas are separate values, so a row holding 2 and 3 describes the second of three
        // instalments only if the model reads them that way; the view just copies them.
        builder.Append("        [MileLioModel.FacturaCompraVencimiento](T1.FacturaCompraVencimiento_ID" +
                "FacturaCompraVencimiento, T1.FacturaCompraVencimiento_IDFacturaCompra, T1.Factura" +
                "CompraVencimiento_Cuota, T1.FacturaCompraVencimiento_TotalCuotas, T1.FacturaCompra" +
                "Vencimiento_Monto, T1.FacturaCompraVencimiento_MontoPago, T1.FacturaCompraVencimient" +
                "o_FechaVencimiento, T1.FacturaCompraVencimiento_FechaSaldado, T1.FacturaCompraVenci" +
                "miento_IDSucursalImputacion, T1.FacturaCompraVencimiento_ActiveForReplication, T1.Fa" +
                "cturaCompraVencimiento_UsrCreacion, T1.FacturaCompraVencimiento_FechaCreacion, T1.Fa" +
                "cturaCompraVencimiento_UsrModificacion, T1.FacturaCompraVencimiento_FechaModificacio" +
                "n, T1.FacturaCompraVencimiento_RowVersion, T1.FacturaCompraVencimiento_Dato1, T1.Fact" +
                "uraCompraVencimiento_Dato2, T1.FacturaCompraVencimiento_Dato3, T1.FacturaCompraVencim" +
                "iento_Dato4, T1.FacturaCompraVencimiento_Dato5, T1.FacturaCompraVencimiento_Dato6)\r\n");
        builder.Append("    FROM (\r\n");
        builder.Append("        SELECT \r\n");
        // Store column names in this table are partly upper-case, such as
        // ID_FACTURA_COMPRA_VENCIMIENTO. They are written exactly as the store container declares
        // them, while the aliases keep the mixed-case property names.
        builder.Append("            T.ID_FACTURA_COMPRA_VENCIMIENTO AS FacturaCompraVencimiento_IDFact" +
                "uraCompraVencimiento, \r\n");
        builder.Append("            T.ID_Factura_Compra AS FacturaCompraVencimiento_IDFacturaCompra, \r" +
                "\n");
        builder.Append("            T.CUOTA AS FacturaCompraVencimiento_Cuota, \r\n");
        builder.Append("            T.TOTAL_CUOTAS AS FacturaCompraVencimiento_TotalCuotas, \r\n");
        // Monto and Monto_Pago are mapped separately; the view computes no balance, so any
        // outstanding amount must be derived elsewhere from these two values.
        builder.Append("            T.Monto AS FacturaCompraVencimiento_Monto, \r\n");
        builder.Append("            T.Monto_Pago AS FacturaCompraVencimiento_MontoPago, \r\n");
        builder.Append("            T.FECHA_VENCIMIENTO AS FacturaCompraVencimiento_FechaVencimiento, " +
                "\r\n");
        // FECHA_SALDADO is passed through as stored; the view neither derives it from the amounts
        // nor filters on it.
        builder.Append("            T.FECHA_SALDADO AS FacturaCompraVencimiento_FechaSaldado, \r\n");
        builder.Append("            T.ID_Sucursal_Imputacion AS FacturaCompraVencimiento_IDSucursalImp" +
                "utacion, \r\n");
        // ACTIVE_FOR_REPLICATION appears only in this view's column list; nothing in the query
        // acts on its value.
        builder.Append("            T.ACTIVE_FOR_REPLICATION AS FacturaCompraVencimiento_ActiveForRepli" +
                "cation, \r\n");
        builder.Append("            T.Usr_Creacion AS FacturaCompraVencimiento_UsrCreacion, \r\n");
        builder.Append("            T.Fecha_Creacion AS FacturaCompraVencimiento_FechaCreacion, \r\n");
        builder.Append("            T.Usr_Modificacion AS FacturaCompraVencimiento_UsrModificacion, \r" +
                "\n");
        builder.Append("            T.Fecha_Modificacion AS FacturaCompraVencimiento_FechaModificacion" +
                ", \r\n");
        builder.Append("            T.Row_Version AS FacturaCompraVencimiento_RowVersion, \r\n");
        builder.Append("            T.Dato1 AS FacturaCompraVencimiento_Dato1, \r\n");
        builder.Append("            T.Dato2 AS FacturaCompraVencimiento_Dato2, \r\n");
        builder.Append("            T.Dato3 AS FacturaCompraVencimiento_Dato3, \r\n");
        builder.Append("            T.Dato4 AS FacturaCompraVencimiento_Dato4, \r\n");
        builder.Append("            T.Dato5 AS FacturaCompraVencimiento_Dato5, \r\n");
        builder.Append("            T.Dato6 AS FacturaCompraVencimiento_Dato6, \r\n");
        builder.Append("            True AS _from0\r\n");
        // C_FACTURA_COMPRA_VENCIMIENTO is the only source table, with no join to the invoice
        // table, so the parent link exists only as the ID_Factura_Compra value.
        builder.Append("        FROM MileLioModelStoreContainer.C_FACTURA_COMPRA_VENCIMIENTO AS T\r\n");
        builder.Append("    ) AS T1");
        // The key names the instalment set and is paired with the text built above.
        return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.FacturaCompraVencimientoSet", builder.ToString());
    }
    
    /// <summary>
    /// Mapping view for entity set MileLioEntities.DocumentoDatosSecundariosSet
    /// </summary>
    private KeyValuePair<string, string> GetView457()
    {
        // Because the + operators join constant literals only, the whole view is one constant
        // string and needs no StringBuilder at run time. The embedded \r\n after "-- Constructing
        // DocumentoDatosSecundariosSet" still ends that comment. ID_DOCUMENTO is the only key
        // column and LUGAR_ENTREGA the only non-audit field, so each Documento_Datos_Secundarios
        // row becomes one entity keyed by its document id.
        return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DocumentoDatosSecundariosSet", "\r\n    SELECT VALUE -- Constructing DocumentoDatosSecundariosSet\r\n        [MileLioModel.D" +
                "ocumentoDatosSecundarios](T1.DocumentoDatosSecundarios_IDDocumento, T1.Documento" +
                "DatosSecundarios_LugarEntrega, T1.DocumentoDatosSecundarios_UsrCreacion, T1.Docume" +
                "ntoDatosSecundarios_FechaCreacion, T1.DocumentoDatosSecundarios_UsrModificacion, T1" +
                ".DocumentoDatosSecundarios_FechaModificacion, T1.DocumentoDatosSecundarios_RowVersio" +
                "n, T1.DocumentoDatosSecundarios_Dato1, T1.DocumentoDatosSecundarios_Dato2, T1.Docum" +
                "entoDatosSecundarios_Dato3, T1.DocumentoDatosSecundarios_Dato4, T1.DocumentoDatosSec" +
                "undarios_Dato5, T1.DocumentoDatosSecundarios_Dato6)\r\n    FROM (\r\n        SELECT \r\n   " +
                "         T.ID_DOCUMENTO AS DocumentoDatosSecundarios_IDDocumento, \r\n            T." +
                "LUGAR_ENTREGA AS DocumentoDatosSecundarios_LugarEntrega, \r\n            T.Usr_Creacio" +
                "n AS DocumentoDatosSecundarios_UsrCreacion, \r\n            T.Fecha_Creacion AS Document" +
                "oDatosSecundarios_FechaCreacion, \r\n            T.Usr_Modificacion AS DocumentoDatosSe" +
                "cundarios_UsrModificacion, \r\n            T.Fecha_Modificacion AS DocumentoDatosSecund" +
                "arios_FechaModificacion, \r\n            T.Row_Version AS DocumentoDatosSecundarios_Ro" +
                "wVersion, \r\n            T.Dato1 AS DocumentoDatosSecundarios_Dato1, \r\n            T.Dat" +
                "o2 AS DocumentoDatosSecundarios_Dato2, \r\n            T.Dato3 AS DocumentoDatosSecundari" +
                "os_Dato3, \r\n            T.Dato4 AS DocumentoDatosSecundarios_Dato4, \r\n            T.D" +
                "ato5 AS DocumentoDatosSecundarios_Dato5, \r\n            T.Dato6 AS DocumentoDatosSecund" +
                "arios_Dato6, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Docume" +
                "nto_Datos_Secundarios AS T\r\n    ) AS T1");
    }
    
    /// <summary>
    /// Mapping view for entity set MileLioEntities.Encuesta_Producto
    /// </summary>
    private KeyValuePair<string, string> GetView458()
    {
        // The three nested SELECTs do their work from the inside out. T1 renames the two
        // link-table keys, T2 turns the product key into a reference to ProductoSet, T3 turns the
        // survey key into a reference to EncuestaSet, and the outer constructor pairs them. For
        // example, a row with ID_Encuesta 7 and ID_Producto 12 becomes one Encuesta_Producto
        // association whose ends point to key 7 and key 12. CreateRef only builds a reference and
        // loads no entity.
        return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Encuesta_Producto", "\r\n    SELECT VALUE -- Constructing Encuesta_Producto\r\n        [MileLioModel.Encuesta_Prod" +
                "ucto](T3.[Encuesta_Producto.Encuesta], T3.[Encuesta_Producto.Producto])\r\n    FROM (\r\n  " +
                "      SELECT -- Constructing Encuesta\r\n            CreateRef(MileLioEntities.EncuestaSe" +
                "t, row(T2.[Encuesta_Producto.Encuesta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuest" +
                "a_Producto.Encuesta], \r\n            T2.[Encuesta_Producto.Producto]\r\n        FROM (" +
                "\r\n            SELECT -- Constructing Producto\r\n                T1.[Encuesta_Producto" +
                ".Encuesta.IDEncuesta], \r\n                CreateRef(MileLioEntities.ProductoSet, row(T1.[" +
                "Encuesta_Producto.Producto.IDProducto]), [MileLioModel.Producto]) AS [Encuesta_Producto" +
                ".Producto]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_Encu" +
                "esta AS [Encuesta_Producto.Encuesta.IDEncuesta], \r\n                    T.ID_Producto AS" +
                " [Encuesta_Producto.Producto.IDProducto], \r\n                    True AS _from0\r\n        " +
                "        FROM MileLioModelStoreContainer.Encuesta_Producto AS T\r\n            ) AS T1\r\n     " +
                "   ) AS T2\r\n    ) AS T3");
    }
    
    /// <summary>
    /// Mapping view for entity set MileLioEntities.Encuesta_Suc_Dest
    /// </summary>
    private KeyValuePair<string, string> GetView459()
    {
        // Same three-level shape as the product link, with SucursalSet as the second end. Each
        // Encuesta_Suc_Dest row gives one survey-to-branch pair, and the bracketed dotted aliases
        // such as [Encuesta_Suc_Dest.Sucursal.IDSucursal] are quoted because they contain dots.
        // Association arguments must follow the declared end order: the survey first, then the
        // branch.
        return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Encuesta_Suc_Dest", "\r\n    SELECT VALUE -- Constructing Encuesta_Suc_Dest\r\n        [MileLioModel.Encuesta_Suc" +
                "_Dest](T3.[Encuesta_Suc_Dest.Encuesta], T3.[Encuesta_Suc_Dest.Sucursal])\r\n    FROM (" +
                "\r\n        SELECT -- Constructing Encuesta\r\n            CreateRef(MileLioEntities.Enc" +
                "uestaSet, row(T2.[Encuesta_Suc_Dest.Encuesta.IDEncuesta]), [MileLioModel.Encuesta]) AS [" +
                "Encuesta_Suc_Dest.Encuesta], \r\n            T2.[Encuesta_Suc_Dest.Sucursal]\r\n        FR" +
                "OM (\r\n            SELECT -- Constructing Sucursal\r\n                T1.[Encuesta_Suc_Dest" +
                ".Encuesta.IDEncuesta], \r\n                CreateRef(MileLioEntities.SucursalSet, row(T1.[" +
                "Encuesta_Suc_Dest.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Encuesta_Suc_Dest" +
                ".Sucursal]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_Encue" +
                "sta AS [Encuesta_Suc_Dest.Encuesta.IDEncuesta], \r\n                    T.ID_Sucursal AS [" +
                "Encuesta_Suc_Dest.Sucursal.IDSucursal], \r\n                    True AS _from0\r\n           " +
                "     FROM MileLioModelStoreContainer.Encuesta_Suc_Dest AS T\r\n            ) AS T1\r\n        )" +
                " AS T2\r\n    ) AS T3");
    }
    
    /// <summary>
    /// Mapping view for entity set MileLioEntities.Encuesta_Usr_Dest
    /// </summary>
    private KeyValuePair<string, string> GetView460()
    {
        // Links surveys to users through UsuarioSet references built from ID_Usuario. As in the
        // other association views, there is no filter, so duplicate rows in Encuesta_Usr_Dest
        // would reach the association unchanged rather than being merged here.
        return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Encuesta_Usr_Dest", "\r\n    SELECT VALUE -- Constructing Encuesta_Usr_Dest\r\n        [MileLioModel.Encuesta_Usr" +
                "_Dest](T3.[Encuesta_Usr_Dest.Encuesta], T3.[Encuesta_Usr_Dest.Usuario])\r\n    FROM (\r\n " +
                "       SELECT -- Constructing Encuesta\r\n            CreateRef(MileLioEntities.EncuestaS" +
                "et, row(T2.[Encuesta_Usr_Dest.Encuesta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta" +
                "_Usr_Dest.Encuesta], \r\n            T2.[Encuesta_Usr_Dest.Usuario]\r\n        FROM (\r\n  " +
                "          SELECT -- Constructing Usuario\r\n                T1.[Encuesta_Usr_Dest.Encue" +
                "sta.IDEncuesta], \r\n                CreateRef(MileLioEntities.UsuarioSet, row(T1.[Encues" +
                "ta_Usr_Dest.Usuario.IDUsuario]), [MileLioModel.Usuario]) AS [Encuesta_Usr_Dest.Usuario]\r\n" +
                "            FROM (\r\n                SELECT \r\n                    T.ID_Encuesta AS [Enc" +
                "uesta_Usr_Dest.Encuesta.IDEncuesta], \r\n                    T.ID_Usuario AS [Encuesta_Usr" +
                "_Dest.Usuario.IDUsuario], \r\n                    True AS _from0\r\n                FROM MileLio" +
                "ModelStoreContainer.Encuesta_Usr_Dest AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS" +
                " T3");
    }
    
    /// <summary>
    /// Mapping view for entity set MileLioEntities.Estructura_Gestion_Valor
    /// </summary>
    private KeyValuePair<string, string> GetView461()
    {
        // The first end references EstructuraUnidadGestionSet and the second ValorCategoriaSet,
        // each built from a single key column. The aliases drop the underscores from the store
        // names, so ID_Estructura_Unidad_Gestion feeds the IDEstructuraUnidadGestion key inside
        // the row() passed to CreateRef.
        return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Estructura_Gestion_Valor", "\r\n    SELECT VALUE -- Constructing Estructura_Gestion_Valor\r\n        [MileLioModel.Estructura" +
                "_Gestion_Valor](T3.[Estructura_Gestion_Valor.Estructura_Unidad_Gestion], T3.[Estructu" +
                "ra_Gestion_Valor.Valor_Categoria])\r\n    FROM (\r\n        SELECT -- Constructing Estru" +
                "ctura_Unidad_Gestion\r\n            CreateRef(MileLioEntities.EstructuraUnidadGestionSet, ro" +
                "w(T2.[Estructura_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidadGestion]), [" +
                "MileLioModel.EstructuraUnidadGestion]) AS [Estructura_Gestion_Valor.Estructura_Unidad_Gest" +
                "ion], \r\n            T2.[Estructura_Gestion_Valor.Valor_Categoria]\r\n        FROM (\r\n  " +
                "          SELECT -- Constructing Valor_Categoria\r\n                T1.[Estructura_Gest" +
                "ion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidadGestion], \r\n                CreateR" +
                "ef(MileLioEntities.ValorCategoriaSet, row(T1.[Estructura_Gestion_Valor.Valor_Categoria.IDV" +
                "alorCategoria]), [MileLioModel.ValorCategoria]) AS [Estructura_Gestion_Valor.Valor_Catego" +
                "ria]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_Estructura" +
                "_Unidad_Gestion AS [Estructura_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidad" +
                "Gestion], \r\n                    T.ID_Valor_Categoria AS [Estructura_Gestion_Valor.Valor_C" +
                "ategoria.IDValorCategoria], \r\n                    True AS _from0\r\n                FROM " +
                "MileLioModelStoreContainer.Estructura_Gestion_Valor AS T\r\n            ) AS T1\r\n        ) AS" +
                " T2\r\n    ) AS T3");
    }
    
    /// <summary>
    /// Mapping view for entity set MileLioEntities.Factura_Linea_UF
    /// </summary>
    private KeyValuePair<string, string> GetView462()
    {
        // Pairs sale-invoice lines with physical units. A Factura_Linea_UF row holding an
        // ID_Factura_Linea and an ID_Unidad_Fisica becomes one association between a
        // FacturaLineaSet reference and an UnidadFisicaSet reference; since each row is a separate
        // pair, one line can be tied to several units.
        return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Factura_Linea_UF", "\r\n    SELECT VALUE -- Constructing Factura_Linea_UF\r\n        [MileLioModel.Factura_Line" +
                "a_UF](T3.[Factura_Linea_UF.Factura_Linea], T3.[Factura_Linea_UF.Unidad_Fisica])\r\n    F" +
                "ROM (\r\n        SELECT -- Constructing Factura_Linea\r\n            CreateRef(MileLioE" +
                "ntities.FacturaLineaSet, row(T2.[Factura_Linea_UF.Factura_Linea.IDFacturaLinea]), [MileLio" +
                "Model.FacturaLinea]) AS [Factura_Linea_UF.Factura_Linea], \r\n            T2.[Factura_Lin" +
                "ea_UF.Unidad_Fisica]\r\n        FROM (\r\n            SELECT -- Constructing Unidad_Fisica" +
                "\r\n                T1.[Factura_Linea_UF.Factura_Linea.IDFacturaLinea], \r\n              " +
                "  CreateRef(MileLioEntities.UnidadFisicaSet, row(T1.[Factura_Linea_UF.Unidad_Fisica.IDUnida" +
                "dFisica]), [MileLioModel.UnidadFisica]) AS [Factura_Linea_UF.Unidad_Fisica]\r\n            FR" +
                "OM (\r\n                SELECT \r\n                    T.ID_Factura_Linea AS [Factura_Linea" +
                "_UF.Factura_Linea.IDFacturaLinea], \r\n                    T.ID_Unidad_Fisica AS [Factura_Li" +
                "nea_UF.Unidad_Fisica.IDUnidadFisica], \r\n                    True AS _from0\r\n             " +
                "   FROM MileLioModelStoreContainer.Factura_Linea_UF AS T\r\n            ) AS T1\r\n        ) AS " +
                "T2\r\n    ) AS T3");
    }
    
    /// <summary>
    /// Mapping view for entity set MileLioEntities.Grupo_Sucursales_Sucursal
    /// </summary>
    private KeyValuePair<string, string> GetView463()
    {
        // Pairs branch groups with branches. Each row becomes one association whose first end
        // references GrupoSucursalesSet and whose second references SucursalSet, in that order,
        // matching the argument order of the Grupo_Sucursales_Sucursal constructor.
        return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Grupo_Sucursales_Sucursal", "\r\n    SELECT VALUE -- Constructing Grupo_Sucursales_Sucursal\r\n        [MileLioModel.Grupo_Sucursales" +
                "_Sucursal](T3.[Grupo_Sucursales_Sucursal.Grupo_Sucursales], T3.[Grupo_Sucursales_Sucurs" +
                "al.Sucursal])\r\n    FROM (\r\n        SELECT -- Constructing Grupo_Sucursales\r\n           " +
                " CreateRef(MileLioEntities.GrupoSucursalesSet, row(T2.[Grupo_Sucursales_Sucursal.Grupo_Sucu" +
                "rsales.IDGrupoSucursales]), [MileLioModel.GrupoSucursales]) AS [Grupo_Sucursales_Sucursal." +
                "Grupo_Sucursales], \r\n            T2.[Grupo_Sucursales_Sucursal.Sucursal]\r\n        FRO" +
                "M (\r\n            SELECT -- Constructing Sucursal\r\n                T1.[Grupo_Sucursales_S" +
                "ucursal.Grupo_Sucursales.IDGrupoSucursales], \r\n                CreateRef(MileLioEntities.S" +
                "ucursalSet, row(T1.[Grupo_Sucursales_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursa" +
                "l]) AS [Grupo_Sucursales_Sucursal.Sucursal]\r\n            FROM (\r\n                SELECT \r\n" +
                "                    T.ID_Grupo_Sucursales AS [Grupo_Sucursales_Sucursal.Grupo_Sucursales" +
                ".IDGrupoSucursales], \r\n                    T.ID_Sucursal AS [Grupo_Sucursales_Sucursal.Sucu" +
                "rsal.IDSucursal], \r\n                    True AS _from0\r\n                FROM MileLioModelStor" +
                "eContainer.Grupo_Sucursales_Sucursal AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T" +
                "3");
    }
    
    /// <summary>
    /// Mapping view for entity set MileLioEntities.Lista_Precio_Empresa
    /// </summary>
    private KeyValuePair<string, string> GetView464()
    {
        // Pairs companies with price lists. The first end is built from ID_Empresa into EmpresaSet
        // and the second from ID_Lista_Precio into ListaPrecioSet. The row() wrapper holds the
        // single key value that CreateRef needs to identify the target entity.
        return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Lista_Precio_Empresa", "\r\n    SELECT VALUE -- Constructing Lista_Precio_Empresa\r\n        [MileLioModel.Lista_Precio" +
                "_Empresa](T3.[Lista_Precio_Empresa.Empresa], T3.[Lista_Precio_Empresa.Lista_Precio])\r\n " +
                "   FROM (\r\n        SELECT -- Constructing Empresa\r\n            CreateRef(MileLioEntiti" +
                "es.EmpresaSet, row(T2.[Lista_Precio_Empresa.Empresa.IDEmpresa]), [MileLioModel.Empresa]) " +
                "AS [Lista_Precio_Empresa.Empresa], \r\n            T2.[Lista_Precio_Empresa.Lista_Precio]\r\n" +
                "        FROM (\r\n            SELECT -- Constructing Lista_Precio\r\n                T1.[" +
                "Lista_Precio_Empresa.Empresa.IDEmpresa], \r\n                CreateRef(MileLioEntities.ListaP" +
                "recioSet, row(T1.[Lista_Precio_Empresa.Lista_Precio.IDListaPrecio]), [MileLioModel.ListaPre" +
                "cio]) AS [Lista_Precio_Empresa.Lista_Precio]\r\n            FROM (\r\n                SELECT \r\n " +
                "                   T.ID_Empresa AS [Lista_Precio_Empresa.Empresa.IDEmpresa], \r\n             " +
                "       T.ID_Lista_Precio AS [Lista_Precio_Empresa.Lista_Precio.IDListaPrecio], \r\n        " +
                "            True AS _from0\r\n                FROM MileLioModelStoreContainer.Lista_Precio_E" +
                "mpresa AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
    }
    }
}
