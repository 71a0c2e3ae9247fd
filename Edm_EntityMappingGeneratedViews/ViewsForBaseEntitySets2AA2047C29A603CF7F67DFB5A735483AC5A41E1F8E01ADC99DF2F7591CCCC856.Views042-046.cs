/*
 * Builds, for each of five store tables, an Entity SQL view that produces the table's rows from
 * the single conceptual entity set MileLioEntities.DocumentoSet. Each method returns a pair: the
 * key names a store entity set of MileLioModelStoreContainer, and the value is the query text. The
 * methods share no state and need no call order. Every query follows one pattern: select documents
 * of exactly one type, cast each with TREAT to reach that type's own properties, alias them, and
 * pass them positionally into the store type's constructor. The base key IDDocumento becomes every
 * table's key, so each row links to its base document by that one value.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Defines the Vale table as every document whose type is exactly MileLioModel.Vale. Because
        /// of ONLY, instances of any type derived from Vale produce no row here. The key column
        /// ID_Documento is copied from the base IDDocumento. The conceptual amount MontoIVAInc
        /// fills the column bound as Vale_Monto, while MontoSinIVA goes to Monto_Sin_IVA. The two
        /// amounts are copied side by side, and the view computes neither from the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView42()
        {
            #region EntitySetBase MileLioModelStoreContainer.Vale
            
            // The constructor takes its arguments by position, so the T1 columns must appear in
            // the property order of MileLioModel.Store.Vale. The inner aliases only name columns
            // for this outer projection, and swapping two names in the list would write one
            // property into the other's column. The constant _from0 is selected but never passed
            // to the constructor. The key string must match the store entity set name exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "MileLioModelStoreContainer.Vale",
                @"
    SELECT VALUE -- Constructing Vale
        [MileLioModel.Store.Vale](T1.[Vale.ID_Documento], T1.Vale_Monto, T1.Vale_Vencimiento, T1.Vale_Comentarios, T1.[Vale.Fecha_Uso], T1.[Vale.ID_Cliente], T1.[Vale.ID_Usuario_Cancelacion], T1.[Vale.Fecha_Cancelacion], T1.[Vale.Comentarios_Cancelacion], T1.[Vale.Monto_Sin_IVA], T1.[Vale.ID_Factura_Medio_Pago_Uso])
    FROM (
        SELECT 
            T.IDDocumento AS [Vale.ID_Documento], 
            TREAT(T AS [MileLioModel.Vale]).MontoIVAInc AS Vale_Monto, 
            TREAT(T AS [MileLioModel.Vale]).Vencimiento AS Vale_Vencimiento, 
            TREAT(T AS [MileLioModel.Vale]).Comentarios AS Vale_Comentarios, 
            TREAT(T AS [MileLioModel.Vale]).FechaUso AS [Vale.Fecha_Uso], 
            TREAT(T AS [MileLioModel.Vale]).IDCliente AS [Vale.ID_Cliente], 
            TREAT(T AS [MileLioModel.Vale]).IDUsuarioCancelacion AS [Vale.ID_Usuario_Cancelacion], 
            TREAT(T AS [MileLioModel.Vale]).FechaCancelacion AS [Vale.Fecha_Cancelacion], 
            TREAT(T AS [MileLioModel.Vale]).ComentariosCancelacion AS [Vale.Comentarios_Cancelacion], 
            TREAT(T AS [MileLioModel.Vale]).MontoSinIVA AS [Vale.Monto_Sin_IVA], 
            TREAT(T AS [MileLioModel.Vale]).IDFacturaMedioPagoUso AS [Vale.ID_Factura_Medio_Pago_Uso], 
            True AS _from0
        FROM MileLioEntities.DocumentoSet AS T
        WHERE T IS OF (ONLY [MileLioModel.Vale])
    ) AS T1");
            
        #endregion
        }
        /// <summary>
        /// The Pedido table's key column is ID_Pedido, not ID_Documento, yet it is filled from the
        /// same IDDocumento, so an order's ID_Pedido always equals its document id. Several names
        /// change on the way: IDVendedorMayorista becomes ID_Vendedor, IDDireccion becomes
        /// ID_Direccion_Envio, and tEstado and tPrioridad become the Estado and Prioridad columns.
        /// ONLY limits the rows to documents of exactly type Pedido.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView43()
        {
            #region EntitySetBase MileLioModelStoreContainer.Pedido
            
            // This is an 18-argument positional constructor whose order must track the store
            // Pedido type. For example, a Pedido with IDDocumento 7, IDSucursalOrigen 3 and
            // IDSucursalDestino 5 yields a row with ID_Pedido 7, ID_Sucursal_Origen 3 and
            // ID_Sucursal_Destino 5. No value is transformed, only renamed.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "MileLioModelStoreContainer.Pedido",
                @"
    SELECT VALUE -- Constructing Pedido
        [MileLioModel.Store.Pedido](T1.[Pedido.ID_Pedido], T1.Pedido_Descripcion, T1.Pedido_Estado, T1.[Pedido.Fecha_Pedido], T1.[Pedido.ID_Sucursal_Origen], T1.[Pedido.ID_Sucursal_Destino], T1.[Pedido.Fecha_limite], T1.Pedido_Prioridad, T1.[Pedido.ID_Cliente], T1.[Pedido.ID_Vendedor], T1.[Pedido.ID_Direccion_Envio], T1.[Pedido.ID_Proveedor], T1.[Pedido.Mail_Notificaciones], T1.[Pedido.Creado_En_Destino], T1.[Pedido.ID_Temporada], T1.[Pedido.Nro_Pedido_Externo], T1.[Pedido.ID_Deposito_Origen], T1.[Pedido.ID_Deposito_Destino])
    FROM (
        SELECT 
            T.IDDocumento AS [Pedido.ID_Pedido], 
            TREAT(T AS [MileLioModel.Pedido]).Descripcion AS Pedido_Descripcion, 
            TREAT(T AS [MileLioModel.Pedido]).tEstado AS Pedido_Estado, 
            TREAT(T AS [MileLioModel.Pedido]).FechaPedido AS [Pedido.Fecha_Pedido], 
            TREAT(T AS [MileLioModel.Pedido]).IDSucursalOrigen AS [Pedido.ID_Sucursal_Origen], 
            TREAT(T AS [MileLioModel.Pedido]).IDSucursalDestino AS [Pedido.ID_Sucursal_Destino], 
            TREAT(T AS [MileLioModel.Pedido]).Fechalimite AS [Pedido.Fecha_limite], 
            TREAT(T AS [MileLioModel.Pedido]).tPrioridad AS Pedido_Prioridad, 
            TREAT(T AS [MileLioModel.Pedido]).IDCliente AS [Pedido.ID_Cliente], 
            TREAT(T AS [MileLioModel.Pedido]).IDVendedorMayorista AS [Pedido.ID_Vendedor], 
            TREAT(T AS [MileLioModel.Pedido]).IDDireccion AS [Pedido.ID_Direccion_Envio], 
            TREAT(T AS [MileLioModel.Pedido]).IDProveedor AS [Pedido.ID_Proveedor], 
            TREAT(T AS [MileLioModel.Pedido]).MailNotificaciones AS [Pedido.Mail_Notificaciones], 
            TREAT(T AS [MileLioModel.Pedido]).CreadoEnDestino AS [Pedido.Creado_En_Destino], 
            TREAT(T AS [MileLioModel.Pedido]).IDTemporada AS [Pedido.ID_Temporada], 
            TREAT(T AS [MileLioModel.Pedido]).NroPedidoExterno AS [Pedido.Nro_Pedido_Externo], 
            TREAT(T AS [MileLioModel.Pedido]).IDDepositoOrigen AS [Pedido.ID_Deposito_Origen], 
            TREAT(T AS [MileLioModel.Pedido]).IDDepositoDestino AS [Pedido.ID_Deposito_Destino], 
            True AS _from0
        FROM MileLioEntities.DocumentoSet AS T
        WHERE T IS OF (ONLY [MileLioModel.Pedido])
    ) AS T1");
            
        #endregion
        }
        /// <summary>
        /// Maps documents of exactly type Factura onto the widest table of the set. Many properties
        /// are renamed rather than copied under the same name: IDCajero becomes ID_Usuario_Cajero,
        /// IDVendedor becomes ID_Usuario_Vendedor, IDValeVendido becomes ID_Vale,
        /// IDValeAutoGenerado becomes ID_Vale_AutoGen, TotalNeto becomes Total_Neto_Sin_IVA,
        /// DescuentoTotalPorcentaje becomes Ptaje_Dto_Total, and FactorPuntosGeneradosPromociones
        /// becomes Factor_Puntos_Generados. Column names must match the store schema character for
        /// character, including mixed casing such as ACTIVE_FOR_REPLICATION and
        /// Total_Dto_Promo_Reglas_IVA_inc.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView44()
        {
            #region EntitySetBase MileLioModelStoreContainer.Factura
            
            // With this many positional arguments, adding or removing a store column means editing
            // the SELECT list and the constructor list at the same position. Cotizacion_USD, for
            // instance, is last in both and comes from CotizacionUSD. Totals such as
            // TotalImpuestos, TotalDescuentos and TotalFinalIVAIncl are stored as given, and the
            // view never derives one from another.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "MileLioModelStoreContainer.Factura",
                @"
    SELECT VALUE -- Constructing Factura
        [MileLioModel.Store.Factura](T1.[Factura.ID_Documento], T1.[Factura.ID_Sucursal_Factura], T1.Factura_Monto, T1.[Factura.Total_Impuestos], T1.[Factura.Total_Descuentos], T1.[Factura.Total_Descuentos_Sin_Iva], T1.[Factura.Total_Final_Iva_Incl], T1.Factura_Redondeo, T1.Factura_Recargo, T1.Factura_Descuento, T1.[Factura.Dto_Promo_Reglas], T1.[Factura.Ptaje_Dto_Total], T1.Factura_Extornada, T1.[Factura.Ingreso_Manual], T1.[Factura.Num_Reg_Impositivo], T1.[Factura.Empresa_Cliente], T1.Factura_Mensaje, T1.Factura_Observaciones, T1.Factura_Suspendida, T1.[Factura.Cometarios_Pendiente], T1.[Factura.Teimpo_Operativo], T1.Factura_Tipo, T1.[Factura.Fecha_Vencimiento], T1.[Factura.ID_Usuario_Cajero], T1.[Factura.ID_Usuario_Vendedor], T1.[Factura.ID_Envio_Venta], T1.[Factura.ID_Cliente], T1.[Factura.ID_Pedido], T1.[Factura.ID_Lista_Precio], T1.[Factura.ID_Vale], T1.[Factura.ID_Vale_AutoGen], T1.[Factura.ID_Fidelizacion_Cliente], T1.[Factura.ID_Factura_Anulacion], T1.[Factura.Valor_Cotizacion], T1.[Factura.ID_ARQUEO_APERTURA], T1.[Factura.Total_Neto_Sin_IVA], T1.Factura_Direccion, T1.[Factura.Serie_Factura_Anulacion], T1.[Factura.Numero_Factura_Anulacion], T1.[Factura.Total_Dto_Usuario_SIN_IVA], T1.[Factura.Total_Dto_Promo_Financieras_IVA_INC], T1.[Factura.Total_Dto_Promo_Reglas_SIN_IVA], T1.[Factura.Total_Dto_Promo_Reglas_IVA_inc], T1.[Factura.Factor_Puntos_Generados], T1.[Factura.Comision_Vendedor], T1.[Factura.Comision_Vendedor_Color], T1.[Factura.ID_Usr_Dto_Auditado], T1.[Factura.Codigo_Descuento], T1.[Factura.ACTIVE_FOR_REPLICATION], T1.[Factura.ID_Tipo_Empleado_Vendedor], T1.[Factura.ID_Recalculo_Comision], T1.[Factura.Importe_Pendiente], T1.[Factura.MOTIVO_NO_REGISTRO_CLIENTE], T1.[Factura.EXPO_MOD_VTA], T1.[Factura.EXPO_VIA_TRANSPORTE], T1.[Factura.EXPO_CLAUSULA_VTA], T1.[Factura.Cotizacion_USD])
    FROM (
        SELECT 
            T.IDDocumento AS [Factura.ID_Documento], 
            TREAT(T AS [MileLioModel.Factura]).IDSucursalFactura AS [Factura.ID_Sucursal_Factura], 
            TREAT(T AS [MileLioModel.Factura]).Monto AS Factura_Monto, 
            TREAT(T AS [MileLioModel.Factura]).TotalImpuestos AS [Factura.Total_Impuestos], 
            TREAT(T AS [MileLioModel.Factura]).TotalDescuentos AS [Factura.Total_Descuentos], 
            TREAT(T AS [MileLioModel.Factura]).TotalDescuentosSinIVA AS [Factura.Total_Descuentos_Sin_Iva], 
            TREAT(T AS [MileLioModel.Factura]).TotalFinalIVAIncl AS [Factura.Total_Final_Iva_Incl], 
            TREAT(T AS [MileLioModel.Factura]).Redondeo AS Factura_Redondeo, 
            TREAT(T AS [MileLioModel.Factura]).Recargo AS Factura_Recargo, 
            TREAT(T AS [MileLioModel.Factura]).Descuento AS Factura_Descuento, 
            TREAT(T AS [MileLioModel.Factura]).DescuentoPromoReglas AS [Factura.Dto_Promo_Reglas], 
            TREAT(T AS [MileLioModel.Factura]).DescuentoTotalPorcentaje AS [Factura.Ptaje_Dto_Total], 
            TREAT(T AS [MileLioModel.Factura]).Extornada AS Factura_Extornada, 
            TREAT(T AS [MileLioModel.Factura]).IngresoManual AS [Factura.Ingreso_Manual], 
            TREAT(T AS [MileLioModel.Factura]).NumRegImpositivo AS [Factura.Num_Reg_Impositivo], 
            TREAT(T AS [MileLioModel.Factura]).EmpresaCliente AS [Factura.Empresa_Cliente], 
            TREAT(T AS [MileLioModel.Factura]).Mensaje AS Factura_Mensaje, 
            TREAT(T AS [MileLioModel.Factura]).Observaciones AS Factura_Observaciones, 
            TREAT(T AS [MileLioModel.Factura]).Suspendida AS Factura_Suspendida, 
            TREAT(T AS [MileLioModel.Factura]).CometariosPendiente AS [Factura.Cometarios_Pendiente], 
            TREAT(T AS [MileLioModel.Factura]).TeimpoOperativo AS [Factura.Teimpo_Operativo], 
            TREAT(T AS [MileLioModel.Factura]).tTipo AS Factura_Tipo, 
            TREAT(T AS [MileLioModel.Factura]).FechaVencimiento AS [Factura.Fecha_Vencimiento], 
            TREAT(T AS [MileLioModel.Factura]).IDCajero AS [Factura.ID_Usuario_Cajero], 
            TREAT(T AS [MileLioModel.Factura]).IDVendedor AS [Factura.ID_Usuario_Vendedor], 
            TREAT(T AS [MileLioModel.Factura]).IDEnvioVenta AS [Factura.ID_Envio_Venta], 
            TREAT(T AS [MileLioModel.Factura]).IDCliente AS [Factura.ID_Cliente], 
            TREAT(T AS [MileLioModel.Factura]).IDPedido AS [Factura.ID_Pedido], 
            TREAT(T AS [MileLioModel.Factura]).IDListaPrecio AS [Factura.ID_Lista_Precio], 
            TREAT(T AS [MileLioModel.Factura]).IDValeVendido AS [Factura.ID_Vale], 
            TREAT(T AS [MileLioModel.Factura]).IDValeAutoGenerado AS [Factura.ID_Vale_AutoGen], 
            TREAT(T AS [MileLioModel.Factura]).IDFidelizacionCliente AS [Factura.ID_Fidelizacion_Cliente], 
            TREAT(T AS [MileLioModel.Factura]).IDFacturaAnulacion AS [Factura.ID_Factura_Anulacion], 
            TREAT(T AS [MileLioModel.Factura]).ValorCotizacion AS [Factura.Valor_Cotizacion], 
            TREAT(T AS [MileLioModel.Factura]).IDArqueoApertura AS [Factura.ID_ARQUEO_APERTURA], 
            TREAT(T AS [MileLioModel.Factura]).TotalNeto AS [Factura.Total_Neto_Sin_IVA], 
            TREAT(T AS [MileLioModel.Factura]).Direccion AS Factura_Direccion, 
            TREAT(T AS [MileLioModel.Factura]).SerieFacturaAnulacion AS [Factura.Serie_Factura_Anulacion], 
            TREAT(T AS [MileLioModel.Factura]).NumeroFacturaAnulacion AS [Factura.Numero_Factura_Anulacion], 
            TREAT(T AS [MileLioModel.Factura]).DescuentoTotalUsuarioSinIVA AS [Factura.Total_Dto_Usuario_SIN_IVA], 
            TREAT(T AS [MileLioModel.Factura]).DescuentoTotalPromoFinancierasIVAInc AS [Factura.Total_Dto_Promo_Financieras_IVA_INC], 
            TREAT(T AS [MileLioModel.Factura]).DescuentoTotalPromoReglasSinIVA AS [Factura.Total_Dto_Promo_Reglas_SIN_IVA], 
            TREAT(T AS [MileLioModel.Factura]).DescuentoTotalPromoReglasIVAInc AS [Factura.Total_Dto_Promo_Reglas_IVA_inc], 
            TREAT(T AS [MileLioModel.Factura]).FactorPuntosGeneradosPromociones AS [Factura.Factor_Puntos_Generados], 
            TREAT(T AS [MileLioModel.Factura]).ComisionVendedor AS [Factura.Comision_Vendedor], 
            TREAT(T AS [MileLioModel.Factura]).ComisionVendedorColor AS [Factura.Comision_Vendedor_Color], 
            TREAT(T AS [MileLioModel.Factura]).IDUsuarioDtoAuditado AS [Factura.ID_Usr_Dto_Auditado], 
            TREAT(T AS [MileLioModel.Factura]).CodigoDescuento AS [Factura.Codigo_Descuento], 
            TREAT(T AS [MileLioModel.Factura]).ActiveForReplication AS [Factura.ACTIVE_FOR_REPLICATION], 
            TREAT(T AS [MileLioModel.Factura]).IDTipoEmpleadoVendedor AS [Factura.ID_Tipo_Empleado_Vendedor], 
            TREAT(T AS [MileLioModel.Factura]).IDRecalculoComision AS [Factura.ID_Recalculo_Comision], 
            TREAT(T AS [MileLioModel.Factura]).ImportePendiente AS [Factura.Importe_Pendiente], 
            TREAT(T AS [MileLioModel.Factura]).tMotivoNoRegistroCliente AS [Factura.MOTIVO_NO_REGISTRO_CLIENTE], 
            TREAT(T AS [MileLioModel.Factura]).ExpoModoVenta AS [Factura.EXPO_MOD_VTA], 
            TREAT(T AS [MileLioModel.Factura]).ExpoViaTransporte AS [Factura.EXPO_VIA_TRANSPORTE], 
            TREAT(T AS [MileLioModel.Factura]).ExpoClausulaVenta AS [Factura.EXPO_CLAUSULA_VTA], 
            TREAT(T AS [MileLioModel.Factura]).CotizacionUSD AS [Factura.Cotizacion_USD], 
            True AS _from0
        FROM MileLioEntities.DocumentoSet AS T
        WHERE T IS OF (ONLY [MileLioModel.Factura])
    ) AS T1");
            
        #endregion
        }
        /// <summary>
        /// Builds the Remito table from documents of exactly type Remito. References to other
        /// records, such as IDPedido, IDFactura, IDTransporte and IDDireccionDestino, are copied as
        /// plain id values, and the view performs no join or check against the referenced rows. The
        /// status property tEstado fills the Estado column. FechaEntregado and FechaRecibido fill
        /// the upper-case columns FECHA_ENTREGADO and FECHA_RECIBIDO.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView45()
        {
            #region EntitySetBase MileLioModelStoreContainer.Remito
            
            // This is a 31-argument positional constructor. For example, a Remito with IDDocumento
            // 12, tEstado 2 and IDPedido 7 produces a row with ID_Documento 12, Estado 2 and
            // ID_Pedido 7. That row's ID_Pedido then equals the ID_Pedido of the Pedido row built
            // from document 7 in GetView43.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "MileLioModelStoreContainer.Remito",
                @"
    SELECT VALUE -- Constructing Remito
        [MileLioModel.Store.Remito](T1.[Remito.ID_Documento], T1.Remito_Estado, T1.Remito_Descripcion, T1.[Remito.Importe_Agencia], T1.[Remito.Importe_Flete], T1.[Remito.ID_Transporte], T1.[Remito.ID_Pedido], T1.[Remito.ID_Deposito_Origen], T1.[Remito.ID_Deposito_Destino], T1.[Remito.ID_Cliente], T1.[Remito.ID_Proveedor], T1.[Remito.Hubo_Diferencias_SKU], T1.[Remito.Hubo_Diferencias_UF], T1.[Remito.ID_Usuario_Confirmacion], T1.[Remito.ID_Usuario_Salida], T1.[Remito.ID_Usuario_Recepcion], T1.[Remito.Costos_Adicionales], T1.[Remito.Desc_Costos_Adicionales], T1.[Remito.Requiere_Seguro], T1.[Remito.Revisado_auditoria], T1.[Remito.Orden_Entrega_Transporte], T1.[Remito.ID_Factura], T1.[Remito.Fecha_Enviar], T1.[Remito.Fecha_Confirmado], T1.[Remito.Mail_Notificaciones], T1.[Remito.Fecha_Estimada_Arribo], T1.[Remito.Creado_En_Destino], T1.[Remito.ID_Direccion_Destino], T1.[Remito.ID_ARQUEO_APERTURA], T1.[Remito.FECHA_ENTREGADO], T1.[Remito.FECHA_RECIBIDO])
    FROM (
        SELECT 
            T.IDDocumento AS [Remito.ID_Documento], 
            TREAT(T AS [MileLioModel.Remito]).tEstado AS Remito_Estado, 
            TREAT(T AS [MileLioModel.Remito]).Descripcion AS Remito_Descripcion, 
            TREAT(T AS [MileLioModel.Remito]).ImporteAgencia AS [Remito.Importe_Agencia], 
            TREAT(T AS [MileLioModel.Remito]).ImporteFlete AS [Remito.Importe_Flete], 
            TREAT(T AS [MileLioModel.Remito]).IDTransporte AS [Remito.ID_Transporte], 
            TREAT(T AS [MileLioModel.Remito]).IDPedido AS [Remito.ID_Pedido], 
            TREAT(T AS [MileLioModel.Remito]).IDDepositoOrigen AS [Remito.ID_Deposito_Origen], 
            TREAT(T AS [MileLioModel.Remito]).IDDepositoDestino AS [Remito.ID_Deposito_Destino], 
            TREAT(T AS [MileLioModel.Remito]).IDCliente AS [Remito.ID_Cliente], 
            TREAT(T AS [MileLioModel.Remito]).IDProveedor AS [Remito.ID_Proveedor], 
            TREAT(T AS [MileLioModel.Remito]).HuboDiferenciasSKU AS [Remito.Hubo_Diferencias_SKU], 
            TREAT(T AS [MileLioModel.Remito]).HuboDiferenciasUF AS [Remito.Hubo_Diferencias_UF], 
            TREAT(T AS [MileLioModel.Remito]).IDUsuarioConfirmacion AS [Remito.ID_Usuario_Confirmacion], 
            TREAT(T AS [MileLioModel.Remito]).IDUsuarioSalida AS [Remito.ID_Usuario_Salida], 
            TREAT(T AS [MileLioModel.Remito]).IDUsuarioRecepcion AS [Remito.ID_Usuario_Recepcion], 
            TREAT(T AS [MileLioModel.Remito]).CostosAdicionales AS [Remito.Costos_Adicionales], 
            TREAT(T AS [MileLioModel.Remito]).DescCostosAdicionales AS [Remito.Desc_Costos_Adicionales], 
            TREAT(T AS [MileLioModel.Remito]).RequiereSeguro AS [Remito.Requiere_Seguro], 
            TREAT(T AS [MileLioModel.Remito]).Revisadoauditoria AS [Remito.Revisado_auditoria], 
            TREAT(T AS [MileLioModel.Remito]).OrdenEntregaTransporte AS [Remito.Orden_Entrega_Transporte], 
            TREAT(T AS [MileLioModel.Remito]).IDFactura AS [Remito.ID_Factura], 
            TREAT(T AS [MileLioModel.Remito]).FechaEnviar AS [Remito.Fecha_Enviar], 
            TREAT(T AS [MileLioModel.Remito]).FechaConfirmado AS [Remito.Fecha_Confirmado], 
            TREAT(T AS [MileLioModel.Remito]).MailNotificaciones AS [Remito.Mail_Notificaciones], 
            TREAT(T AS [MileLioModel.Remito]).FechaEstimadaArribo AS [Remito.Fecha_Estimada_Arribo], 
            TREAT(T AS [MileLioModel.Remito]).CreadoEnDestino AS [Remito.Creado_En_Destino], 
            TREAT(T AS [MileLioModel.Remito]).IDDireccionDestino AS [Remito.ID_Direccion_Destino], 
            TREAT(T AS [MileLioModel.Remito]).IDArqueoApertura AS [Remito.ID_ARQUEO_APERTURA], 
            TREAT(T AS [MileLioModel.Remito]).FechaEntregado AS [Remito.FECHA_ENTREGADO], 
            TREAT(T AS [MileLioModel.Remito]).FechaRecibido AS [Remito.FECHA_RECIBIDO], 
            True AS _from0
        FROM MileLioEntities.DocumentoSet AS T
        WHERE T IS OF (ONLY [MileLioModel.Remito])
    ) AS T1");
            
        #endregion
        }
        /// <summary>
        /// The store set and type are spelled RECIBO, while the conceptual type inside TREAT and IS
        /// OF is MileLioModel.Recibo. Each spelling must match its own model, so neither can be
        /// changed to agree with the other. ONLY restricts the eleven columns to documents of
        /// exactly type Recibo, and IDDocumento again supplies the key, here named ID_DOCUMENTO.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView46()
        {
            #region EntitySetBase MileLioModelStoreContainer.RECIBO
            
            // Amounts pass through unchanged. For example, a Recibo with MontoTotal 500,
            // MontoPendienteAsignar 200 and ImporteDescuentoTotal 0 gives a row with Monto_Total
            // 500, Monto_Pendiente_Asignar 200 and Importe_Descuento_Total 0. Whether the pending
            // amount stays within the total is not enforced here. The pair key must equal the
            // store entity set name MileLioModelStoreContainer.RECIBO exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "MileLioModelStoreContainer.RECIBO",
                @"
    SELECT VALUE -- Constructing RECIBO
        [MileLioModel.Store.RECIBO](T1.[RECIBO.ID_DOCUMENTO], T1.[RECIBO.ID_CLIENTE], T1.[RECIBO.ID_ARQUEO_APERTURA], T1.[RECIBO.Monto_Total], T1.[RECIBO.Monto_Pendiente_Asignar], T1.[RECIBO.Importe_Descuento_Total], T1.RECIBO_Observaciones, T1.[RECIBO.ID_Usuario_Cobrador], T1.[RECIBO.ACTIVE_FOR_REPLICATION], T1.[RECIBO.ID_Sucursal_Recibo], T1.[RECIBO.ID_PROVEEDOR])
    FROM (
        SELECT 
            T.IDDocumento AS [RECIBO.ID_DOCUMENTO], 
            TREAT(T AS [MileLioModel.Recibo]).IDCliente AS [RECIBO.ID_CLIENTE], 
            TREAT(T AS [MileLioModel.Recibo]).IDArqueoApertura AS [RECIBO.ID_ARQUEO_APERTURA], 
            TREAT(T AS [MileLioModel.Recibo]).MontoTotal AS [RECIBO.Monto_Total], 
            TREAT(T AS [MileLioModel.Recibo]).MontoPendienteAsignar AS [RECIBO.Monto_Pendiente_Asignar], 
            TREAT(T AS [MileLioModel.Recibo]).ImporteDescuentoTotal AS [RECIBO.Importe_Descuento_Total], 
            TREAT(T AS [MileLioModel.Recibo]).Observaciones AS RECIBO_Observaciones, 
            TREAT(T AS [MileLioModel.Recibo]).IDUsuarioCobrador AS [RECIBO.ID_Usuario_Cobrador], 
            TREAT(T AS [MileLioModel.Recibo]).ActiveForReplication AS [RECIBO.ACTIVE_FOR_REPLICATION], 
            TREAT(T AS [MileLioModel.Recibo]).IDSucursalRecibo AS [RECIBO.ID_Sucursal_Recibo], 
            TREAT(T AS [MileLioModel.Recibo]).IDProveedor AS [RECIBO.ID_PROVEEDOR], 
            True AS _from0
        FROM MileLioEntities.DocumentoSet AS T
        WHERE T IS OF (ONLY [MileLioModel.Recibo])
    ) AS T1");
            
        #endregion
        }
    }
}
