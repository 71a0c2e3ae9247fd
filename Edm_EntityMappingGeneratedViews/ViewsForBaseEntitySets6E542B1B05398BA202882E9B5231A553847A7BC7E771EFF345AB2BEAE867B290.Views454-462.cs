/*
 * Maps nine sets of the MileLioEntities container to Entity SQL queries over
 * MileLioModelStoreContainer tables, and each method returns the set name paired with its query
 * text. Five methods cover entity sets: an inner SELECT renames the columns of one table to
 * aliases of the form Type_Property, and an outer SELECT VALUE passes those aliases to the entity
 * type's constructor. Four methods cover association sets read from link tables: they take two ID
 * columns, turn each into a reference with CreateRef, and build the association from the two
 * references. The methods share no fields and take no input, so they can be called in any order,
 * and each call builds its text anew.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Holds precompiled mapping views: each GetView method pairs a set name in the MileLioEntities
    /// container with the Entity SQL query that reads that set from the store tables of
    /// MileLioModelStoreContainer. The query text and the set name must agree with the conceptual
    /// and storage models. If a column or property is renamed in one place only, the view no longer
    /// matches the model.
    /// </summary>
    public sealed class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the ReciboVencimientoPagoSet view from the RECIBO_VENCIMIENTO_PAGO table. The
        /// query has no WHERE clause, so every row of the table becomes one entity. Entity SQL type
        /// constructors bind their arguments by position, so the 19 arguments must stay in the
        /// order in which the entity type declares its properties. If two properties of the same
        /// type were swapped, values would load into the wrong property with no error raised.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView454()
        {
            // This is only the builder's starting capacity. If the appended text is longer,
            // StringBuilder grows, so a mismatch costs an extra allocation but does not change the
            // query.
            System.Text.StringBuilder cmd = new System.Text.StringBuilder(2255);
            // The adjacent literals form one constant C# expression, so Append is called once with
            // the whole text. Worked trace: a store row with ID_RECIBO = 7 and Monto_Pago = 150
            // yields T1.ReciboVencimientoPago_IDRecibo = 7 and T1.ReciboVencimientoPago_MontoPago
            // = 150, which become the IDRecibo and MontoPago values of the constructed entity.
            // Text after -- is an Entity SQL comment and has no effect on the result.
            cmd.Append("\r\n" +
"    SELECT VALUE -- Constructing ReciboVencimientoPagoSet\r\n" +
"        [MileLioModel.ReciboVencimientoPago](T1.ReciboVencimientoPago_IDReciboVencimientoPago, T1.ReciboVencimientoPago_IDRecibo, T1.ReciboVencimientoPago_IDVencimiento, T1.ReciboVencimientoPago_MontoPago, T1.ReciboVencimientoPago_ImporteDescuento, T1.ReciboVencimientoPago_ValorCotizacion, T1.ReciboVencimientoPago_IDSucursalEmision, T1.ReciboVencimientoPago_UsrCreacion, T1.ReciboVencimientoPago_FechaCreacion, T1.ReciboVencimientoPago_UsrModificacion, T1.ReciboVencimientoPago_FechaModificacion, T1.ReciboVencimientoPago_RowVersion, T1.ReciboVencimientoPago_Dato1, T1.ReciboVencimientoPago_Dato2, T1.ReciboVencimientoPago_Dato3, T1.ReciboVencimientoPago_Dato4, T1.ReciboVencimientoPago_Dato5, T1.ReciboVencimientoPago_Dato6, T1.ReciboVencimientoPago_ActiveForReplication)\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.ID_RECIBO_VENCIMIENTO AS ReciboVencimientoPago_IDReciboVencimientoPago, \r\n" +
"            T.ID_RECIBO AS ReciboVencimientoPago_IDRecibo, \r\n" +
"            T.ID_VENCIMIENTO AS ReciboVencimientoPago_IDVencimiento, \r\n" +
"            T.Monto_Pago AS ReciboVencimientoPago_MontoPago, \r\n" +
"            T.Importe_Descuento AS ReciboVencimientoPago_ImporteDescuento, \r\n" +
"            T.Valor_Cotizacion AS ReciboVencimientoPago_ValorCotizacion, \r\n" +
"            T.ID_Sucursal_Emision AS ReciboVencimientoPago_IDSucursalEmision, \r\n" +
"            T.Usr_Creacion AS ReciboVencimientoPago_UsrCreacion, \r\n" +
"            T.Fecha_Creacion AS ReciboVencimientoPago_FechaCreacion, \r\n" +
"            T.Usr_Modificacion AS ReciboVencimientoPago_UsrModificacion, \r\n" +
"            T.Fecha_Modificacion AS ReciboVencimientoPago_FechaModificacion, \r\n" +
"            T.Row_Version AS ReciboVencimientoPago_RowVersion, \r\n" +
"            T.Dato1 AS ReciboVencimientoPago_Dato1, \r\n" +
"            T.Dato2 AS ReciboVencimientoPago_Dato2, \r\n" +
"            T.Dato3 AS ReciboVencimientoPago_Dato3, \r\n" +
"            T.Dato4 AS ReciboVencimientoPago_Dato4, \r\n" +
"            T.Dato5 AS ReciboVencimientoPago_Dato5, \r\n" +
"            T.Dato6 AS ReciboVencimientoPago_Dato6, \r\n" +
"            T.ACTIVE_FOR_REPLICATION AS ReciboVencimientoPago_ActiveForReplication, \r\n" +
"            True AS _from0\r\n" +
"        FROM MileLioModelStoreContainer.RECIBO_VENCIMIENTO_PAGO AS T\r\n" +
"    ) AS T1");
            // The key must be the exact entity set name in the MileLioEntities container. The view
            // is found by this name, so a typo leaves the set without a view.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ReciboVencimientoPagoSet", cmd.ToString());
        }
        /// <summary>
        /// Builds the CUPON_PROMO view from the CUPON_PROMO table into MileLioModel.CuponPromo,
        /// using 27 positional constructor arguments. The arguments do not follow the column layout
        /// in groups: FechaEnviado and PropiedadPromo come after Dato6. Any new property must
        /// therefore go where the type declares it, not at the end by habit.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView455()
        {
            System.Text.StringBuilder cmd = new System.Text.StringBuilder(2459);
            // Aliases do not always echo the column names. T.ID_REPORTE feeds
            // CuponPromo_IDReporteLayout, so a row with ID_REPORTE = 4 produces an entity whose
            // IDReporteLayout is 4. Renaming that property means changing both this alias and the
            // constructor argument.
            cmd.Append("\r\n" +
"    SELECT VALUE -- Constructing CUPON_PROMO\r\n" +
"        [MileLioModel.CuponPromo](T1.CuponPromo_IDCuponPromo, T1.CuponPromo_MailEnviado, T1.CuponPromo_IDCliente, T1.CuponPromo_Vencimiento, T1.CuponPromo_FechaUso, T1.CuponPromo_ValorImporte, T1.CuponPromo_IDMonedaImporte, T1.CuponPromo_ValorDto, T1.CuponPromo_IDSucursalEmision, T1.CuponPromo_ActiveForReplication, T1.CuponPromo_IDReporteLayout, T1.CuponPromo_IDDocumentoUso, T1.CuponPromo_IDUsuarioGeneracion, T1.CuponPromo_TextoCupon, T1.CuponPromo_UsrCreacion, T1.CuponPromo_FechaCreacion, T1.CuponPromo_UsrModificacion, T1.CuponPromo_FechaModificacion, T1.CuponPromo_RowVersion, T1.CuponPromo_Dato1, T1.CuponPromo_Dato2, T1.CuponPromo_Dato3, T1.CuponPromo_Dato4, T1.CuponPromo_Dato5, T1.CuponPromo_Dato6, T1.CuponPromo_FechaEnviado, T1.CuponPromo_PropiedadPromo)\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.ID_CUPON_PROMO AS CuponPromo_IDCuponPromo, \r\n" +
"            T.Mail_Enviado AS CuponPromo_MailEnviado, \r\n" +
"            T.ID_CLIENTE AS CuponPromo_IDCliente, \r\n" +
"            T.VENCIMIENTO AS CuponPromo_Vencimiento, \r\n" +
"            T.Fecha_uso AS CuponPromo_FechaUso, \r\n" +
"            T.Valor_Importe AS CuponPromo_ValorImporte, \r\n" +
"            T.ID_Moneda_Importe AS CuponPromo_IDMonedaImporte, \r\n" +
"            T.Valor_Dto AS CuponPromo_ValorDto, \r\n" +
"            T.ID_Sucursal_Emision AS CuponPromo_IDSucursalEmision, \r\n" +
"            T.ACTIVE_FOR_REPLICATION AS CuponPromo_ActiveForReplication, \r\n" +
"            T.ID_REPORTE AS CuponPromo_IDReporteLayout, \r\n" +
"            T.ID_DOCUMENTO_USO AS CuponPromo_IDDocumentoUso, \r\n" +
"            T.ID_Usuario_Generacion AS CuponPromo_IDUsuarioGeneracion, \r\n" +
"            T.Texto_Cupon AS CuponPromo_TextoCupon, \r\n" +
"            T.Usr_Creacion AS CuponPromo_UsrCreacion, \r\n" +
"            T.Fecha_Creacion AS CuponPromo_FechaCreacion, \r\n" +
"            T.Usr_Modificacion AS CuponPromo_UsrModificacion, \r\n" +
"            T.Fecha_Modificacion AS CuponPromo_FechaModificacion, \r\n" +
"            T.Row_Version AS CuponPromo_RowVersion, \r\n" +
"            T.Dato1 AS CuponPromo_Dato1, \r\n" +
"            T.Dato2 AS CuponPromo_Dato2, \r\n" +
"            T.Dato3 AS CuponPromo_Dato3, \r\n" +
"            T.Dato4 AS CuponPromo_Dato4, \r\n" +
"            T.Dato5 AS CuponPromo_Dato5, \r\n" +
"            T.Dato6 AS CuponPromo_Dato6, \r\n" +
"            T.Fecha_Enviado AS CuponPromo_FechaEnviado, \r\n" +
"            T.Propiedad_Promo AS CuponPromo_PropiedadPromo, \r\n" +
"            True AS _from0\r\n" +
"        FROM MileLioModelStoreContainer.CUPON_PROMO AS T\r\n" +
"    ) AS T1");
            // The set is named CUPON_PROMO, while its element type is MileLioModel.CuponPromo. The
            // key therefore keeps this table-style spelling instead of the type name with a Set
            // suffix that the other entity views here use.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CUPON_PROMO", cmd.ToString());
        }
        /// <summary>
        /// Builds the FacturaCompraLineaSet view from C_Factura_Compra_Linea, using 31 constructor
        /// arguments. The view only copies stored values. TotalLinea, PtajeTotalDto and
        /// PrecioUnitario are read straight from their columns, so nothing here recomputes a line
        /// total from Cantidad and the discounts. Unlike ReciboVencimientoPago, this type takes no
        /// ActiveForReplication argument, so the argument list cannot be copied from one view to
        /// another.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView456()
        {
            // Starting capacity only, with the same effect as in the other builders; the text may
            // be longer or shorter.
            System.Text.StringBuilder cmd = new System.Text.StringBuilder(3315);
            // The key column's name is abbreviated while the property's name is not:
            // T.ID_Factura_C_Linea = 12 becomes FacturaCompraLinea_IDFacturaCompraLinea = 12 and
            // then the entity's IDFacturaCompraLinea.
            cmd.Append("\r\n" +
"    SELECT VALUE -- Constructing FacturaCompraLineaSet\r\n" +
"        [MileLioModel.FacturaCompraLinea](T1.FacturaCompraLinea_IDFacturaCompraLinea, T1.FacturaCompraLinea_IDFacturaCompra, T1.FacturaCompraLinea_IDSKUEmpresa, T1.FacturaCompraLinea_Cantidad, T1.FacturaCompraLinea_Descuento1, T1.FacturaCompraLinea_Descuento2, T1.FacturaCompraLinea_Descuento3, T1.FacturaCompraLinea_PtajeTotalDto, T1.FacturaCompraLinea_PrecioUnitarioLista, T1.FacturaCompraLinea_PrecioUnitario, T1.FacturaCompraLinea_Impuesto, T1.FacturaCompraLinea_Comentario, T1.FacturaCompraLinea_TextoLinea, T1.FacturaCompraLinea_CodigoEscaneado, T1.FacturaCompraLinea_TotalLinea, T1.FacturaCompraLinea_IDUnidadVenta, T1.FacturaCompraLinea_PrecioManual, T1.FacturaCompraLinea_TextoLote, T1.FacturaCompraLinea_NroOrdenCompra, T1.FacturaCompraLinea_AlertaPrecioEnviada, T1.FacturaCompraLinea_UsrCreacion, T1.FacturaCompraLinea_FechaCreacion, T1.FacturaCompraLinea_UsrModificacion, T1.FacturaCompraLinea_FechaModificacion, T1.FacturaCompraLinea_RowVersion, T1.FacturaCompraLinea_Dato1, T1.FacturaCompraLinea_Dato2, T1.FacturaCompraLinea_Dato3, T1.FacturaCompraLinea_Dato4, T1.FacturaCompraLinea_Dato5, T1.FacturaCompraLinea_Dato6)\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.ID_Factura_C_Linea AS FacturaCompraLinea_IDFacturaCompraLinea, \r\n" +
"            T.ID_Factura_Compra AS FacturaCompraLinea_IDFacturaCompra, \r\n" +
"            T.ID_SKU_Empresa AS FacturaCompraLinea_IDSKUEmpresa, \r\n" +
"            T.Cantidad AS FacturaCompraLinea_Cantidad, \r\n" +
"            T.Descuento1 AS FacturaCompraLinea_Descuento1, \r\n" +
"            T.Descuento2 AS FacturaCompraLinea_Descuento2, \r\n" +
"            T.Descuento3 AS FacturaCompraLinea_Descuento3, \r\n" +
"            T.Ptaje_Total_Dto AS FacturaCompraLinea_PtajeTotalDto, \r\n" +
"            T.Precio_Unitario_Lista AS FacturaCompraLinea_PrecioUnitarioLista, \r\n" +
"            T.Precio_Unitario AS FacturaCompraLinea_PrecioUnitario, \r\n" +
"            T.Impuesto AS FacturaCompraLinea_Impuesto, \r\n" +
"            T.Comentario AS FacturaCompraLinea_Comentario, \r\n" +
"            T.Texto_Linea AS FacturaCompraLinea_TextoLinea, \r\n" +
"            T.Codigo_Escaneado AS FacturaCompraLinea_CodigoEscaneado, \r\n" +
"            T.Total_Linea AS FacturaCompraLinea_TotalLinea, \r\n" +
"            T.ID_Unidad_Venta AS FacturaCompraLinea_IDUnidadVenta, \r\n" +
"            T.Precio_Manual AS FacturaCompraLinea_PrecioManual, \r\n" +
"            T.Texto_Lote AS FacturaCompraLinea_TextoLote, \r\n" +
"            T.Nro_Orden_Compra AS FacturaCompraLinea_NroOrdenCompra, \r\n" +
"            T.Alerta_Precio_Enviada AS FacturaCompraLinea_AlertaPrecioEnviada, \r\n" +
"            T.Usr_Creacion AS FacturaCompraLinea_UsrCreacion, \r\n" +
"            T.Fecha_Creacion AS FacturaCompraLinea_FechaCreacion, \r\n" +
"            T.Usr_Modificacion AS FacturaCompraLinea_UsrModificacion, \r\n" +
"            T.Fecha_Modificacion AS FacturaCompraLinea_FechaModificacion, \r\n" +
"            T.Row_Version AS FacturaCompraLinea_RowVersion, \r\n" +
"            T.Dato1 AS FacturaCompraLinea_Dato1, \r\n" +
"            T.Dato2 AS FacturaCompraLinea_Dato2, \r\n" +
"            T.Dato3 AS FacturaCompraLinea_Dato3, \r\n" +
"            T.Dato4 AS FacturaCompraLinea_Dato4, \r\n" +
"            T.Dato5 AS FacturaCompraLinea_Dato5, \r\n" +
"            T.Dato6 AS FacturaCompraLinea_Dato6, \r\n" +
"            True AS _from0\r\n" +
"        FROM MileLioModelStoreContainer.C_Factura_Compra_Linea AS T\r\n" +
"    ) AS T1");
            // FacturaCompraLineaSet must match the entity set name in the MileLioEntities
            // container exactly, or the set has no view under that name.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.FacturaCompraLineaSet", cmd.ToString());
        }
        /// <summary>
        /// Builds the FacturaCompraMedioPagoSet view from C_Factura_Compra_Medio_Pago, using 29
        /// arguments. The cheque columns and the credit card columns are read for every row,
        /// whatever ID_Tipo_Medio_Pago holds. No condition picks columns by payment type, so the
        /// entity carries whatever values the row stores, including nulls, in the fields that do
        /// not apply.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView457()
        {
            System.Text.StringBuilder cmd = new System.Text.StringBuilder(3427);
            // Worked trace: a row with Monto = 500 and Valor_Cotizacion = 40 yields an entity with
            // Monto 500 and ValorCotizacion 40. The view does not convert the amount by the rate.
            // Note that the key property is named IDFacturaCMedioPago, with the C shortened, and
            // its alias must keep that spelling.
            cmd.Append("\r\n" +
"    SELECT VALUE -- Constructing FacturaCompraMedioPagoSet\r\n" +
"        [MileLioModel.FacturaCompraMedioPago](T1.FacturaCompraMedioPago_IDFacturaCMedioPago, T1.FacturaCompraMedioPago_Monto, T1.FacturaCompraMedioPago_IDFacturaCompra, T1.FacturaCompraMedioPago_IDMoneda, T1.FacturaCompraMedioPago_ValorCotizacion, T1.FacturaCompraMedioPago_IDTipoMedioPago, T1.FacturaCompraMedioPago_Descripcion, T1.FacturaCompraMedioPago_IDChequeEmitido, T1.FacturaCompraMedioPago_IDChequeRecibido, T1.FacturaCompraMedioPago_ChequeTitular, T1.FacturaCompraMedioPago_ChequeNumero, T1.FacturaCompraMedioPago_ChequeSerie, T1.FacturaCompraMedioPago_ChequeIDBanco, T1.FacturaCompraMedioPago_ChequeFecha, T1.FacturaCompraMedioPago_Comentarios, T1.FacturaCompraMedioPago_IDTarjetaCredito, T1.FacturaCompraMedioPago_TarjetaCreditoNumero, T1.FacturaCompraMedioPago_TarjetaCreditoTitular, T1.FacturaCompraMedioPago_UsrCreacion, T1.FacturaCompraMedioPago_FechaCreacion, T1.FacturaCompraMedioPago_UsrModificacion, T1.FacturaCompraMedioPago_FechaModificacion, T1.FacturaCompraMedioPago_RowVersion, T1.FacturaCompraMedioPago_Dato1, T1.FacturaCompraMedioPago_Dato2, T1.FacturaCompraMedioPago_Dato3, T1.FacturaCompraMedioPago_Dato4, T1.FacturaCompraMedioPago_Dato5, T1.FacturaCompraMedioPago_Dato6)\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.ID_Factura_C_Medio_pago AS FacturaCompraMedioPago_IDFacturaCMedioPago, \r\n" +
"            T.Monto AS FacturaCompraMedioPago_Monto, \r\n" +
"            T.ID_Factura_Compra AS FacturaCompraMedioPago_IDFacturaCompra, \r\n" +
"            T.ID_Moneda AS FacturaCompraMedioPago_IDMoneda, \r\n" +
"            T.Valor_Cotizacion AS FacturaCompraMedioPago_ValorCotizacion, \r\n" +
"            T.ID_Tipo_Medio_Pago AS FacturaCompraMedioPago_IDTipoMedioPago, \r\n" +
"            T.Descripcion AS FacturaCompraMedioPago_Descripcion, \r\n" +
"            T.ID_CHEQUE_EMITIDO AS FacturaCompraMedioPago_IDChequeEmitido, \r\n" +
"            T.ID_CHEQUE_RECIBIDO AS FacturaCompraMedioPago_IDChequeRecibido, \r\n" +
"            T.Cheque_Titular AS FacturaCompraMedioPago_ChequeTitular, \r\n" +
"            T.Cheque_Numero AS FacturaCompraMedioPago_ChequeNumero, \r\n" +
"            T.Cheque_Serie AS FacturaCompraMedioPago_ChequeSerie, \r\n" +
"            T.Cheque_ID_Banco AS FacturaCompraMedioPago_ChequeIDBanco, \r\n" +
"            T.Cheque_Fecha AS FacturaCompraMedioPago_ChequeFecha, \r\n" +
"            T.Comentarios AS FacturaCompraMedioPago_Comentarios, \r\n" +
"            T.ID_Tarjeta_Credito AS FacturaCompraMedioPago_IDTarjetaCredito, \r\n" +
"            T.Tarjeta_Credito_Numero AS FacturaCompraMedioPago_TarjetaCreditoNumero, \r\n" +
"            T.Tarjeta_Credito_Titular AS FacturaCompraMedioPago_TarjetaCreditoTitular, \r\n" +
"            T.Usr_Creacion AS FacturaCompraMedioPago_UsrCreacion, \r\n" +
"            T.Fecha_Creacion AS FacturaCompraMedioPago_FechaCreacion, \r\n" +
"            T.Usr_Modificacion AS FacturaCompraMedioPago_UsrModificacion, \r\n" +
"            T.Fecha_Modificacion AS FacturaCompraMedioPago_FechaModificacion, \r\n" +
"            T.Row_Version AS FacturaCompraMedioPago_RowVersion, \r\n" +
"            T.Dato1 AS FacturaCompraMedioPago_Dato1, \r\n" +
"            T.Dato2 AS FacturaCompraMedioPago_Dato2, \r\n" +
"            T.Dato3 AS FacturaCompraMedioPago_Dato3, \r\n" +
"            T.Dato4 AS FacturaCompraMedioPago_Dato4, \r\n" +
"            T.Dato5 AS FacturaCompraMedioPago_Dato5, \r\n" +
"            T.Dato6 AS FacturaCompraMedioPago_Dato6, \r\n" +
"            True AS _from0\r\n" +
"        FROM MileLioModelStoreContainer.C_Factura_Compra_Medio_Pago AS T\r\n" +
"    ) AS T1");
            // The key pairs FacturaCompraMedioPagoSet with the query above. The query's outer
            // comment names the same set, but only this string is used as the key.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.FacturaCompraMedioPagoSet", cmd.ToString());
        }
        /// <summary>
        /// Builds the FacturaCompraVencimientoSet view from C_FACTURA_COMPRA_VENCIMIENTO, using 21
        /// arguments. Installment fields are passed through unchanged: a row with CUOTA = 2 and
        /// TOTAL_CUOTAS = 3 gives Cuota 2 and TotalCuotas 3. Nothing in the view checks that Cuota
        /// does not exceed TotalCuotas, or that Monto_Pago does not exceed Monto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView458()
        {
            System.Text.StringBuilder cmd = new System.Text.StringBuilder(2594);
            // Column names mix upper case (CUOTA, FECHA_SALDADO) and mixed case (Monto_Pago,
            // Usr_Creacion). Each reference must keep the spelling that the storage model gives
            // that column.
            cmd.Append("\r\n" +
"    SELECT VALUE -- Constructing FacturaCompraVencimientoSet\r\n" +
"        [MileLioModel.FacturaCompraVencimiento](T1.FacturaCompraVencimiento_IDFacturaCompraVencimiento, T1.FacturaCompraVencimiento_IDFacturaCompra, T1.FacturaCompraVencimiento_Cuota, T1.FacturaCompraVencimiento_TotalCuotas, T1.FacturaCompraVencimiento_Monto, T1.FacturaCompraVencimiento_MontoPago, T1.FacturaCompraVencimiento_FechaVencimiento, T1.FacturaCompraVencimiento_FechaSaldado, T1.FacturaCompraVencimiento_IDSucursalImputacion, T1.FacturaCompraVencimiento_ActiveForReplication, T1.FacturaCompraVencimiento_UsrCreacion, T1.FacturaCompraVencimiento_FechaCreacion, T1.FacturaCompraVencimiento_UsrModificacion, T1.FacturaCompraVencimiento_FechaModificacion, T1.FacturaCompraVencimiento_RowVersion, T1.FacturaCompraVencimiento_Dato1, T1.FacturaCompraVencimiento_Dato2, T1.FacturaCompraVencimiento_Dato3, T1.FacturaCompraVencimiento_Dato4, T1.FacturaCompraVencimiento_Dato5, T1.FacturaCompraVencimiento_Dato6)\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.ID_FACTURA_COMPRA_VENCIMIENTO AS FacturaCompraVencimiento_IDFacturaCompraVencimiento, \r\n" +
"            T.ID_Factura_Compra AS FacturaCompraVencimiento_IDFacturaCompra, \r\n" +
"            T.CUOTA AS FacturaCompraVencimiento_Cuota, \r\n" +
"            T.TOTAL_CUOTAS AS FacturaCompraVencimiento_TotalCuotas, \r\n" +
"            T.Monto AS FacturaCompraVencimiento_Monto, \r\n" +
"            T.Monto_Pago AS FacturaCompraVencimiento_MontoPago, \r\n" +
"            T.FECHA_VENCIMIENTO AS FacturaCompraVencimiento_FechaVencimiento, \r\n" +
"            T.FECHA_SALDADO AS FacturaCompraVencimiento_FechaSaldado, \r\n" +
"            T.ID_Sucursal_Imputacion AS FacturaCompraVencimiento_IDSucursalImputacion, \r\n" +
"            T.ACTIVE_FOR_REPLICATION AS FacturaCompraVencimiento_ActiveForReplication, \r\n" +
"            T.Usr_Creacion AS FacturaCompraVencimiento_UsrCreacion, \r\n" +
"            T.Fecha_Creacion AS FacturaCompraVencimiento_FechaCreacion, \r\n" +
"            T.Usr_Modificacion AS FacturaCompraVencimiento_UsrModificacion, \r\n" +
"            T.Fecha_Modificacion AS FacturaCompraVencimiento_FechaModificacion, \r\n" +
"            T.Row_Version AS FacturaCompraVencimiento_RowVersion, \r\n" +
"            T.Dato1 AS FacturaCompraVencimiento_Dato1, \r\n" +
"            T.Dato2 AS FacturaCompraVencimiento_Dato2, \r\n" +
"            T.Dato3 AS FacturaCompraVencimiento_Dato3, \r\n" +
"            T.Dato4 AS FacturaCompraVencimiento_Dato4, \r\n" +
"            T.Dato5 AS FacturaCompraVencimiento_Dato5, \r\n" +
"            T.Dato6 AS FacturaCompraVencimiento_Dato6, \r\n" +
"            True AS _from0\r\n" +
"        FROM MileLioModelStoreContainer.C_FACTURA_COMPRA_VENCIMIENTO AS T\r\n" +
"    ) AS T1");
            // The key is the FacturaCompraVencimientoSet set name. The returned string is the
            // builder's full text, including the leading line break.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.FacturaCompraVencimientoSet", cmd.ToString());
        }
        /// <summary>
        /// Builds the Encuesta_Producto association set view from a link table, with no
        /// StringBuilder: the literal is returned directly. There are three nested levels. T1
        /// renames ID_Encuesta and ID_Producto. T2 turns the product ID into a reference to
        /// ProductoSet and passes the survey ID through unchanged. T3 turns the survey ID into a
        /// reference to EncuestaSet and passes the product reference through. Each level must
        /// project the column that the next level reads.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView459()
        {
            // Worked trace: a link row with ID_Encuesta = 3 and ID_Producto = 12 becomes one
            // association instance with a reference to the EncuestaSet entity whose key is 3 and a
            // reference to the ProductoSet entity whose key is 12. CreateRef takes the entity set,
            // a row of key values and the entity type, so the row must list the key values that
            // the target type expects.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Encuesta_Producto", "\r\n" +
"    SELECT VALUE -- Constructing Encuesta_Producto\r\n" +
"        [MileLioModel.Encuesta_Producto](T3.[Encuesta_Producto.Encuesta], T3.[Encuesta_Producto.Producto])\r\n" +
"    FROM (\r\n" +
"        SELECT -- Constructing Encuesta\r\n" +
"            CreateRef(MileLioEntities.EncuestaSet, row(T2.[Encuesta_Producto.Encuesta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta_Producto.Encuesta], \r\n" +
"            T2.[Encuesta_Producto.Producto]\r\n" +
"        FROM (\r\n" +
"            SELECT -- Constructing Producto\r\n" +
"                T1.[Encuesta_Producto.Encuesta.IDEncuesta], \r\n" +
"                CreateRef(MileLioEntities.ProductoSet, row(T1.[Encuesta_Producto.Producto.IDProducto]), [MileLioModel.Producto]) AS [Encuesta_Producto.Producto]\r\n" +
"            FROM (\r\n" +
"                SELECT \r\n" +
"                    T.ID_Encuesta AS [Encuesta_Producto.Encuesta.IDEncuesta], \r\n" +
"                    T.ID_Producto AS [Encuesta_Producto.Producto.IDProducto], \r\n" +
"                    True AS _from0\r\n" +
"                FROM MileLioModelStoreContainer.Encuesta_Producto AS T\r\n" +
"            ) AS T1\r\n" +
"        ) AS T2\r\n" +
"    ) AS T3");
        }
        /// <summary>
        /// Uses the same three-level shape as the Encuesta_Producto view, with SucursalSet as the
        /// second end, built from the ID_Sucursal column of the Encuesta_Suc_Dest table. A row with
        /// ID_Encuesta = 3 and ID_Sucursal = 5 links survey 3 to the Sucursal whose key is 5.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView460()
        {
            // The key, the association type and the store table all share the name
            // Encuesta_Suc_Dest. Even so, each one is written separately in the text, so a rename
            // has to touch all of them.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Encuesta_Suc_Dest", "\r\n" +
"    SELECT VALUE -- Constructing Encuesta_Suc_Dest\r\n" +
"        [MileLioModel.Encuesta_Suc_Dest](T3.[Encuesta_Suc_Dest.Encuesta], T3.[Encuesta_Suc_Dest.Sucursal])\r\n" +
"    FROM (\r\n" +
"        SELECT -- Constructing Encuesta\r\n" +
"            CreateRef(MileLioEntities.EncuestaSet, row(T2.[Encuesta_Suc_Dest.Encuesta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta_Suc_Dest.Encuesta], \r\n" +
"            T2.[Encuesta_Suc_Dest.Sucursal]\r\n" +
"        FROM (\r\n" +
"            SELECT -- Constructing Sucursal\r\n" +
"                T1.[Encuesta_Suc_Dest.Encuesta.IDEncuesta], \r\n" +
"                CreateRef(MileLioEntities.SucursalSet, row(T1.[Encuesta_Suc_Dest.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Encuesta_Suc_Dest.Sucursal]\r\n" +
"            FROM (\r\n" +
"                SELECT \r\n" +
"                    T.ID_Encuesta AS [Encuesta_Suc_Dest.Encuesta.IDEncuesta], \r\n" +
"                    T.ID_Sucursal AS [Encuesta_Suc_Dest.Sucursal.IDSucursal], \r\n" +
"                    True AS _from0\r\n" +
"                FROM MileLioModelStoreContainer.Encuesta_Suc_Dest AS T\r\n" +
"            ) AS T1\r\n" +
"        ) AS T2\r\n" +
"    ) AS T3");
        }
        /// <summary>
        /// Uses the same structure as the other survey link views, with UsuarioSet as the second
        /// end, read from the ID_Usuario column of the Encuesta_Usr_Dest table. The inner level
        /// builds the Usuario reference first, and the middle level then builds the Encuesta
        /// reference from the passed-through IDEncuesta.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView461()
        {
            // The association end names, Encuesta and Usuario, appear inside the bracketed aliases
            // such as [Encuesta_Usr_Dest.Usuario]. Those alias prefixes must match the names used
            // by the outer constructor, or the column references fail to resolve.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Encuesta_Usr_Dest", "\r\n" +
"    SELECT VALUE -- Constructing Encuesta_Usr_Dest\r\n" +
"        [MileLioModel.Encuesta_Usr_Dest](T3.[Encuesta_Usr_Dest.Encuesta], T3.[Encuesta_Usr_Dest.Usuario])\r\n" +
"    FROM (\r\n" +
"        SELECT -- Constructing Encuesta\r\n" +
"            CreateRef(MileLioEntities.EncuestaSet, row(T2.[Encuesta_Usr_Dest.Encuesta.IDEncuesta]), [MileLioModel.Encuesta]) AS [Encuesta_Usr_Dest.Encuesta], \r\n" +
"            T2.[Encuesta_Usr_Dest.Usuario]\r\n" +
"        FROM (\r\n" +
"            SELECT -- Constructing Usuario\r\n" +
"                T1.[Encuesta_Usr_Dest.Encuesta.IDEncuesta], \r\n" +
"                CreateRef(MileLioEntities.UsuarioSet, row(T1.[Encuesta_Usr_Dest.Usuario.IDUsuario]), [MileLioModel.Usuario]) AS [Encuesta_Usr_Dest.Usuario]\r\n" +
"            FROM (\r\n" +
"                SELECT \r\n" +
"                    T.ID_Encuesta AS [Encuesta_Usr_Dest.Encuesta.IDEncuesta], \r\n" +
"                    T.ID_Usuario AS [Encuesta_Usr_Dest.Usuario.IDUsuario], \r\n" +
"                    True AS _from0\r\n" +
"                FROM MileLioModelStoreContainer.Encuesta_Usr_Dest AS T\r\n" +
"            ) AS T1\r\n" +
"        ) AS T2\r\n" +
"    ) AS T3");
        }
        /// <summary>
        /// Builds the Estructura_Gestion_Valor association set view from the table of the same
        /// name. The end names in the aliases, Estructura_Unidad_Gestion and Valor_Categoria,
        /// differ from the type and set names passed to CreateRef: EstructuraUnidadGestion in
        /// EstructuraUnidadGestionSet, and ValorCategoria in ValorCategoriaSet. Each must be
        /// renamed in its own place.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView462()
        {
            // Worked trace: a row with ID_Estructura_Unidad_Gestion = 8 and ID_Valor_Categoria =
            // 21 yields one association instance with a reference to key 8 in
            // EstructuraUnidadGestionSet and a reference to key 21 in ValorCategoriaSet, in that
            // constructor order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Estructura_Gestion_Valor", "\r\n" +
"    SELECT VALUE -- Constructing Estructura_Gestion_Valor\r\n" +
"        [MileLioModel.Estructura_Gestion_Valor](T3.[Estructura_Gestion_Valor.Estructura_Unidad_Gestion], T3.[Estructura_Gestion_Valor.Valor_Categoria])\r\n" +
"    FROM (\r\n" +
"        SELECT -- Constructing Estructura_Unidad_Gestion\r\n" +
"            CreateRef(MileLioEntities.EstructuraUnidadGestionSet, row(T2.[Estructura_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidadGestion]), [MileLioModel.EstructuraUnidadGestion]) AS [Estructura_Gestion_Valor.Estructura_Unidad_Gestion], \r\n" +
"            T2.[Estructura_Gestion_Valor.Valor_Categoria]\r\n" +
"        FROM (\r\n" +
"            SELECT -- Constructing Valor_Categoria\r\n" +
"                T1.[Estructura_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidadGestion], \r\n" +
"                CreateRef(MileLioEntities.ValorCategoriaSet, row(T1.[Estructura_Gestion_Valor.Valor_Categoria.IDValorCategoria]), [MileLioModel.ValorCategoria]) AS [Estructura_Gestion_Valor.Valor_Categoria]\r\n" +
"            FROM (\r\n" +
"                SELECT \r\n" +
"                    T.ID_Estructura_Unidad_Gestion AS [Estructura_Gestion_Valor.Estructura_Unidad_Gestion.IDEstructuraUnidadGestion], \r\n" +
"                    T.ID_Valor_Categoria AS [Estructura_Gestion_Valor.Valor_Categoria.IDValorCategoria], \r\n" +
"                    True AS _from0\r\n" +
"                FROM MileLioModelStoreContainer.Estructura_Gestion_Valor AS T\r\n" +
"            ) AS T1\r\n" +
"        ) AS T2\r\n" +
"    ) AS T3");
        }
    }
}
