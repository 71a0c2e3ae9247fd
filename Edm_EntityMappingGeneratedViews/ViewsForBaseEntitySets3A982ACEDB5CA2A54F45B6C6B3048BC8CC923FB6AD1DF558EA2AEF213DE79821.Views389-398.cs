#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// The type representing the set of views for a particular context and workspace combination.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets3A982ACEDB5CA2A54F45B6C6B3048BC8CC923FB6AD1DF558EA2AEF213DE79821 : EntityViewContainer
    {
        /// <summary>
        /// Retrieves the view for the extent mapped in the mapping closure as [MileLioModelStoreContainer].[Tipo_Asunto_Cliente].
        /// </summary>
        private KeyValuePair<string, string> GetView389()
        {
            // The key and the query must agree: the key names
            // MileLioEntities.TipoAsuntoClienteSet, and the query must yield
            // MileLioModel.TipoAsuntoCliente instances. The inner SELECT renames each column of
            // Tipo_Asunto_Cliente; for example, ID_Tipo_Asunto_Cliente becomes
            // TipoAsuntoCliente_IDTipoAsuntoCliente. The outer constructor takes the fifteen
            // aliases by position, so a row's Nombre lands in the second argument and Borrado in
            // the fifteenth. Adding or reordering a column means editing both lists in the same
            // order. There is no WHERE clause, so every row becomes an entity, whatever its
            // Borrado value.
            return new KeyValuePair<string, string>(@"MileLioEntities.TipoAsuntoClienteSet", @"
    SELECT VALUE -- Constructing TipoAsuntoClienteSet
        [MileLioModel.TipoAsuntoCliente](T1.TipoAsuntoCliente_IDTipoAsuntoCliente, T1.TipoAsuntoCliente_Nombre, T1.TipoAsuntoCliente_Descripcion, T1.TipoAsuntoCliente_UsrCreacion, T1.TipoAsuntoCliente_FechaCreacion, T1.TipoAsuntoCliente_UsrModificacion, T1.TipoAsuntoCliente_FechaModificacion, T1.TipoAsuntoCliente_Dato1, T1.TipoAsuntoCliente_Dato2, T1.TipoAsuntoCliente_Dato3, T1.TipoAsuntoCliente_Dato4, T1.TipoAsuntoCliente_Dato5, T1.TipoAsuntoCliente_Dato6, T1.TipoAsuntoCliente_RowVersion, T1.TipoAsuntoCliente_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Asunto_Cliente AS TipoAsuntoCliente_IDTipoAsuntoCliente, 
            T.Nombre AS TipoAsuntoCliente_Nombre, 
            T.Descripcion AS TipoAsuntoCliente_Descripcion, 
            T.Usr_Creacion AS TipoAsuntoCliente_UsrCreacion, 
            T.Fecha_Creacion AS TipoAsuntoCliente_FechaCreacion, 
            T.Usr_Modificacion AS TipoAsuntoCliente_UsrModificacion, 
            T.Fecha_Modificacion AS TipoAsuntoCliente_FechaModificacion, 
            T.Dato1 AS TipoAsuntoCliente_Dato1, 
            T.Dato2 AS TipoAsuntoCliente_Dato2, 
            T.Dato3 AS TipoAsuntoCliente_Dato3, 
            T.Dato4 AS TipoAsuntoCliente_Dato4, 
            T.Dato5 AS TipoAsuntoCliente_Dato5, 
            T.Dato6 AS TipoAsuntoCliente_Dato6, 
            T.Row_Version AS TipoAsuntoCliente_RowVersion, 
            T.Borrado AS TipoAsuntoCliente_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Asunto_Cliente AS T
    ) AS T1");
        }

        /// <summary>
        /// Retrieves the view for the extent mapped in the mapping closure as [MileLioModelStoreContainer].[Tipo_Carton].
        /// </summary>
        private KeyValuePair<string, string> GetView390()
        {
            // Builds MileLioModel.TipoCarton from Tipo_Carton with nineteen positional arguments.
            // The three dimensions Largo, Ancho and Altura come right after Descripcion, in
            // positions 4 to 6, and Peso_Carton_Vacio follows in position 7 under the alias
            // TipoCarton_PesoCartonVacio. The audit columns, Dato1 to Dato6, Row_Version and
            // Borrado follow in the same order as in the inner SELECT. A column added to the inner
            // projection has no effect until its alias is also placed at the matching position in
            // the constructor call.
            return new KeyValuePair<string, string>(@"MileLioEntities.TipoCartonSet", @"
    SELECT VALUE -- Constructing TipoCartonSet
        [MileLioModel.TipoCarton](T1.TipoCarton_IDTipoCarton, T1.TipoCarton_Nombre, T1.TipoCarton_Descripcion, T1.TipoCarton_Largo, T1.TipoCarton_Ancho, T1.TipoCarton_Altura, T1.TipoCarton_PesoCartonVacio, T1.TipoCarton_UsrCreacion, T1.TipoCarton_FechaCreacion, T1.TipoCarton_UsrModificacion, T1.TipoCarton_FechaModificacion, T1.TipoCarton_Dato1, T1.TipoCarton_Dato2, T1.TipoCarton_Dato3, T1.TipoCarton_Dato4, T1.TipoCarton_Dato5, T1.TipoCarton_Dato6, T1.TipoCarton_RowVersion, T1.TipoCarton_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Carton AS TipoCarton_IDTipoCarton, 
            T.Nombre AS TipoCarton_Nombre, 
            T.Descripcion AS TipoCarton_Descripcion, 
            T.Largo AS TipoCarton_Largo, 
            T.Ancho AS TipoCarton_Ancho, 
            T.Altura AS TipoCarton_Altura, 
            T.Peso_Carton_Vacio AS TipoCarton_PesoCartonVacio, 
            T.Usr_Creacion AS TipoCarton_UsrCreacion, 
            T.Fecha_Creacion AS TipoCarton_FechaCreacion, 
            T.Usr_Modificacion AS TipoCarton_UsrModificacion, 
            T.Fecha_Modificacion AS TipoCarton_FechaModificacion, 
            T.Dato1 AS TipoCarton_Dato1, 
            T.Dato2 AS TipoCarton_Dato2, 
            T.Dato3 AS TipoCarton_Dato3, 
            T.Dato4 AS TipoCarton_Dato4, 
            T.Dato5 AS TipoCarton_Dato5, 
            T.Dato6 AS TipoCarton_Dato6, 
            T.Row_Version AS TipoCarton_RowVersion, 
            T.Borrado AS TipoCarton_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Carton AS T
    ) AS T1");
        }

        /// <summary>
        /// Retrieves the view for the extent mapped in the mapping closure as [MileLioModelStoreContainer].[Tipo_Documento].
        /// </summary>
        private KeyValuePair<string, string> GetView391()
        {
            // The query is assembled in a StringBuilder that starts with room for 4040 characters
            // and is filled by a single Append. The capacity is only the starting buffer size: if
            // the query text grows past it, the builder enlarges itself. The result is the same
            // string a plain literal would give.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4040);
            // Builds MileLioModel.TipoDocumento with forty-one positional arguments, the widest
            // view here. The two stock-movement keys are linked only by their aliases:
            // ID_Tipo_Movimiento_Stock feeds IDTipoMovimientoStockSalida and
            // ID_Tipo_Movimiento_Stock1 feeds IDTipoMovimientoStockEntrada, so swapping those
            // aliases would silently swap the two properties. The last column's alias contains a
            // dot, so it is written in square brackets, which makes Entity SQL read it as one
            // identifier. The constructor refers to it with the same bracketed form, as
            // T1.[TipoDocumento.ID_Reporte_Layout].
            builder.Append(@"
    SELECT VALUE -- Constructing TipoDocumentoSet
        [MileLioModel.TipoDocumento](T1.TipoDocumento_IDTipoDocumento, T1.TipoDocumento_tTipo, T1.TipoDocumento_Codigo, T1.TipoDocumento_Nombre, T1.TipoDocumento_InternoSistema, T1.TipoDocumento_AdmiteCancelacion, T1.TipoDocumento_CalculaImpuestos, T1.TipoDocumento_GeneraAsiento, T1.TipoDocumento_MueveStock, T1.TipoDocumento_Ventas, T1.TipoDocumento_Prefijo, T1.TipoDocumento_EsContado, T1.TipoDocumento_CantViasImprimir, T1.TipoDocumento_CantLineasFormulario, T1.TipoDocumento_DiasVencimiento, T1.TipoDocumento_IDTipoMovimientoStockSalida, T1.TipoDocumento_IDTipoMovimientoStockEntrada, T1.TipoDocumento_IDTipoMovimientoCaja, T1.TipoDocumento_IDImagenMenu, T1.TipoDocumento_UsrCreacion, T1.TipoDocumento_FechaCreacion, T1.TipoDocumento_UsrModificacion, T1.TipoDocumento_FechaModificacion, T1.TipoDocumento_Dato1, T1.TipoDocumento_Dato2, T1.TipoDocumento_Dato3, T1.TipoDocumento_Dato4, T1.TipoDocumento_Dato5, T1.TipoDocumento_Dato6, T1.TipoDocumento_RowVersion, T1.TipoDocumento_Borrado, T1.TipoDocumento_PreImpresoCorrelativo, T1.TipoDocumento_RequiereFactura, T1.TipoDocumento_EsDevolucion, T1.TipoDocumento_IDTipoDocContraDoc, T1.TipoDocumento_IDTipoDocGeneracionVale, T1.TipoDocumento_TextoVias, T1.TipoDocumento_tModoImpresion, T1.TipoDocumento_tModo, T1.TipoDocumento_tCondicionIVA, T1.[TipoDocumento.ID_Reporte_Layout])
    FROM (
        SELECT 
            T.ID_Tipo_Documento AS TipoDocumento_IDTipoDocumento, 
            T.Tipo AS TipoDocumento_tTipo, 
            T.Codigo AS TipoDocumento_Codigo, 
            T.Nombre AS TipoDocumento_Nombre, 
            T.Interno_Sistema AS TipoDocumento_InternoSistema, 
            T.Admite_Cancelacion AS TipoDocumento_AdmiteCancelacion, 
            T.Calcula_Impuestos AS TipoDocumento_CalculaImpuestos, 
            T.Genera_Asiento AS TipoDocumento_GeneraAsiento, 
            T.Mueve_Stock AS TipoDocumento_MueveStock, 
            T.Ventas AS TipoDocumento_Ventas, 
            T.Prefijo AS TipoDocumento_Prefijo, 
            T.Es_Contado AS TipoDocumento_EsContado, 
            T.Cant_Vias_Imprimir AS TipoDocumento_CantViasImprimir, 
            T.Cant_Lineas_Formulario AS TipoDocumento_CantLineasFormulario, 
            T.Dias_Vencimiento AS TipoDocumento_DiasVencimiento, 
            T.ID_Tipo_Movimiento_Stock AS TipoDocumento_IDTipoMovimientoStockSalida, 
            T.ID_Tipo_Movimiento_Stock1 AS TipoDocumento_IDTipoMovimientoStockEntrada, 
            T.ID_Tipo_Movimiento_Caja AS TipoDocumento_IDTipoMovimientoCaja, 
            T.ID_Imagen_Menu AS TipoDocumento_IDImagenMenu, 
            T.Usr_Creacion AS TipoDocumento_UsrCreacion, 
            T.Fecha_Creacion AS TipoDocumento_FechaCreacion, 
            T.Usr_Modificacion AS TipoDocumento_UsrModificacion, 
            T.Fecha_Modificacion AS TipoDocumento_FechaModificacion, 
            T.Dato1 AS TipoDocumento_Dato1, 
            T.Dato2 AS TipoDocumento_Dato2, 
            T.Dato3 AS TipoDocumento_Dato3, 
            T.Dato4 AS TipoDocumento_Dato4, 
            T.Dato5 AS TipoDocumento_Dato5, 
            T.Dato6 AS TipoDocumento_Dato6, 
            T.Row_Version AS TipoDocumento_RowVersion, 
            T.Borrado AS TipoDocumento_Borrado, 
            T.PreImpreso_Correlativo AS TipoDocumento_PreImpresoCorrelativo, 
            T.Requiere_Factura AS TipoDocumento_RequiereFactura, 
            T.Es_Devolucion AS TipoDocumento_EsDevolucion, 
            T.ID_Tipo_Doc_Contra_Doc AS TipoDocumento_IDTipoDocContraDoc, 
            T.ID_Tipo_Doc_Generacion_Vale AS TipoDocumento_IDTipoDocGeneracionVale, 
            T.Texto_Vias AS TipoDocumento_TextoVias, 
            T.Modo_Impresion AS TipoDocumento_tModoImpresion, 
            T.Modo AS TipoDocumento_tModo, 
            T.Condicion_IVA AS TipoDocumento_tCondicionIVA, 
            T.ID_Reporte_Layout AS [TipoDocumento.ID_Reporte_Layout], 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Documento AS T
    ) AS T1");
            // ToString runs once, after the only Append, so the returned value holds the whole
            // query. The key MileLioEntities.TipoDocumentoSet must name the set whose elements the
            // query constructs.
            return new KeyValuePair<string, string>(@"MileLioEntities.TipoDocumentoSet", builder.ToString());
        }

        /// <summary>
        /// Retrieves the view for the extent mapped in the mapping closure as [MileLioModelStoreContainer].[Tipo_Documento_Identidad].
        /// </summary>
        private KeyValuePair<string, string> GetView392()
        {
            // Builds MileLioModel.TipoDocumentoIdentidad from Tipo_Documento_Identidad with
            // fifteen arguments. It has the same shape as the TipoAsuntoCliente view, except that
            // Mascara takes the third position where that view has Descripcion. The remaining
            // audit, Dato, Row_Version and Borrado columns keep the shared order. There is no
            // filter, so every table row is materialized.
            return new KeyValuePair<string, string>(@"MileLioEntities.TipoDocumentoIdentidadSet", @"
    SELECT VALUE -- Constructing TipoDocumentoIdentidadSet
        [MileLioModel.TipoDocumentoIdentidad](T1.TipoDocumentoIdentidad_IDTipoDocumentoIdentidad, T1.TipoDocumentoIdentidad_Nombre, T1.TipoDocumentoIdentidad_Mascara, T1.TipoDocumentoIdentidad_UsrCreacion, T1.TipoDocumentoIdentidad_FechaCreacion, T1.TipoDocumentoIdentidad_UsrModificacion, T1.TipoDocumentoIdentidad_FechaModificacion, T1.TipoDocumentoIdentidad_Dato1, T1.TipoDocumentoIdentidad_Dato2, T1.TipoDocumentoIdentidad_Dato3, T1.TipoDocumentoIdentidad_Dato4, T1.TipoDocumentoIdentidad_Dato5, T1.TipoDocumentoIdentidad_Dato6, T1.TipoDocumentoIdentidad_RowVersion, T1.TipoDocumentoIdentidad_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Documento_Identidad AS TipoDocumentoIdentidad_IDTipoDocumentoIdentidad, 
            T.Nombre AS TipoDocumentoIdentidad_Nombre, 
            T.Mascara AS TipoDocumentoIdentidad_Mascara, 
            T.Usr_Creacion AS TipoDocumentoIdentidad_UsrCreacion, 
            T.Fecha_Creacion AS TipoDocumentoIdentidad_FechaCreacion, 
            T.Usr_Modificacion AS TipoDocumentoIdentidad_UsrModificacion, 
            T.Fecha_Modificacion AS TipoDocumentoIdentidad_FechaModificacion, 
            T.Dato1 AS TipoDocumentoIdentidad_Dato1, 
            T.Dato2 AS TipoDocumentoIdentidad_Dato2, 
            T.Dato3 AS TipoDocumentoIdentidad_Dato3, 
            T.Dato4 AS TipoDocumentoIdentidad_Dato4, 
            T.Dato5 AS TipoDocumentoIdentidad_Dato5, 
            T.Dato6 AS TipoDocumentoIdentidad_Dato6, 
            T.Row_Version AS TipoDocumentoIdentidad_RowVersion, 
            T.Borrado AS TipoDocumentoIdentidad_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Documento_Identidad AS T
    ) AS T1");
        }

        /// <summary>
        /// Retrieves the view for the extent mapped in the mapping closure as [MileLioModelStoreContainer].[Tipo_Documento_Usuario].
        /// </summary>
        private KeyValuePair<string, string> GetView393()
        {
            // The key's entity set, not the table name, decides which set this view serves. Here
            // ConfiguracionMenuPOSSet is built from the table Tipo_Documento_Usuario, and
            // ID_Tipo_Documento_Usuario becomes the entity's IDConfiguracionMenuPOS. The
            // constructor takes ten arguments: the key, the foreign-key columns ID_POS,
            // ID_Tipo_Documento and ID_Moneda, four audit columns, Row_Version, and finally Orden.
            // Unlike most views here it has no Dato1 to Dato6 or Borrado, so the common column
            // list cannot be pasted into this view unchanged.
            return new KeyValuePair<string, string>(@"MileLioEntities.ConfiguracionMenuPOSSet", @"
    SELECT VALUE -- Constructing ConfiguracionMenuPOSSet
        [MileLioModel.ConfiguracionMenuPOS](T1.ConfiguracionMenuPOS_IDConfiguracionMenuPOS, T1.ConfiguracionMenuPOS_IDPOS, T1.ConfiguracionMenuPOS_IDTipoDocumento, T1.ConfiguracionMenuPOS_IDMoneda, T1.ConfiguracionMenuPOS_UsrCreacion, T1.ConfiguracionMenuPOS_FechaCreacion, T1.ConfiguracionMenuPOS_UsrModificacion, T1.ConfiguracionMenuPOS_FechaModificacion, T1.ConfiguracionMenuPOS_RowVersion, T1.ConfiguracionMenuPOS_Orden)
    FROM (
        SELECT 
            T.ID_Tipo_Documento_Usuario AS ConfiguracionMenuPOS_IDConfiguracionMenuPOS, 
            T.ID_POS AS ConfiguracionMenuPOS_IDPOS, 
            T.ID_Tipo_Documento AS ConfiguracionMenuPOS_IDTipoDocumento, 
            T.ID_Moneda AS ConfiguracionMenuPOS_IDMoneda, 
            T.Usr_Creacion AS ConfiguracionMenuPOS_UsrCreacion, 
            T.Fecha_Creacion AS ConfiguracionMenuPOS_FechaCreacion, 
            T.Usr_Modificacion AS ConfiguracionMenuPOS_UsrModificacion, 
            T.Fecha_Modificacion AS ConfiguracionMenuPOS_FechaModificacion, 
            T.Row_Version AS ConfiguracionMenuPOS_RowVersion, 
            T.Orden AS ConfiguracionMenuPOS_Orden, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Documento_Usuario AS T
    ) AS T1");
        }

        /// <summary>
        /// Retrieves the view for the extent mapped in the mapping closure as [MileLioModelStoreContainer].[Tipo_Empleado].
        /// </summary>
        private KeyValuePair<string, string> GetView394()
        {
            // Builds MileLioModel.TipoEmpleado with seventeen positional arguments. The first
            // fifteen follow the common lookup shape. The upper-case store columns CONTROL_HORARIO
            // and VENDEDOR_FACTURA are renamed to TipoEmpleado_HabilitadoControlHorario and
            // TipoEmpleado_PuedeSerVendedorFactura and passed last, in positions 16 and 17. Their
            // property names differ from the column names, so the alias is the only link between
            // them.
            return new KeyValuePair<string, string>(@"MileLioEntities.TipoEmpleadoSet", @"
    SELECT VALUE -- Constructing TipoEmpleadoSet
        [MileLioModel.TipoEmpleado](T1.TipoEmpleado_IDTipoEmpleado, T1.TipoEmpleado_Nombre, T1.TipoEmpleado_Descripcion, T1.TipoEmpleado_UsrCreacion, T1.TipoEmpleado_FechaCreacion, T1.TipoEmpleado_UsrModificacion, T1.TipoEmpleado_FechaModificacion, T1.TipoEmpleado_Dato1, T1.TipoEmpleado_Dato2, T1.TipoEmpleado_Dato3, T1.TipoEmpleado_Dato4, T1.TipoEmpleado_Dato5, T1.TipoEmpleado_Dato6, T1.TipoEmpleado_RowVersion, T1.TipoEmpleado_Borrado, T1.TipoEmpleado_HabilitadoControlHorario, T1.TipoEmpleado_PuedeSerVendedorFactura)
    FROM (
        SELECT 
            T.ID_Tipo_Empleado AS TipoEmpleado_IDTipoEmpleado, 
            T.Nombre AS TipoEmpleado_Nombre, 
            T.Descripcion AS TipoEmpleado_Descripcion, 
            T.Usr_Creacion AS TipoEmpleado_UsrCreacion, 
            T.Fecha_Creacion AS TipoEmpleado_FechaCreacion, 
            T.Usr_Modificacion AS TipoEmpleado_UsrModificacion, 
            T.Fecha_Modificacion AS TipoEmpleado_FechaModificacion, 
            T.Dato1 AS TipoEmpleado_Dato1, 
            T.Dato2 AS TipoEmpleado_Dato2, 
            T.Dato3 AS TipoEmpleado_Dato3, 
            T.Dato4 AS TipoEmpleado_Dato4, 
            T.Dato5 AS TipoEmpleado_Dato5, 
            T.Dato6 AS TipoEmpleado_Dato6, 
            T.Row_Version AS TipoEmpleado_RowVersion, 
            T.Borrado AS TipoEmpleado_Borrado, 
            T.CONTROL_HORARIO AS TipoEmpleado_HabilitadoControlHorario, 
            T.VENDEDOR_FACTURA AS TipoEmpleado_PuedeSerVendedorFactura, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Empleado AS T
    ) AS T1");
        }

        /// <summary>
        /// Retrieves the view for the extent mapped in the mapping closure as [MileLioModelStoreContainer].[Tipo_Falla].
        /// </summary>
        private KeyValuePair<string, string> GetView395()
        {
            // Builds MileLioModel.TipoFalla from Tipo_Falla with the same fifteen-column shape as
            // the TipoAsuntoCliente view. Only the type name, the table and the TipoFalla_ alias
            // prefix differ. As in the other views, the order of constructor arguments must match
            // the order of the inner aliases one to one.
            return new KeyValuePair<string, string>(@"MileLioEntities.TipoFallaSet", @"
    SELECT VALUE -- Constructing TipoFallaSet
        [MileLioModel.TipoFalla](T1.TipoFalla_IDTipoFalla, T1.TipoFalla_Nombre, T1.TipoFalla_Descripcion, T1.TipoFalla_UsrCreacion, T1.TipoFalla_FechaCreacion, T1.TipoFalla_UsrModificacion, T1.TipoFalla_FechaModificacion, T1.TipoFalla_Dato1, T1.TipoFalla_Dato2, T1.TipoFalla_Dato3, T1.TipoFalla_Dato4, T1.TipoFalla_Dato5, T1.TipoFalla_Dato6, T1.TipoFalla_RowVersion, T1.TipoFalla_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Falla AS TipoFalla_IDTipoFalla, 
            T.Nombre AS TipoFalla_Nombre, 
            T.Descripcion AS TipoFalla_Descripcion, 
            T.Usr_Creacion AS TipoFalla_UsrCreacion, 
            T.Fecha_Creacion AS TipoFalla_FechaCreacion, 
            T.Usr_Modificacion AS TipoFalla_UsrModificacion, 
            T.Fecha_Modificacion AS TipoFalla_FechaModificacion, 
            T.Dato1 AS TipoFalla_Dato1, 
            T.Dato2 AS TipoFalla_Dato2, 
            T.Dato3 AS TipoFalla_Dato3, 
            T.Dato4 AS TipoFalla_Dato4, 
            T.Dato5 AS TipoFalla_Dato5, 
            T.Dato6 AS TipoFalla_Dato6, 
            T.Row_Version AS TipoFalla_RowVersion, 
            T.Borrado AS TipoFalla_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Falla AS T
    ) AS T1");
        }

        /// <summary>
        /// Retrieves the view for the extent mapped in the mapping closure as [MileLioModelStoreContainer].[Tipo_Medio_Pago].
        /// </summary>
        private KeyValuePair<string, string> GetView396()
        {
            // Builds MileLioModel.TipoMedioPago with twenty-one positional arguments. The store
            // column Medio_Pago is aliased TipoMedioPago_tMedioPago and sits third, before Codigo
            // and Descripcion. After Borrado, four flag columns follow in positions 18 to 21:
            // Habilitado_Cobranza, Es_Depositable, Cierre_Caja_Negativo and Solicitar_En_Arqueo.
            // Moving any of these changes which property receives which column.
            return new KeyValuePair<string, string>(@"MileLioEntities.TipoMedioPagoSet", @"
    SELECT VALUE -- Constructing TipoMedioPagoSet
        [MileLioModel.TipoMedioPago](T1.TipoMedioPago_IDTipoMedioPago, T1.TipoMedioPago_Nombre, T1.TipoMedioPago_tMedioPago, T1.TipoMedioPago_Codigo, T1.TipoMedioPago_Descripcion, T1.TipoMedioPago_UsrCreacion, T1.TipoMedioPago_FechaCreacion, T1.TipoMedioPago_UsrModificacion, T1.TipoMedioPago_FechaModificacion, T1.TipoMedioPago_Dato1, T1.TipoMedioPago_Dato2, T1.TipoMedioPago_Dato3, T1.TipoMedioPago_Dato4, T1.TipoMedioPago_Dato5, T1.TipoMedioPago_Dato6, T1.TipoMedioPago_RowVersion, T1.TipoMedioPago_Borrado, T1.TipoMedioPago_HabilitadoCobranza, T1.TipoMedioPago_EsDepositable, T1.TipoMedioPago_CierreCajaNegativo, T1.TipoMedioPago_SolicitarEnArqueo)
    FROM (
        SELECT 
            T.ID_Tipo_Medio_Pago AS TipoMedioPago_IDTipoMedioPago, 
            T.Nombre AS TipoMedioPago_Nombre, 
            T.Medio_Pago AS TipoMedioPago_tMedioPago, 
            T.Codigo AS TipoMedioPago_Codigo, 
            T.Descripcion AS TipoMedioPago_Descripcion, 
            T.Usr_Creacion AS TipoMedioPago_UsrCreacion, 
            T.Fecha_Creacion AS TipoMedioPago_FechaCreacion, 
            T.Usr_Modificacion AS TipoMedioPago_UsrModificacion, 
            T.Fecha_Modificacion AS TipoMedioPago_FechaModificacion, 
            T.Dato1 AS TipoMedioPago_Dato1, 
            T.Dato2 AS TipoMedioPago_Dato2, 
            T.Dato3 AS TipoMedioPago_Dato3, 
            T.Dato4 AS TipoMedioPago_Dato4, 
            T.Dato5 AS TipoMedioPago_Dato5, 
            T.Dato6 AS TipoMedioPago_Dato6, 
            T.Row_Version AS TipoMedioPago_RowVersion, 
            T.Borrado AS TipoMedioPago_Borrado, 
            T.Habilitado_Cobranza AS TipoMedioPago_HabilitadoCobranza, 
            T.Es_Depositable AS TipoMedioPago_EsDepositable, 
            T.Cierre_Caja_Negativo AS TipoMedioPago_CierreCajaNegativo, 
            T.Solicitar_En_Arqueo AS TipoMedioPago_SolicitarEnArqueo, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Medio_Pago AS T
    ) AS T1");
        }

        /// <summary>
        /// Retrieves the view for the extent mapped in the mapping closure as [MileLioModelStoreContainer].[Tipo_Movimiento_Caja].
        /// </summary>
        private KeyValuePair<string, string> GetView397()
        {
            // Uses the same StringBuilder pattern as the TipoDocumento view, with a starting
            // capacity of 2519 characters. The builder grows on its own if the text is longer, so
            // the capacity does not limit the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2519);
            // Builds MileLioModel.TipoMovimientoCaja with twenty-three positional arguments. Signo
            // is aliased TipoMovimientoCaja_tSigno and sits sixth, after Interno_Sistema and
            // Requiere_Descripcion. It is followed by the two authorizer keys, ID_Usuario_Autoriza
            // and ID_Rol_Autoriza. The abbreviated store column Habilitado_Mov_Manual becomes
            // TipoMovimientoCaja_HabilitadoMovimientoManual. With Es_Deposito and
            // Requiere_Autorizacion, it fills positions 21 to 23 after Borrado.
            builder.Append(@"
    SELECT VALUE -- Constructing TipoMovimientoCajaSet
        [MileLioModel.TipoMovimientoCaja](T1.TipoMovimientoCaja_IDTipoMovimientoCaja, T1.TipoMovimientoCaja_Codigo, T1.TipoMovimientoCaja_Nombre, T1.TipoMovimientoCaja_InternoSistema, T1.TipoMovimientoCaja_RequiereDescripcion, T1.TipoMovimientoCaja_tSigno, T1.TipoMovimientoCaja_IDUsuarioAutoriza, T1.TipoMovimientoCaja_IDRolAutoriza, T1.TipoMovimientoCaja_UsrCreacion, T1.TipoMovimientoCaja_FechaCreacion, T1.TipoMovimientoCaja_UsrModificacion, T1.TipoMovimientoCaja_FechaModificacion, T1.TipoMovimientoCaja_Dato1, T1.TipoMovimientoCaja_Dato2, T1.TipoMovimientoCaja_Dato3, T1.TipoMovimientoCaja_Dato4, T1.TipoMovimientoCaja_Dato5, T1.TipoMovimientoCaja_Dato6, T1.TipoMovimientoCaja_RowVersion, T1.TipoMovimientoCaja_Borrado, T1.TipoMovimientoCaja_HabilitadoMovimientoManual, T1.TipoMovimientoCaja_EsDeposito, T1.TipoMovimientoCaja_RequiereAutorizacion)
    FROM (
        SELECT 
            T.ID_Tipo_Movimiento_Caja AS TipoMovimientoCaja_IDTipoMovimientoCaja, 
            T.Codigo AS TipoMovimientoCaja_Codigo, 
            T.Nombre AS TipoMovimientoCaja_Nombre, 
            T.Interno_Sistema AS TipoMovimientoCaja_InternoSistema, 
            T.Requiere_Descripcion AS TipoMovimientoCaja_RequiereDescripcion, 
            T.Signo AS TipoMovimientoCaja_tSigno, 
            T.ID_Usuario_Autoriza AS TipoMovimientoCaja_IDUsuarioAutoriza, 
            T.ID_Rol_Autoriza AS TipoMovimientoCaja_IDRolAutoriza, 
            T.Usr_Creacion AS TipoMovimientoCaja_UsrCreacion, 
            T.Fecha_Creacion AS TipoMovimientoCaja_FechaCreacion, 
            T.Usr_Modificacion AS TipoMovimientoCaja_UsrModificacion, 
            T.Fecha_Modificacion AS TipoMovimientoCaja_FechaModificacion, 
            T.Dato1 AS TipoMovimientoCaja_Dato1, 
            T.Dato2 AS TipoMovimientoCaja_Dato2, 
            T.Dato3 AS TipoMovimientoCaja_Dato3, 
            T.Dato4 AS TipoMovimientoCaja_Dato4, 
            T.Dato5 AS TipoMovimientoCaja_Dato5, 
            T.Dato6 AS TipoMovimientoCaja_Dato6, 
            T.Row_Version AS TipoMovimientoCaja_RowVersion, 
            T.Borrado AS TipoMovimientoCaja_Borrado, 
            T.Habilitado_Mov_Manual AS TipoMovimientoCaja_HabilitadoMovimientoManual, 
            T.Es_Deposito AS TipoMovimientoCaja_EsDeposito, 
            T.Requiere_Autorizacion AS TipoMovimientoCaja_RequiereAutorizacion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Movimiento_Caja AS T
    ) AS T1");
            // Pairs the built query with the key MileLioEntities.TipoMovimientoCajaSet. ToString
            // runs after the single Append, so the value holds the complete query text.
            return new KeyValuePair<string, string>(@"MileLioEntities.TipoMovimientoCajaSet", builder.ToString());
        }

        /// <summary>
        /// Retrieves the view for the extent mapped in the mapping closure as [MileLioModelStoreContainer].[Tipo_Movimiento_Stock].
        /// </summary>
        private KeyValuePair<string, string> GetView398()
        {
            // Builds MileLioModel.TipoMovimientoStock from Tipo_Movimiento_Stock with eighteen
            // positional arguments. Here Signo (as tSigno) comes fourth, before Interno_Sistema
            // and Requiere_Documento. That is the reverse of the TipoMovimientoCaja view, where
            // InternoSistema precedes tSigno, because argument positions follow each entity type
            // separately. Code copied from one view to the other must be reordered to match. No
            // filter is applied, so every row becomes an entity.
            return new KeyValuePair<string, string>(@"MileLioEntities.TipoMovimientoStockSet", @"
    SELECT VALUE -- Constructing TipoMovimientoStockSet
        [MileLioModel.TipoMovimientoStock](T1.TipoMovimientoStock_IDTipoMovimientoStock, T1.TipoMovimientoStock_Codigo, T1.TipoMovimientoStock_Nombre, T1.TipoMovimientoStock_tSigno, T1.TipoMovimientoStock_InternoSistema, T1.TipoMovimientoStock_RequiereDocumento, T1.TipoMovimientoStock_UsrCreacion, T1.TipoMovimientoStock_FechaCreacion, T1.TipoMovimientoStock_UsrModificacion, T1.TipoMovimientoStock_FechaModificacion, T1.TipoMovimientoStock_Dato1, T1.TipoMovimientoStock_Dato2, T1.TipoMovimientoStock_Dato3, T1.TipoMovimientoStock_Dato4, T1.TipoMovimientoStock_Dato5, T1.TipoMovimientoStock_Dato6, T1.TipoMovimientoStock_RowVersion, T1.TipoMovimientoStock_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Movimiento_Stock AS TipoMovimientoStock_IDTipoMovimientoStock, 
            T.Codigo AS TipoMovimientoStock_Codigo, 
            T.Nombre AS TipoMovimientoStock_Nombre, 
            T.Signo AS TipoMovimientoStock_tSigno, 
            T.Interno_Sistema AS TipoMovimientoStock_InternoSistema, 
            T.Requiere_Documento AS TipoMovimientoStock_RequiereDocumento, 
            T.Usr_Creacion AS TipoMovimientoStock_UsrCreacion, 
            T.Fecha_Creacion AS TipoMovimientoStock_FechaCreacion, 
            T.Usr_Modificacion AS TipoMovimientoStock_UsrModificacion, 
            T.Fecha_Modificacion AS TipoMovimientoStock_FechaModificacion, 
            T.Dato1 AS TipoMovimientoStock_Dato1, 
            T.Dato2 AS TipoMovimientoStock_Dato2, 
            T.Dato3 AS TipoMovimientoStock_Dato3, 
            T.Dato4 AS TipoMovimientoStock_Dato4, 
            T.Dato5 AS TipoMovimientoStock_Dato5, 
            T.Dato6 AS TipoMovimientoStock_Dato6, 
            T.Row_Version AS TipoMovimientoStock_RowVersion, 
            T.Borrado AS TipoMovimientoStock_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Movimiento_Stock AS T
    ) AS T1");
        }
    }
}
