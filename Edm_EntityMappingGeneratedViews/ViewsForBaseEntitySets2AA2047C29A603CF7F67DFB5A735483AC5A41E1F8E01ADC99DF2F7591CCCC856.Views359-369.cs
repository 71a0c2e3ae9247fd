/*
 * Supplies Entity Framework mapping views as text. Each method pairs the qualified name of an
 * entity set with an Entity SQL query that rebuilds that set's entities from one store table.
 * Every query reads all rows of its table, with no filter or join. An inner SELECT renames each
 * store column to an alias prefixed with the entity type name, and the outer SELECT VALUE passes
 * those aliases by position to the entity type's constructor. The methods take no arguments, share
 * no state and return constant text, so call order does not matter. They are private, so only code
 * in this class can call them.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;

    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for PropiedadProductoSet from fourteen columns of one table. No WHERE
        /// clause is applied, so every stored row becomes one entity.
        /// </summary>
        private KeyValuePair<string, string> GetView359()
        {
            // The key has the form container.set, and the value is Entity SQL. For example,
            // T.ID_Propiedad_Producto becomes PropiedadProducto_IDPropiedadProducto and is then
            // the first constructor argument. The constructor binds arguments by position, so
            // their order must match the property order of MileLioModel.PropiedadProducto. Adding
            // or moving a property means editing both the alias list and the argument list in
            // step. Otherwise a value lands on the wrong property.
            return new KeyValuePair<string, string>(@"MileLioEntities.PropiedadProductoSet", @"
    SELECT VALUE -- Constructing PropiedadProductoSet
        [MileLioModel.PropiedadProducto](T1.PropiedadProducto_IDPropiedadProducto, T1.PropiedadProducto_Nombre, T1.PropiedadProducto_Valor, T1.PropiedadProducto_UsrCreacion, T1.PropiedadProducto_FechaCreacion, T1.PropiedadProducto_UsrModificacion, T1.PropiedadProducto_FechaModificacion, T1.PropiedadProducto_Dato1, T1.PropiedadProducto_Dato2, T1.PropiedadProducto_Dato3, T1.PropiedadProducto_Dato4, T1.PropiedadProducto_Dato5, T1.PropiedadProducto_Dato6, T1.PropiedadProducto_RowVersion)
    FROM (
        SELECT 
            T.ID_Propiedad_Producto AS PropiedadProducto_IDPropiedadProducto, 
            T.Nombre AS PropiedadProducto_Nombre, 
            T.Valor AS PropiedadProducto_Valor, 
            T.Usr_Creacion AS PropiedadProducto_UsrCreacion, 
            T.Fecha_Creacion AS PropiedadProducto_FechaCreacion, 
            T.Usr_Modificacion AS PropiedadProducto_UsrModificacion, 
            T.Fecha_Modificacion AS PropiedadProducto_FechaModificacion, 
            T.Dato1 AS PropiedadProducto_Dato1, 
            T.Dato2 AS PropiedadProducto_Dato2, 
            T.Dato3 AS PropiedadProducto_Dato3, 
            T.Dato4 AS PropiedadProducto_Dato4, 
            T.Dato5 AS PropiedadProducto_Dato5, 
            T.Dato6 AS PropiedadProducto_Dato6, 
            T.Row_Version AS PropiedadProducto_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Propiedad_Producto AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for ProveedorSet from twenty-four columns of one table. Borrado is only
        /// projected and is not used as a filter. Rows are returned whatever that column holds, so
        /// any exclusion based on it has to happen in the query that reads the set.
        /// </summary>
        private KeyValuePair<string, string> GetView360()
        {
            // The first sixteen arguments follow the same order as in the other views here. The ID
            // and name come first, then the creation and modification audit pairs, Dato1 to Dato6
            // and RowVersion. Borrado to NroContabilidad come after that block. Both lists must
            // keep that relative order, because swapping two aliases in only one list silently
            // moves a value to a neighboring property.
            return new KeyValuePair<string, string>(@"MileLioEntities.ProveedorSet", @"
    SELECT VALUE -- Constructing ProveedorSet
        [MileLioModel.Proveedor](T1.Proveedor_IDProveedor, T1.Proveedor_Nombre, T1.Proveedor_Codigo, T1.Proveedor_NumRegImpositivo, T1.Proveedor_IDDatosEmpresa, T1.Proveedor_UsrCreacion, T1.Proveedor_FechaCreacion, T1.Proveedor_UsrModificacion, T1.Proveedor_FechaModificacion, T1.Proveedor_Dato1, T1.Proveedor_Dato2, T1.Proveedor_Dato3, T1.Proveedor_Dato4, T1.Proveedor_Dato5, T1.Proveedor_Dato6, T1.Proveedor_RowVersion, T1.Proveedor_Borrado, T1.Proveedor_Email, T1.Proveedor_Notas, T1.Proveedor_RazonSocial, T1.Proveedor_Telefono1, T1.Proveedor_Telefono2, T1.Proveedor_Fax, T1.Proveedor_NroContabilidad)
    FROM (
        SELECT 
            T.ID_Proveedor AS Proveedor_IDProveedor, 
            T.Nombre AS Proveedor_Nombre, 
            T.Codigo AS Proveedor_Codigo, 
            T.Num_Reg_Impositivo AS Proveedor_NumRegImpositivo, 
            T.ID_Datos_Empresa AS Proveedor_IDDatosEmpresa, 
            T.Usr_Creacion AS Proveedor_UsrCreacion, 
            T.Fecha_Creacion AS Proveedor_FechaCreacion, 
            T.Usr_Modificacion AS Proveedor_UsrModificacion, 
            T.Fecha_Modificacion AS Proveedor_FechaModificacion, 
            T.Dato1 AS Proveedor_Dato1, 
            T.Dato2 AS Proveedor_Dato2, 
            T.Dato3 AS Proveedor_Dato3, 
            T.Dato4 AS Proveedor_Dato4, 
            T.Dato5 AS Proveedor_Dato5, 
            T.Dato6 AS Proveedor_Dato6, 
            T.Row_Version AS Proveedor_RowVersion, 
            T.Borrado AS Proveedor_Borrado, 
            T.Email AS Proveedor_Email, 
            T.Notas AS Proveedor_Notas, 
            T.Razon_Social AS Proveedor_RazonSocial, 
            T.Telefono1 AS Proveedor_Telefono1, 
            T.Telefono2 AS Proveedor_Telefono2, 
            T.Fax AS Proveedor_Fax, 
            T.Nro_Contabilidad AS Proveedor_NroContabilidad, 
            True AS _from0
        FROM MileLioModelStoreContainer.Proveedor AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for ReimpresionDocumentoSet from twenty columns of one table. Three
        /// columns follow RowVersion: Comentario, Via and IDPos. The constructor therefore ends
        /// with those three after the common audit block.
        /// </summary>
        private KeyValuePair<string, string> GetView361()
        {
            // Here an alias does not simply repeat its column name. ID_Motivo_Reimp_Doc maps to
            // the property ReimpresionDocumento_IDMotivo, and ID_POS maps to
            // ReimpresionDocumento_IDPos. Renaming either the store column or the property means
            // changing only its own side of the AS clause, with the alias kept as the link between
            // them.
            return new KeyValuePair<string, string>(@"MileLioEntities.ReimpresionDocumentoSet", @"
    SELECT VALUE -- Constructing ReimpresionDocumentoSet
        [MileLioModel.ReimpresionDocumento](T1.ReimpresionDocumento_IDReimpresionDocumento, T1.ReimpresionDocumento_FechaHora, T1.ReimpresionDocumento_SeriePreImpOriginal, T1.ReimpresionDocumento_NumeroPreImpOriginal, T1.ReimpresionDocumento_IDMotivo, T1.ReimpresionDocumento_IDDocumento, T1.ReimpresionDocumento_UsrCreacion, T1.ReimpresionDocumento_FechaCreacion, T1.ReimpresionDocumento_UsrModificacion, T1.ReimpresionDocumento_FechaModificacion, T1.ReimpresionDocumento_Dato1, T1.ReimpresionDocumento_Dato2, T1.ReimpresionDocumento_Dato3, T1.ReimpresionDocumento_Dato4, T1.ReimpresionDocumento_Dato5, T1.ReimpresionDocumento_Dato6, T1.ReimpresionDocumento_RowVersion, T1.ReimpresionDocumento_Comentario, T1.ReimpresionDocumento_Via, T1.ReimpresionDocumento_IDPos)
    FROM (
        SELECT 
            T.ID_Reimpresion_Documento AS ReimpresionDocumento_IDReimpresionDocumento, 
            T.Fecha_Hora AS ReimpresionDocumento_FechaHora, 
            T.Serie_Pre_Imp_Original AS ReimpresionDocumento_SeriePreImpOriginal, 
            T.Numero_Pre_Imp_Original AS ReimpresionDocumento_NumeroPreImpOriginal, 
            T.ID_Motivo_Reimp_Doc AS ReimpresionDocumento_IDMotivo, 
            T.ID_Documento AS ReimpresionDocumento_IDDocumento, 
            T.Usr_Creacion AS ReimpresionDocumento_UsrCreacion, 
            T.Fecha_Creacion AS ReimpresionDocumento_FechaCreacion, 
            T.Usr_Modificacion AS ReimpresionDocumento_UsrModificacion, 
            T.Fecha_Modificacion AS ReimpresionDocumento_FechaModificacion, 
            T.Dato1 AS ReimpresionDocumento_Dato1, 
            T.Dato2 AS ReimpresionDocumento_Dato2, 
            T.Dato3 AS ReimpresionDocumento_Dato3, 
            T.Dato4 AS ReimpresionDocumento_Dato4, 
            T.Dato5 AS ReimpresionDocumento_Dato5, 
            T.Dato6 AS ReimpresionDocumento_Dato6, 
            T.Row_Version AS ReimpresionDocumento_RowVersion, 
            T.comentario AS ReimpresionDocumento_Comentario, 
            T.Via AS ReimpresionDocumento_Via, 
            T.ID_POS AS ReimpresionDocumento_IDPos, 
            True AS _from0
        FROM MileLioModelStoreContainer.Reimpresion_Documento AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for RemitoLineaSet from twenty-nine columns of one table, the widest
        /// view in this group. Ten columns, EsSaldo through Descuento2, come after RowVersion. Each
        /// sits in the same position in both the inner select and the constructor list.
        /// </summary>
        private KeyValuePair<string, string> GetView362()
        {
            // The store column ID_Documento feeds the property RemitoLinea_IDRemito, so the
            // property name does not follow the column name. The line's own key column is spelled
            // ID_REMITO_LINEA here. Searches for a column by name should allow for that spelling.
            return new KeyValuePair<string, string>(@"MileLioEntities.RemitoLineaSet", @"
    SELECT VALUE -- Constructing RemitoLineaSet
        [MileLioModel.RemitoLinea](T1.RemitoLinea_IDRemitoLinea, T1.RemitoLinea_IDRemito, T1.RemitoLinea_IDSKUEmpresa, T1.RemitoLinea_CantidadEnviar, T1.RemitoLinea_CantidadRecibida, T1.RemitoLinea_CantidadNoEncontrada, T1.RemitoLinea_IDUsuarioConfirmacion, T1.RemitoLinea_IDPedidoSKUAbastece, T1.RemitoLinea_UsrCreacion, T1.RemitoLinea_FechaCreacion, T1.RemitoLinea_UsrModificacion, T1.RemitoLinea_FechaModificacion, T1.RemitoLinea_Dato1, T1.RemitoLinea_Dato2, T1.RemitoLinea_Dato3, T1.RemitoLinea_Dato4, T1.RemitoLinea_Dato5, T1.RemitoLinea_Dato6, T1.RemitoLinea_RowVersion, T1.RemitoLinea_EsSaldo, T1.RemitoLinea_CostoSKU, T1.RemitoLinea_PrecioUnitario, T1.RemitoLinea_Impuestos, T1.RemitoLinea_Comentario, T1.RemitoLinea_PrecioManual, T1.RemitoLinea_PrecioUnitarioLista, T1.RemitoLinea_TextoLote, T1.RemitoLinea_Descuento1, T1.RemitoLinea_Descuento2)
    FROM (
        SELECT 
            T.ID_REMITO_LINEA AS RemitoLinea_IDRemitoLinea, 
            T.ID_Documento AS RemitoLinea_IDRemito, 
            T.ID_SKU_Empresa AS RemitoLinea_IDSKUEmpresa, 
            T.Cantidad_Enviar AS RemitoLinea_CantidadEnviar, 
            T.Cantidad_Recibida AS RemitoLinea_CantidadRecibida, 
            T.Cantidad_No_Encontrada AS RemitoLinea_CantidadNoEncontrada, 
            T.ID_usuario_confirmacion AS RemitoLinea_IDUsuarioConfirmacion, 
            T.ID_Pedido_SKU_Abastece AS RemitoLinea_IDPedidoSKUAbastece, 
            T.Usr_Creacion AS RemitoLinea_UsrCreacion, 
            T.Fecha_Creacion AS RemitoLinea_FechaCreacion, 
            T.Usr_Modificacion AS RemitoLinea_UsrModificacion, 
            T.Fecha_Modificacion AS RemitoLinea_FechaModificacion, 
            T.Dato1 AS RemitoLinea_Dato1, 
            T.Dato2 AS RemitoLinea_Dato2, 
            T.Dato3 AS RemitoLinea_Dato3, 
            T.Dato4 AS RemitoLinea_Dato4, 
            T.Dato5 AS RemitoLinea_Dato5, 
            T.Dato6 AS RemitoLinea_Dato6, 
            T.Row_Version AS RemitoLinea_RowVersion, 
            T.Es_Saldo AS RemitoLinea_EsSaldo, 
            T.Costo_SKU AS RemitoLinea_CostoSKU, 
            T.Precio_Unitario AS RemitoLinea_PrecioUnitario, 
            T.Impuestos AS RemitoLinea_Impuestos, 
            T.Comentario AS RemitoLinea_Comentario, 
            T.Precio_Manual AS RemitoLinea_PrecioManual, 
            T.Precio_Unitario_Lista AS RemitoLinea_PrecioUnitarioLista, 
            T.Texto_Lote AS RemitoLinea_TextoLote, 
            T.Descuento1 AS RemitoLinea_Descuento1, 
            T.Descuento2 AS RemitoLinea_Descuento2, 
            True AS _from0
        FROM MileLioModelStoreContainer.Remito_Linea AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for RemitoLineaUFSet from nine columns. Unlike most views here it has no
        /// Dato1 to Dato6 columns. RowVersion therefore sits directly after the modification date,
        /// and the constructor takes only nine arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView363()
        {
            // The constructor starts with the two ID columns, ID_Remito_Linea and
            // ID_Unidad_Fisica, followed by the Enviada and Recibida pair. Any new property must
            // take its model position in both lists so the nine positional arguments stay aligned.
            return new KeyValuePair<string, string>(@"MileLioEntities.RemitoLineaUFSet", @"
    SELECT VALUE -- Constructing RemitoLineaUFSet
        [MileLioModel.RemitoLineaUF](T1.RemitoLineaUF_IDRemitoLinea, T1.RemitoLineaUF_IDUnidadFisica, T1.RemitoLineaUF_Enviada, T1.RemitoLineaUF_Recibida, T1.RemitoLineaUF_UsrCreacion, T1.RemitoLineaUF_FechaCreacion, T1.RemitoLineaUF_UsrModificacion, T1.RemitoLineaUF_FechaModificacion, T1.RemitoLineaUF_RowVersion)
    FROM (
        SELECT 
            T.ID_Remito_Linea AS RemitoLineaUF_IDRemitoLinea, 
            T.ID_Unidad_Fisica AS RemitoLineaUF_IDUnidadFisica, 
            T.Enviada AS RemitoLineaUF_Enviada, 
            T.Recibida AS RemitoLineaUF_Recibida, 
            T.Usr_Creacion AS RemitoLineaUF_UsrCreacion, 
            T.Fecha_Creacion AS RemitoLineaUF_FechaCreacion, 
            T.Usr_Modificacion AS RemitoLineaUF_UsrModificacion, 
            T.Fecha_Modificacion AS RemitoLineaUF_FechaModificacion, 
            T.Row_Version AS RemitoLineaUF_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Remito_Linea_UF AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for ReporteLayoutSet from sixteen columns of one table. Layout and
        /// IDUsuario sit between the type column and the audit block.
        /// </summary>
        private KeyValuePair<string, string> GetView364()
        {
            // The store column Tipo is aliased to ReporteLayout_tTipo, so the property carries a
            // prefix the column lacks. A change to either name has to keep that pairing in the
            // inner select and the alias used in the constructor call.
            return new KeyValuePair<string, string>(@"MileLioEntities.ReporteLayoutSet", @"
    SELECT VALUE -- Constructing ReporteLayoutSet
        [MileLioModel.ReporteLayout](T1.ReporteLayout_IDReporteLayout, T1.ReporteLayout_Nombre, T1.ReporteLayout_tTipo, T1.ReporteLayout_Layout, T1.ReporteLayout_IDUsuario, T1.ReporteLayout_UsrCreacion, T1.ReporteLayout_FechaCreacion, T1.ReporteLayout_UsrModificacion, T1.ReporteLayout_FechaModificacion, T1.ReporteLayout_Dato1, T1.ReporteLayout_Dato2, T1.ReporteLayout_Dato3, T1.ReporteLayout_Dato4, T1.ReporteLayout_Dato5, T1.ReporteLayout_Dato6, T1.ReporteLayout_RowVersion)
    FROM (
        SELECT 
            T.ID_Reporte_Layout AS ReporteLayout_IDReporteLayout, 
            T.Nombre AS ReporteLayout_Nombre, 
            T.Tipo AS ReporteLayout_tTipo, 
            T.Layout AS ReporteLayout_Layout, 
            T.ID_Usuario AS ReporteLayout_IDUsuario, 
            T.Usr_Creacion AS ReporteLayout_UsrCreacion, 
            T.Fecha_Creacion AS ReporteLayout_FechaCreacion, 
            T.Usr_Modificacion AS ReporteLayout_UsrModificacion, 
            T.Fecha_Modificacion AS ReporteLayout_FechaModificacion, 
            T.Dato1 AS ReporteLayout_Dato1, 
            T.Dato2 AS ReporteLayout_Dato2, 
            T.Dato3 AS ReporteLayout_Dato3, 
            T.Dato4 AS ReporteLayout_Dato4, 
            T.Dato5 AS ReporteLayout_Dato5, 
            T.Dato6 AS ReporteLayout_Dato6, 
            T.Row_Version AS ReporteLayout_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Reporte_Layout AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for ReservaMercaderiaSet from nineteen columns of one table. Vigente is
        /// projected like any other column and does not restrict the rows, so both current and
        /// non-current records come back.
        /// </summary>
        private KeyValuePair<string, string> GetView365()
        {
            // IDSucursalDestino precedes IDSucursalOrigen in both the constructor list and the
            // inner select. Because both are sucursal IDs and likely share a type, swapping them
            // in only one list would exchange the two values with no type error.
            return new KeyValuePair<string, string>(@"MileLioEntities.ReservaMercaderiaSet", @"
    SELECT VALUE -- Constructing ReservaMercaderiaSet
        [MileLioModel.ReservaMercaderia](T1.ReservaMercaderia_IDReservaMercaderia, T1.ReservaMercaderia_Fecha, T1.ReservaMercaderia_Comentarios, T1.ReservaMercaderia_Vigente, T1.ReservaMercaderia_IDCliente, T1.ReservaMercaderia_IDSucursalDestino, T1.ReservaMercaderia_IDSucursalOrigen, T1.ReservaMercaderia_IDRemito, T1.ReservaMercaderia_UsrCreacion, T1.ReservaMercaderia_FechaCreacion, T1.ReservaMercaderia_UsrModificacion, T1.ReservaMercaderia_FechaModificacion, T1.ReservaMercaderia_Dato1, T1.ReservaMercaderia_Dato2, T1.ReservaMercaderia_Dato3, T1.ReservaMercaderia_Dato4, T1.ReservaMercaderia_Dato5, T1.ReservaMercaderia_Dato6, T1.ReservaMercaderia_RowVersion)
    FROM (
        SELECT 
            T.ID_Reserva_Mercaderia AS ReservaMercaderia_IDReservaMercaderia, 
            T.Fecha AS ReservaMercaderia_Fecha, 
            T.Comentarios AS ReservaMercaderia_Comentarios, 
            T.Vigente AS ReservaMercaderia_Vigente, 
            T.ID_Cliente AS ReservaMercaderia_IDCliente, 
            T.ID_Sucursal_Destino AS ReservaMercaderia_IDSucursalDestino, 
            T.ID_Sucursal_Origen AS ReservaMercaderia_IDSucursalOrigen, 
            T.ID_Remito AS ReservaMercaderia_IDRemito, 
            T.Usr_Creacion AS ReservaMercaderia_UsrCreacion, 
            T.Fecha_Creacion AS ReservaMercaderia_FechaCreacion, 
            T.Usr_Modificacion AS ReservaMercaderia_UsrModificacion, 
            T.Fecha_Modificacion AS ReservaMercaderia_FechaModificacion, 
            T.Dato1 AS ReservaMercaderia_Dato1, 
            T.Dato2 AS ReservaMercaderia_Dato2, 
            T.Dato3 AS ReservaMercaderia_Dato3, 
            T.Dato4 AS ReservaMercaderia_Dato4, 
            T.Dato5 AS ReservaMercaderia_Dato5, 
            T.Dato6 AS ReservaMercaderia_Dato6, 
            T.Row_Version AS ReservaMercaderia_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Reserva_Mercaderia AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for ReservaMercaderiaSKUSet from seventeen columns of one table. Five
        /// foreign-key style ID columns follow the row's own ID, ahead of the common audit block.
        /// </summary>
        private KeyValuePair<string, string> GetView366()
        {
            // The six leading columns keep the same order in both lists: the row ID, then
            // IDReservaMercaderia, Cantidad, IDSKUEmpresa, IDUnidadFisica and IDRemitoLinea. Since
            // several are IDs of similar type, an order slip in one list would go unnoticed at the
            // type level.
            return new KeyValuePair<string, string>(@"MileLioEntities.ReservaMercaderiaSKUSet", @"
    SELECT VALUE -- Constructing ReservaMercaderiaSKUSet
        [MileLioModel.ReservaMercaderiaSKU](T1.ReservaMercaderiaSKU_IDReservaMercaderiaSKU, T1.ReservaMercaderiaSKU_IDReservaMercaderia, T1.ReservaMercaderiaSKU_Cantidad, T1.ReservaMercaderiaSKU_IDSKUEmpresa, T1.ReservaMercaderiaSKU_IDUnidadFisica, T1.ReservaMercaderiaSKU_IDRemitoLinea, T1.ReservaMercaderiaSKU_UsrCreacion, T1.ReservaMercaderiaSKU_FechaCreacion, T1.ReservaMercaderiaSKU_UsrModificacion, T1.ReservaMercaderiaSKU_FechaModificacion, T1.ReservaMercaderiaSKU_Dato1, T1.ReservaMercaderiaSKU_Dato2, T1.ReservaMercaderiaSKU_Dato3, T1.ReservaMercaderiaSKU_Dato4, T1.ReservaMercaderiaSKU_Dato5, T1.ReservaMercaderiaSKU_Dato6, T1.ReservaMercaderiaSKU_RowVersion)
    FROM (
        SELECT 
            T.ID_Reserva_Mercaderia_SKU AS ReservaMercaderiaSKU_IDReservaMercaderiaSKU, 
            T.ID_Reserva_Mercaderia AS ReservaMercaderiaSKU_IDReservaMercaderia, 
            T.Cantidad AS ReservaMercaderiaSKU_Cantidad, 
            T.ID_SKU_Empresa AS ReservaMercaderiaSKU_IDSKUEmpresa, 
            T.ID_Unidad_Fisica AS ReservaMercaderiaSKU_IDUnidadFisica, 
            T.ID_Remito_Linea AS ReservaMercaderiaSKU_IDRemitoLinea, 
            T.Usr_Creacion AS ReservaMercaderiaSKU_UsrCreacion, 
            T.Fecha_Creacion AS ReservaMercaderiaSKU_FechaCreacion, 
            T.Usr_Modificacion AS ReservaMercaderiaSKU_UsrModificacion, 
            T.Fecha_Modificacion AS ReservaMercaderiaSKU_FechaModificacion, 
            T.Dato1 AS ReservaMercaderiaSKU_Dato1, 
            T.Dato2 AS ReservaMercaderiaSKU_Dato2, 
            T.Dato3 AS ReservaMercaderiaSKU_Dato3, 
            T.Dato4 AS ReservaMercaderiaSKU_Dato4, 
            T.Dato5 AS ReservaMercaderiaSKU_Dato5, 
            T.Dato6 AS ReservaMercaderiaSKU_Dato6, 
            T.Row_Version AS ReservaMercaderiaSKU_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Reserva_Mercaderia_SKU AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for RestriccionAccesoUsuarioSet from seventeen columns of one table.
        /// Habilitado is only projected, so disabled rows are still returned along with enabled
        /// ones.
        /// </summary>
        private KeyValuePair<string, string> GetView367()
        {
            // The store column Dia is aliased to RestriccionAccesoUsuario_tDia. HoraEntrada is
            // placed before HoraSalida in both lists, and this order must hold, or the two values
            // trade places on the entity.
            return new KeyValuePair<string, string>(@"MileLioEntities.RestriccionAccesoUsuarioSet", @"
    SELECT VALUE -- Constructing RestriccionAccesoUsuarioSet
        [MileLioModel.RestriccionAccesoUsuario](T1.RestriccionAccesoUsuario_IDRestriccionAccesoUsuario, T1.RestriccionAccesoUsuario_tDia, T1.RestriccionAccesoUsuario_Habilitado, T1.RestriccionAccesoUsuario_HoraEntrada, T1.RestriccionAccesoUsuario_HoraSalida, T1.RestriccionAccesoUsuario_IDUsuario, T1.RestriccionAccesoUsuario_UsrCreacion, T1.RestriccionAccesoUsuario_FechaCreacion, T1.RestriccionAccesoUsuario_UsrModificacion, T1.RestriccionAccesoUsuario_FechaModificacion, T1.RestriccionAccesoUsuario_Dato1, T1.RestriccionAccesoUsuario_Dato2, T1.RestriccionAccesoUsuario_Dato3, T1.RestriccionAccesoUsuario_Dato4, T1.RestriccionAccesoUsuario_Dato5, T1.RestriccionAccesoUsuario_Dato6, T1.RestriccionAccesoUsuario_RowVersion)
    FROM (
        SELECT 
            T.ID_Restriccion_Acceso_Usuario AS RestriccionAccesoUsuario_IDRestriccionAccesoUsuario, 
            T.Dia AS RestriccionAccesoUsuario_tDia, 
            T.Habilitado AS RestriccionAccesoUsuario_Habilitado, 
            T.Hora_Entrada AS RestriccionAccesoUsuario_HoraEntrada, 
            T.Hora_Salida AS RestriccionAccesoUsuario_HoraSalida, 
            T.ID_Usuario AS RestriccionAccesoUsuario_IDUsuario, 
            T.Usr_Creacion AS RestriccionAccesoUsuario_UsrCreacion, 
            T.Fecha_Creacion AS RestriccionAccesoUsuario_FechaCreacion, 
            T.Usr_Modificacion AS RestriccionAccesoUsuario_UsrModificacion, 
            T.Fecha_Modificacion AS RestriccionAccesoUsuario_FechaModificacion, 
            T.Dato1 AS RestriccionAccesoUsuario_Dato1, 
            T.Dato2 AS RestriccionAccesoUsuario_Dato2, 
            T.Dato3 AS RestriccionAccesoUsuario_Dato3, 
            T.Dato4 AS RestriccionAccesoUsuario_Dato4, 
            T.Dato5 AS RestriccionAccesoUsuario_Dato5, 
            T.Dato6 AS RestriccionAccesoUsuario_Dato6, 
            T.Row_Version AS RestriccionAccesoUsuario_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Restriccion_Acceso_Usuario AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for ResumenStockActualSet from just three columns. There is no own ID,
        /// audit pair, Dato or RowVersion column, so its constructor takes three arguments and the
        /// common block seen in the other views does not apply.
        /// </summary>
        private KeyValuePair<string, string> GetView368()
        {
            // The arguments run IDSKUEmpresa, CantActual, IDSucursal, with the quantity between
            // the two IDs. Both lists keep that order, so a reordered model would need both
            // changed together.
            return new KeyValuePair<string, string>(@"MileLioEntities.ResumenStockActualSet", @"
    SELECT VALUE -- Constructing ResumenStockActualSet
        [MileLioModel.ResumenStockActual](T1.ResumenStockActual_IDSKUEmpresa, T1.ResumenStockActual_CantActual, T1.ResumenStockActual_IDSucursal)
    FROM (
        SELECT 
            T.ID_SKU_Empresa AS ResumenStockActual_IDSKUEmpresa, 
            T.Cant_Actual AS ResumenStockActual_CantActual, 
            T.ID_Sucursal AS ResumenStockActual_IDSucursal, 
            True AS _from0
        FROM MileLioModelStoreContainer.Resumen_Stock_Actual AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for RolSet from fourteen columns of one table. Apart from Descripcion,
        /// it has the same shape as the PropiedadProducto view: ID and name, the audit block, Dato1
        /// to Dato6 and RowVersion.
        /// </summary>
        private KeyValuePair<string, string> GetView369()
        {
            // Descripcion sits third, between Nombre and the creation audit pair, in both the
            // constructor list and the inner select. As elsewhere, the constructor binds by
            // position, so the alias names alone do not guard against a misordered list.
            return new KeyValuePair<string, string>(@"MileLioEntities.RolSet", @"
    SELECT VALUE -- Constructing RolSet
        [MileLioModel.Rol](T1.Rol_IDRol, T1.Rol_Nombre, T1.Rol_Descripcion, T1.Rol_UsrCreacion, T1.Rol_FechaCreacion, T1.Rol_UsrModificacion, T1.Rol_FechaModificacion, T1.Rol_Dato1, T1.Rol_Dato2, T1.Rol_Dato3, T1.Rol_Dato4, T1.Rol_Dato5, T1.Rol_Dato6, T1.Rol_RowVersion)
    FROM (
        SELECT 
            T.ID_Rol AS Rol_IDRol, 
            T.Nombre AS Rol_Nombre, 
            T.Descripcion AS Rol_Descripcion, 
            T.Usr_Creacion AS Rol_UsrCreacion, 
            T.Fecha_Creacion AS Rol_FechaCreacion, 
            T.Usr_Modificacion AS Rol_UsrModificacion, 
            T.Fecha_Modificacion AS Rol_FechaModificacion, 
            T.Dato1 AS Rol_Dato1, 
            T.Dato2 AS Rol_Dato2, 
            T.Dato3 AS Rol_Dato3, 
            T.Dato4 AS Rol_Dato4, 
            T.Dato5 AS Rol_Dato5, 
            T.Dato6 AS Rol_Dato6, 
            T.Row_Version AS Rol_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Rol AS T
    ) AS T1");
        }
    }
}
