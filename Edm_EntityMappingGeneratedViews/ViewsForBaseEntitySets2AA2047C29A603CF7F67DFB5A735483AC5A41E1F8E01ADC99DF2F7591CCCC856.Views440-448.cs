/*
 * Supplies Entity Framework with fixed Entity SQL mapping views, one per entity set. Each private
 * GetView method returns a pair: the key names an entity set in the entity container, and the
 * value is a query over one store table. That query uses an inner SELECT to rename every column to
 * an Entity_Property alias, then passes those aliases by position into the entity type's
 * constructor. No method reads shared state or depends on another, and because the methods are
 * private only members of this EntityViewContainer subclass can call them. Changing a table or a
 * property means editing both the inner alias list and the constructor argument list so that they
 * still line up.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Representation of 'ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856' view container.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Maps each row of the Recalculo_Comision table to one RecalculoComision entity. The set
        /// has a single source table and no WHERE filter, so every row yields an entity. The pair's
        /// key must equal the container-qualified entity set name, because that key is what ties
        /// this query to RecalculoComisionSet.
        /// </summary>
        private KeyValuePair<string, string> GetView440()
        {
            // The 17 constructor arguments are bound by position, not by alias, so their order has
            // to follow the declared member order of the entity type. Swapping FechaDesde and
            // FechaHasta here would put each date into the other property, and no name check would
            // catch it. The Entity_Property aliases keep the inner column names apart from the
            // table's own names.
            return new KeyValuePair<string, string>("MileLioEntities.RecalculoComisionSet", @"
    SELECT VALUE -- Constructing RecalculoComisionSet
        [MileLioModel.RecalculoComision](T1.RecalculoComision_IDRecalculoComision, T1.RecalculoComision_IDSucursal, T1.RecalculoComision_IDUsuarioVendedor, T1.RecalculoComision_IDTipoEmpleado, T1.RecalculoComision_FechaDesde, T1.RecalculoComision_FechaHasta, T1.RecalculoComision_UsrCreacion, T1.RecalculoComision_FechaCreacion, T1.RecalculoComision_UsrModificacion, T1.RecalculoComision_FechaModificacion, T1.RecalculoComision_RowVersion, T1.RecalculoComision_Dato1, T1.RecalculoComision_Dato2, T1.RecalculoComision_Dato3, T1.RecalculoComision_Dato4, T1.RecalculoComision_Dato5, T1.RecalculoComision_Dato6)
    FROM (
        SELECT 
            T.ID_Recalculo_Comision AS RecalculoComision_IDRecalculoComision, 
            T.ID_SUCURSAL AS RecalculoComision_IDSucursal, 
            T.ID_VENDEDOR AS RecalculoComision_IDUsuarioVendedor, 
            T.ID_TIPO_EMPLEADO AS RecalculoComision_IDTipoEmpleado, 
            T.Fecha_Desde AS RecalculoComision_FechaDesde, 
            T.Fecha_Hasta AS RecalculoComision_FechaHasta, 
            T.Usr_Creacion AS RecalculoComision_UsrCreacion, 
            T.Fecha_Creacion AS RecalculoComision_FechaCreacion, 
            T.Usr_Modificacion AS RecalculoComision_UsrModificacion, 
            T.Fecha_Modificacion AS RecalculoComision_FechaModificacion, 
            T.Row_Version AS RecalculoComision_RowVersion, 
            T.Dato1 AS RecalculoComision_Dato1, 
            T.Dato2 AS RecalculoComision_Dato2, 
            T.Dato3 AS RecalculoComision_Dato3, 
            T.Dato4 AS RecalculoComision_Dato4, 
            T.Dato5 AS RecalculoComision_Dato5, 
            T.Dato6 AS RecalculoComision_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Recalculo_Comision AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Reads the CAMBIO_TIPO_EMPLEADO table into CambioTipoEmpleado entities, one per row. Only
        /// the store columns named in the inner SELECT are read, so a new table column stays
        /// invisible to the model until it is added both there and to the constructor list.
        /// </summary>
        private KeyValuePair<string, string> GetView441()
        {
            // Column and property names differ in places: TIPO_POR_SUCURSAL feeds TipoSucursal, so
            // the mapping for a property is found by following its alias, not by matching the
            // column name. The constant _from0 column is carried in the inner query, but the outer
            // constructor does not read it.
            return new KeyValuePair<string, string>("MileLioEntities.CambioTipoEmpleadoSet", @"
    SELECT VALUE -- Constructing CambioTipoEmpleadoSet
        [MileLioModel.CambioTipoEmpleado](T1.CambioTipoEmpleado_IDCambioTipoEmpleado, T1.CambioTipoEmpleado_IDTipoEmpleadoDesde, T1.CambioTipoEmpleado_IDTipoEmpleadoHasta, T1.CambioTipoEmpleado_DiasCambio, T1.CambioTipoEmpleado_IDSucursal, T1.CambioTipoEmpleado_TipoSucursal, T1.CambioTipoEmpleado_UsrCreacion, T1.CambioTipoEmpleado_FechaCreacion, T1.CambioTipoEmpleado_UsrModificacion, T1.CambioTipoEmpleado_FechaModificacion, T1.CambioTipoEmpleado_RowVersion, T1.CambioTipoEmpleado_Dato1, T1.CambioTipoEmpleado_Dato2, T1.CambioTipoEmpleado_Dato3, T1.CambioTipoEmpleado_Dato4, T1.CambioTipoEmpleado_Dato5, T1.CambioTipoEmpleado_Dato6)
    FROM (
        SELECT 
            T.ID_CAMBIO_TIPO_EMPLEADO AS CambioTipoEmpleado_IDCambioTipoEmpleado, 
            T.ID_TIPO_EMPLEADO_DESDE AS CambioTipoEmpleado_IDTipoEmpleadoDesde, 
            T.ID_TIPO_EMPLEADO_HASTA AS CambioTipoEmpleado_IDTipoEmpleadoHasta, 
            T.DIAS_CAMBIO AS CambioTipoEmpleado_DiasCambio, 
            T.ID_SUCURSAL AS CambioTipoEmpleado_IDSucursal, 
            T.TIPO_POR_SUCURSAL AS CambioTipoEmpleado_TipoSucursal, 
            T.Usr_Creacion AS CambioTipoEmpleado_UsrCreacion, 
            T.Fecha_Creacion AS CambioTipoEmpleado_FechaCreacion, 
            T.Usr_Modificacion AS CambioTipoEmpleado_UsrModificacion, 
            T.Fecha_Modificacion AS CambioTipoEmpleado_FechaModificacion, 
            T.Row_Version AS CambioTipoEmpleado_RowVersion, 
            T.Dato1 AS CambioTipoEmpleado_Dato1, 
            T.Dato2 AS CambioTipoEmpleado_Dato2, 
            T.Dato3 AS CambioTipoEmpleado_Dato3, 
            T.Dato4 AS CambioTipoEmpleado_Dato4, 
            T.Dato5 AS CambioTipoEmpleado_Dato5, 
            T.Dato6 AS CambioTipoEmpleado_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.CAMBIO_TIPO_EMPLEADO AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the DocumentoFormularioOtros set. Unlike most keys in this class it
        /// has no Set suffix, and the key text has to match the set name exactly.
        /// </summary>
        private KeyValuePair<string, string> GetView442()
        {
            // This constructor takes 25 arguments in an order that differs from the grouping seen
            // elsewhere. IDArqueoApertura is the 14th argument, between UsrCreacion (13th) and
            // FechaCreacion (15th), and IDPos is last at 25th, so the order follows the entity
            // type's members rather than the table's columns. The ID_IMPRESORA column is what
            // fills the IDFormularioNumerador property.
            return new KeyValuePair<string, string>("MileLioEntities.DocumentoFormularioOtros", @"
    SELECT VALUE -- Constructing DocumentoFormularioOtros
        [MileLioModel.DocumentoFormularioOtros](T1.DocumentoFormularioOtros_IDDocumentoFormularioOtros, T1.DocumentoFormularioOtros_IDTipoDocumento, T1.DocumentoFormularioOtros_Cantidad, T1.DocumentoFormularioOtros_IDCliente, T1.DocumentoFormularioOtros_Detalle, T1.DocumentoFormularioOtros_IDSucursal, T1.DocumentoFormularioOtros_IDFormularioNumerador, T1.DocumentoFormularioOtros_FormularioSerie, T1.DocumentoFormularioOtros_FormularioNumero, T1.DocumentoFormularioOtros_DocumentoSerie, T1.DocumentoFormularioOtros_DocumentoNumero, T1.DocumentoFormularioOtros_ActiveForReplication, T1.DocumentoFormularioOtros_UsrCreacion, T1.DocumentoFormularioOtros_IDArqueoApertura, T1.DocumentoFormularioOtros_FechaCreacion, T1.DocumentoFormularioOtros_UsrModificacion, T1.DocumentoFormularioOtros_FechaModificacion, T1.DocumentoFormularioOtros_RowVersion, T1.DocumentoFormularioOtros_Dato1, T1.DocumentoFormularioOtros_Dato2, T1.DocumentoFormularioOtros_Dato3, T1.DocumentoFormularioOtros_Dato4, T1.DocumentoFormularioOtros_Dato5, T1.DocumentoFormularioOtros_Dato6, T1.DocumentoFormularioOtros_IDPos)
    FROM (
        SELECT 
            T.ID_DOCUMENTO_FORMULARIO_OTROS AS DocumentoFormularioOtros_IDDocumentoFormularioOtros, 
            T.ID_TIPO_DOCUMENTO AS DocumentoFormularioOtros_IDTipoDocumento, 
            T.CANTIDAD AS DocumentoFormularioOtros_Cantidad, 
            T.ID_CLIENTE AS DocumentoFormularioOtros_IDCliente, 
            T.DETALLE AS DocumentoFormularioOtros_Detalle, 
            T.ID_SUCURSAL AS DocumentoFormularioOtros_IDSucursal, 
            T.ID_IMPRESORA AS DocumentoFormularioOtros_IDFormularioNumerador, 
            T.FORMULARIO_Serie AS DocumentoFormularioOtros_FormularioSerie, 
            T.FORMULARIO_Numero AS DocumentoFormularioOtros_FormularioNumero, 
            T.DOCUMENTO_SERIE AS DocumentoFormularioOtros_DocumentoSerie, 
            T.DOCUMENTO_NUMERO AS DocumentoFormularioOtros_DocumentoNumero, 
            T.ACTIVE_FOR_REPLICATION AS DocumentoFormularioOtros_ActiveForReplication, 
            T.Usr_Creacion AS DocumentoFormularioOtros_UsrCreacion, 
            T.ID_ARQUEO_APERTURA AS DocumentoFormularioOtros_IDArqueoApertura, 
            T.Fecha_Creacion AS DocumentoFormularioOtros_FechaCreacion, 
            T.Usr_Modificacion AS DocumentoFormularioOtros_UsrModificacion, 
            T.Fecha_Modificacion AS DocumentoFormularioOtros_FechaModificacion, 
            T.Row_Version AS DocumentoFormularioOtros_RowVersion, 
            T.Dato1 AS DocumentoFormularioOtros_Dato1, 
            T.Dato2 AS DocumentoFormularioOtros_Dato2, 
            T.Dato3 AS DocumentoFormularioOtros_Dato3, 
            T.Dato4 AS DocumentoFormularioOtros_Dato4, 
            T.Dato5 AS DocumentoFormularioOtros_Dato5, 
            T.Dato6 AS DocumentoFormularioOtros_Dato6, 
            T.ID_POS AS DocumentoFormularioOtros_IDPos, 
            True AS _from0
        FROM MileLioModelStoreContainer.DOCUMENTO_FORMULARIO_OTROS AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds StockSucursalLimite entities from STOCK_SUCURSAL_LIMITE, one per row, passing the
        /// LIMITE_CANTIDAD and LIMITE_PTAJE columns through unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView443()
        {
            // The property spelled IDDepositoDetino is filled from ID_DEPOSITO_DESTINO. The inner
            // alias and the outer T1 reference must use the same spelling, while the binding to
            // the property itself is positional. There are seventeen arguments: six business
            // columns, five audit columns including RowVersion, then Dato1 to Dato6.
            return new KeyValuePair<string, string>("MileLioEntities.StockSucursalLimiteSet", @"
    SELECT VALUE -- Constructing StockSucursalLimiteSet
        [MileLioModel.StockSucursalLimite](T1.StockSucursalLimite_IDStockSucursalLimite, T1.StockSucursalLimite_IDSucursalOrigen, T1.StockSucursalLimite_IDSucursalDestino, T1.StockSucursalLimite_IDDepositoDetino, T1.StockSucursalLimite_LimiteCantidad, T1.StockSucursalLimite_LimitePtaje, T1.StockSucursalLimite_UsrCreacion, T1.StockSucursalLimite_FechaCreacion, T1.StockSucursalLimite_UsrModificacion, T1.StockSucursalLimite_FechaModificacion, T1.StockSucursalLimite_RowVersion, T1.StockSucursalLimite_Dato1, T1.StockSucursalLimite_Dato2, T1.StockSucursalLimite_Dato3, T1.StockSucursalLimite_Dato4, T1.StockSucursalLimite_Dato5, T1.StockSucursalLimite_Dato6)
    FROM (
        SELECT 
            T.ID_STOCK_SUCURSAL_LIMITE AS StockSucursalLimite_IDStockSucursalLimite, 
            T.ID_SUCURSAL_ORIGEN AS StockSucursalLimite_IDSucursalOrigen, 
            T.ID_SUCURSAL_DESTINO AS StockSucursalLimite_IDSucursalDestino, 
            T.ID_DEPOSITO_DESTINO AS StockSucursalLimite_IDDepositoDetino, 
            T.LIMITE_CANTIDAD AS StockSucursalLimite_LimiteCantidad, 
            T.LIMITE_PTAJE AS StockSucursalLimite_LimitePtaje, 
            T.Usr_Creacion AS StockSucursalLimite_UsrCreacion, 
            T.Fecha_Creacion AS StockSucursalLimite_FechaCreacion, 
            T.Usr_Modificacion AS StockSucursalLimite_UsrModificacion, 
            T.Fecha_Modificacion AS StockSucursalLimite_FechaModificacion, 
            T.Row_Version AS StockSucursalLimite_RowVersion, 
            T.Dato1 AS StockSucursalLimite_Dato1, 
            T.Dato2 AS StockSucursalLimite_Dato2, 
            T.Dato3 AS StockSucursalLimite_Dato3, 
            T.Dato4 AS StockSucursalLimite_Dato4, 
            T.Dato5 AS StockSucursalLimite_Dato5, 
            T.Dato6 AS StockSucursalLimite_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.STOCK_SUCURSAL_LIMITE AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps RECIBO_DOCUMENTO_PAGO rows to ReciboDocumentoPago entities. The Monto_Pago,
        /// Importe_Descuento and Valor_Cotizacion columns are carried as they are, with no
        /// computation in the view.
        /// </summary>
        private KeyValuePair<string, string> GetView444()
        {
            // The first property, IDReciboDocumentoPago, is read from ID_RECIBO_DOCUMENTO, not
            // from a column named after the full property. A search for the property name in the
            // store schema therefore won't find its column; the alias here is the link.
            return new KeyValuePair<string, string>("MileLioEntities.ReciboDocumentoPagoSet", @"
    SELECT VALUE -- Constructing ReciboDocumentoPagoSet
        [MileLioModel.ReciboDocumentoPago](T1.ReciboDocumentoPago_IDReciboDocumentoPago, T1.ReciboDocumentoPago_IDRecibo, T1.ReciboDocumentoPago_IDDocumentoPago, T1.ReciboDocumentoPago_MontoPago, T1.ReciboDocumentoPago_ImporteDescuento, T1.ReciboDocumentoPago_ValorCotizacion, T1.ReciboDocumentoPago_UsrCreacion, T1.ReciboDocumentoPago_FechaCreacion, T1.ReciboDocumentoPago_UsrModificacion, T1.ReciboDocumentoPago_FechaModificacion, T1.ReciboDocumentoPago_RowVersion, T1.ReciboDocumentoPago_Dato1, T1.ReciboDocumentoPago_Dato2, T1.ReciboDocumentoPago_Dato3, T1.ReciboDocumentoPago_Dato4, T1.ReciboDocumentoPago_Dato5, T1.ReciboDocumentoPago_Dato6)
    FROM (
        SELECT 
            T.ID_RECIBO_DOCUMENTO AS ReciboDocumentoPago_IDReciboDocumentoPago, 
            T.ID_RECIBO AS ReciboDocumentoPago_IDRecibo, 
            T.ID_DOCUMENTO_PAGO AS ReciboDocumentoPago_IDDocumentoPago, 
            T.Monto_Pago AS ReciboDocumentoPago_MontoPago, 
            T.Importe_Descuento AS ReciboDocumentoPago_ImporteDescuento, 
            T.Valor_Cotizacion AS ReciboDocumentoPago_ValorCotizacion, 
            T.Usr_Creacion AS ReciboDocumentoPago_UsrCreacion, 
            T.Fecha_Creacion AS ReciboDocumentoPago_FechaCreacion, 
            T.Usr_Modificacion AS ReciboDocumentoPago_UsrModificacion, 
            T.Fecha_Modificacion AS ReciboDocumentoPago_FechaModificacion, 
            T.Row_Version AS ReciboDocumentoPago_RowVersion, 
            T.Dato1 AS ReciboDocumentoPago_Dato1, 
            T.Dato2 AS ReciboDocumentoPago_Dato2, 
            T.Dato3 AS ReciboDocumentoPago_Dato3, 
            T.Dato4 AS ReciboDocumentoPago_Dato4, 
            T.Dato5 AS ReciboDocumentoPago_Dato5, 
            T.Dato6 AS ReciboDocumentoPago_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.RECIBO_DOCUMENTO_PAGO AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the CFE_DATA entity set. Its key keeps the same upper-case form as
        /// the table name, while the entity type it constructs is CFEData.
        /// </summary>
        private KeyValuePair<string, string> GetView445()
        {
            // There are twenty-six arguments. IDDocumento through XMLGenerado take positions 1 to
            // 10, the audit columns and Dato1 to Dato6 take positions 11 to 21, and XmlAdenda,
            // TipoCFE, tEstado, ActiveForReplication and IDSucursal take positions 22 to 26. The
            // Estado column feeds the property tEstado, the same pairing used in GetView448.
            return new KeyValuePair<string, string>("MileLioEntities.CFE_DATA", @"
    SELECT VALUE -- Constructing CFE_DATA
        [MileLioModel.CFEData](T1.CFEData_IDDocumento, T1.CFEData_CodSeguridad, T1.CFEData_AutorizacionCAE, T1.CFEData_VencimientoCAE, T1.CFEData_InicioCAE, T1.CFEData_FinCAE, T1.CFEData_HoraFirmado, T1.CFEData_URLVerifTexto, T1.CFEData_URLQR, T1.CFEData_XMLGenerado, T1.CFEData_UsrCreacion, T1.CFEData_FechaCreacion, T1.CFEData_UsrModificacion, T1.CFEData_FechaModificacion, T1.CFEData_RowVersion, T1.CFEData_Dato1, T1.CFEData_Dato2, T1.CFEData_Dato3, T1.CFEData_Dato4, T1.CFEData_Dato5, T1.CFEData_Dato6, T1.CFEData_XmlAdenda, T1.CFEData_TipoCFE, T1.CFEData_tEstado, T1.CFEData_ActiveForReplication, T1.CFEData_IDSucursal)
    FROM (
        SELECT 
            T.ID_DOCUMENTO AS CFEData_IDDocumento, 
            T.Cod_Seguridad AS CFEData_CodSeguridad, 
            T.Autorizacion_CAE AS CFEData_AutorizacionCAE, 
            T.Vencimiento_CAE AS CFEData_VencimientoCAE, 
            T.Inicio_CAE AS CFEData_InicioCAE, 
            T.Fin_CAE AS CFEData_FinCAE, 
            T.Hora_Firmado AS CFEData_HoraFirmado, 
            T.URL_Verif_Texto AS CFEData_URLVerifTexto, 
            T.URL_QR AS CFEData_URLQR, 
            T.XML_GENERADO AS CFEData_XMLGenerado, 
            T.Usr_Creacion AS CFEData_UsrCreacion, 
            T.Fecha_Creacion AS CFEData_FechaCreacion, 
            T.Usr_Modificacion AS CFEData_UsrModificacion, 
            T.Fecha_Modificacion AS CFEData_FechaModificacion, 
            T.Row_Version AS CFEData_RowVersion, 
            T.Dato1 AS CFEData_Dato1, 
            T.Dato2 AS CFEData_Dato2, 
            T.Dato3 AS CFEData_Dato3, 
            T.Dato4 AS CFEData_Dato4, 
            T.Dato5 AS CFEData_Dato5, 
            T.Dato6 AS CFEData_Dato6, 
            T.XML_ADENDA AS CFEData_XmlAdenda, 
            T.TIPO_CFE AS CFEData_TipoCFE, 
            T.Estado AS CFEData_tEstado, 
            T.ACTIVE_FOR_REPLICATION AS CFEData_ActiveForReplication, 
            T.ID_SUCURSAL AS CFEData_IDSucursal, 
            True AS _from0
        FROM MileLioModelStoreContainer.CFE_DATA AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Reads PLAN_VENTA_DIARIA into PlanVentaDiaria entities. It is the only view in this class
        /// whose aliases need escaping.
        /// </summary>
        private KeyValuePair<string, string> GetView446()
        {
            // The nine ID_CAT_PLAN columns are aliased as PlanVentaDiaria.ID_CAT_PLAN_n inside
            // square brackets because the alias contains a dot. Without the brackets, in both the
            // inner AS and the outer T1 reference, Entity SQL would parse the dot as member access
            // on T1 rather than as one column name. These nine sit at positions 5 to 13 of the 25
            // arguments, and GANANCIA comes last at 25.
            return new KeyValuePair<string, string>("MileLioEntities.PlanVentaDiariaSet", @"
    SELECT VALUE -- Constructing PlanVentaDiariaSet
        [MileLioModel.PlanVentaDiaria](T1.PlanVentaDiaria_IDObjetivoVentaDiara, T1.PlanVentaDiaria_IDSucursal, T1.PlanVentaDiaria_FECHA, T1.PlanVentaDiaria_VentaIVAInc, T1.[PlanVentaDiaria.ID_CAT_PLAN_1], T1.[PlanVentaDiaria.ID_CAT_PLAN_2], T1.[PlanVentaDiaria.ID_CAT_PLAN_3], T1.[PlanVentaDiaria.ID_CAT_PLAN_4], T1.[PlanVentaDiaria.ID_CAT_PLAN_5], T1.[PlanVentaDiaria.ID_CAT_PLAN_6], T1.[PlanVentaDiaria.ID_CAT_PLAN_7], T1.[PlanVentaDiaria.ID_CAT_PLAN_8], T1.[PlanVentaDiaria.ID_CAT_PLAN_9], T1.PlanVentaDiaria_UsrCreacion, T1.PlanVentaDiaria_FechaCreacion, T1.PlanVentaDiaria_UsrModificacion, T1.PlanVentaDiaria_FechaModificacion, T1.PlanVentaDiaria_RowVersion, T1.PlanVentaDiaria_Dato1, T1.PlanVentaDiaria_Dato2, T1.PlanVentaDiaria_Dato3, T1.PlanVentaDiaria_Dato4, T1.PlanVentaDiaria_Dato5, T1.PlanVentaDiaria_Dato6, T1.PlanVentaDiaria_GANANCIA)
    FROM (
        SELECT 
            T.ID_OBJETIVO_VENTA_DIARIA AS PlanVentaDiaria_IDObjetivoVentaDiara, 
            T.ID_SUCURSAL AS PlanVentaDiaria_IDSucursal, 
            T.FECHA AS PlanVentaDiaria_FECHA, 
            T.VENTA_IVA_INC AS PlanVentaDiaria_VentaIVAInc, 
            T.ID_CAT_PLAN_1 AS [PlanVentaDiaria.ID_CAT_PLAN_1], 
            T.ID_CAT_PLAN_2 AS [PlanVentaDiaria.ID_CAT_PLAN_2], 
            T.ID_CAT_PLAN_3 AS [PlanVentaDiaria.ID_CAT_PLAN_3], 
            T.ID_CAT_PLAN_4 AS [PlanVentaDiaria.ID_CAT_PLAN_4], 
            T.ID_CAT_PLAN_5 AS [PlanVentaDiaria.ID_CAT_PLAN_5], 
            T.ID_CAT_PLAN_6 AS [PlanVentaDiaria.ID_CAT_PLAN_6], 
            T.ID_CAT_PLAN_7 AS [PlanVentaDiaria.ID_CAT_PLAN_7], 
            T.ID_CAT_PLAN_8 AS [PlanVentaDiaria.ID_CAT_PLAN_8], 
            T.ID_CAT_PLAN_9 AS [PlanVentaDiaria.ID_CAT_PLAN_9], 
            T.Usr_Creacion AS PlanVentaDiaria_UsrCreacion, 
            T.Fecha_Creacion AS PlanVentaDiaria_FechaCreacion, 
            T.Usr_Modificacion AS PlanVentaDiaria_UsrModificacion, 
            T.Fecha_Modificacion AS PlanVentaDiaria_FechaModificacion, 
            T.Row_Version AS PlanVentaDiaria_RowVersion, 
            T.Dato1 AS PlanVentaDiaria_Dato1, 
            T.Dato2 AS PlanVentaDiaria_Dato2, 
            T.Dato3 AS PlanVentaDiaria_Dato3, 
            T.Dato4 AS PlanVentaDiaria_Dato4, 
            T.Dato5 AS PlanVentaDiaria_Dato5, 
            T.Dato6 AS PlanVentaDiaria_Dato6, 
            T.GANANCIA AS PlanVentaDiaria_GANANCIA, 
            True AS _from0
        FROM MileLioModelStoreContainer.PLAN_VENTA_DIARIA AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps PLAN_VENTA_DIARIA_CONFIG rows to PlanVentaDiariaConfig entities that have only two
        /// properties, Orden and IDCategoriaProducto. This table carries no audit, RowVersion or
        /// Dato columns.
        /// </summary>
        private KeyValuePair<string, string> GetView447()
        {
            // ID_CAT_PLAN feeds IDCategoriaProducto. The two constructor arguments are positional,
            // so Orden must stay first and the category id second, or each value would land in the
            // other property.
            return new KeyValuePair<string, string>("MileLioEntities.PlanVentaDiariaConfigSet", @"
    SELECT VALUE -- Constructing PlanVentaDiariaConfigSet
        [MileLioModel.PlanVentaDiariaConfig](T1.PlanVentaDiariaConfig_Orden, T1.PlanVentaDiariaConfig_IDCategoriaProducto)
    FROM (
        SELECT 
            T.Orden AS PlanVentaDiariaConfig_Orden, 
            T.ID_CAT_PLAN AS PlanVentaDiariaConfig_IDCategoriaProducto, 
            True AS _from0
        FROM MileLioModelStoreContainer.PLAN_VENTA_DIARIA_CONFIG AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds ChequeEmitido entities from the C_Cheque_Emitido table, one per row and with no
        /// filter, for the ChequeEmitidoSet entity set.
        /// </summary>
        private KeyValuePair<string, string> GetView448()
        {
            // The 25 arguments put the cheque fields first: IngresoManual at 2, the Estado column
            // as tEstado at 7, and FechaImpresion at 13. The audit columns follow at 14 to 18,
            // Dato1 to Dato6 at 19 to 24, and IDBanco at 25. The first property is read from
            // ID_C_Cheque_Emitido, so the table's C_ prefix also appears in its key column.
            return new KeyValuePair<string, string>("MileLioEntities.ChequeEmitidoSet", @"
    SELECT VALUE -- Constructing ChequeEmitidoSet
        [MileLioModel.ChequeEmitido](T1.ChequeEmitido_IDChequeEmitido, T1.ChequeEmitido_IngresoManual, T1.ChequeEmitido_FechaEmision, T1.ChequeEmitido_Importe, T1.ChequeEmitido_DiasVencimiento, T1.ChequeEmitido_IDMoneda, T1.ChequeEmitido_tEstado, T1.ChequeEmitido_Serie, T1.ChequeEmitido_Numero, T1.ChequeEmitido_IDProveedor, T1.ChequeEmitido_PagueseA, T1.ChequeEmitido_FechaPagoDiferido, T1.ChequeEmitido_FechaImpresion, T1.ChequeEmitido_UsrCreacion, T1.ChequeEmitido_FechaCreacion, T1.ChequeEmitido_UsrModificacion, T1.ChequeEmitido_FechaModificacion, T1.ChequeEmitido_RowVersion, T1.ChequeEmitido_Dato1, T1.ChequeEmitido_Dato2, T1.ChequeEmitido_Dato3, T1.ChequeEmitido_Dato4, T1.ChequeEmitido_Dato5, T1.ChequeEmitido_Dato6, T1.ChequeEmitido_IDBanco)
    FROM (
        SELECT 
            T.ID_C_Cheque_Emitido AS ChequeEmitido_IDChequeEmitido, 
            T.INGRESO_MANUAL AS ChequeEmitido_IngresoManual, 
            T.FECHA_EMISION AS ChequeEmitido_FechaEmision, 
            T.IMPORTE AS ChequeEmitido_Importe, 
            T.DIAS_VENCIMIENTO AS ChequeEmitido_DiasVencimiento, 
            T.ID_MONEDA AS ChequeEmitido_IDMoneda, 
            T.Estado AS ChequeEmitido_tEstado, 
            T.Serie AS ChequeEmitido_Serie, 
            T.Numero AS ChequeEmitido_Numero, 
            T.ID_PROVEEDOR AS ChequeEmitido_IDProveedor, 
            T.Paguese_A AS ChequeEmitido_PagueseA, 
            T.FECHA_PAGO_DIFERIDO AS ChequeEmitido_FechaPagoDiferido, 
            T.FECHA_Impresion AS ChequeEmitido_FechaImpresion, 
            T.Usr_Creacion AS ChequeEmitido_UsrCreacion, 
            T.Fecha_Creacion AS ChequeEmitido_FechaCreacion, 
            T.Usr_Modificacion AS ChequeEmitido_UsrModificacion, 
            T.Fecha_Modificacion AS ChequeEmitido_FechaModificacion, 
            T.Row_Version AS ChequeEmitido_RowVersion, 
            T.Dato1 AS ChequeEmitido_Dato1, 
            T.Dato2 AS ChequeEmitido_Dato2, 
            T.Dato3 AS ChequeEmitido_Dato3, 
            T.Dato4 AS ChequeEmitido_Dato4, 
            T.Dato5 AS ChequeEmitido_Dato5, 
            T.Dato6 AS ChequeEmitido_Dato6, 
            T.ID_BANCO AS ChequeEmitido_IDBanco, 
            True AS _from0
        FROM MileLioModelStoreContainer.C_Cheque_Emitido AS T
    ) AS T1");
        }
    }
}
