/*
 * Supplies pre-built Entity Framework mapping views. Each view is a pair: a store entity set name,
 * and an Entity SQL query that rebuilds that set's rows from the conceptual MileLioEntities
 * container. GetView217 through GetView243 read no fields and call no other method, so they can
 * run in any order and each returns a new pair. The first two read ordinary entity sets and copy
 * scalar properties column by column; the rest turn each link between two objects into a
 * two-column row holding the keys at its two ends. Every query wraps an inner SELECT that renames
 * properties to dotted aliases, and an outer SELECT VALUE that passes those aliases by position
 * into the store type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {

        /// <summary>
        /// Builds the view for the store set C_FACTURA_COMPRA_VENCIMIENTO from
        /// FacturaCompraVencimientoSet. It maps each of the 21 conceptual properties to exactly one
        /// store column, for example IDFacturaCompraVencimiento to ID_FACTURA_COMPRA_VENCIMIENTO
        /// and MontoPago to Monto_Pago. No value is computed or filtered, so every source row
        /// yields exactly one store row.
        /// </summary>
        private KeyValuePair<string, string> GetView217()
        {
            // The builder starts with room for 2863 characters. If the appended text is longer,
            // StringBuilder grows its buffer itself, so this number only affects allocation and
            // never changes the returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2863);
            // The inner SELECT gives each property a dotted alias, and the outer constructor reads
            // those aliases back in the store type's property order. An argument moved out of that
            // order would put its value into a different column. The constant _from0 column is
            // projected but the outer constructor never reads it.
            builder.Append(@"
    SELECT VALUE -- Constructing C_FACTURA_COMPRA_VENCIMIENTO
        [MileLioModel.Store.C_FACTURA_COMPRA_VENCIMIENTO](T1.[C_FACTURA_COMPRA_VENCIMIENTO.ID_FACTURA_COMPRA_VENCIMIENTO], T1.[C_FACTURA_COMPRA_VENCIMIENTO.ID_Factura_Compra], T1.[C_FACTURA_COMPRA_VENCIMIENTO.CUOTA], T1.[C_FACTURA_COMPRA_VENCIMIENTO.TOTAL_CUOTAS], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Monto], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Monto_Pago], T1.[C_FACTURA_COMPRA_VENCIMIENTO.FECHA_VENCIMIENTO], T1.[C_FACTURA_COMPRA_VENCIMIENTO.FECHA_SALDADO], T1.[C_FACTURA_COMPRA_VENCIMIENTO.ID_Sucursal_Imputacion], T1.[C_FACTURA_COMPRA_VENCIMIENTO.ACTIVE_FOR_REPLICATION], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Usr_Creacion], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Fecha_Creacion], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Usr_Modificacion], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Fecha_Modificacion], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Row_Version], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Dato1], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Dato2], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Dato3], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Dato4], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Dato5], T1.[C_FACTURA_COMPRA_VENCIMIENTO.Dato6])
    FROM (
        SELECT 
            T.IDFacturaCompraVencimiento AS [C_FACTURA_COMPRA_VENCIMIENTO.ID_FACTURA_COMPRA_VENCIMIENTO], 
            T.IDFacturaCompra AS [C_FACTURA_COMPRA_VENCIMIENTO.ID_Factura_Compra], 
            T.Cuota AS [C_FACTURA_COMPRA_VENCIMIENTO.CUOTA], 
            T.TotalCuotas AS [C_FACTURA_COMPRA_VENCIMIENTO.TOTAL_CUOTAS], 
            T.Monto AS [C_FACTURA_COMPRA_VENCIMIENTO.Monto], 
            T.MontoPago AS [C_FACTURA_COMPRA_VENCIMIENTO.Monto_Pago], 
            T.FechaVencimiento AS [C_FACTURA_COMPRA_VENCIMIENTO.FECHA_VENCIMIENTO], 
            T.FechaSaldado AS [C_FACTURA_COMPRA_VENCIMIENTO.FECHA_SALDADO], 
            T.IDSucursalImputacion AS [C_FACTURA_COMPRA_VENCIMIENTO.ID_Sucursal_Imputacion], 
            T.ActiveForReplication AS [C_FACTURA_COMPRA_VENCIMIENTO.ACTIVE_FOR_REPLICATION], 
            T.UsrCreacion AS [C_FACTURA_COMPRA_VENCIMIENTO.Usr_Creacion], 
            T.FechaCreacion AS [C_FACTURA_COMPRA_VENCIMIENTO.Fecha_Creacion], 
            T.UsrModificacion AS [C_FACTURA_COMPRA_VENCIMIENTO.Usr_Modificacion], 
            T.FechaModificacion AS [C_FACTURA_COMPRA_VENCIMIENTO.Fecha_Modificacion], 
            T.RowVersion AS [C_FACTURA_COMPRA_VENCIMIENTO.Row_Version], 
            T.Dato1 AS [C_FACTURA_COMPRA_VENCIMIENTO.Dato1], 
            T.Dato2 AS [C_FACTURA_COMPRA_VENCIMIENTO.Dato2], 
            T.Dato3 AS [C_FACTURA_COMPRA_VENCIMIENTO.Dato3], 
            T.Dato4 AS [C_FACTURA_COMPRA_VENCIMIENTO.Dato4], 
            T.Dato5 AS [C_FACTURA_COMPRA_VENCIMIENTO.Dato5], 
            T.Dato6 AS [C_FACTURA_COMPRA_VENCIMIENTO.Dato6], 
            True AS _from0
        FROM MileLioEntities.FacturaCompraVencimientoSet AS T
    ) AS T1");
            // ToString returns the one appended literal unchanged, so the value equals the query
            // text above. The key is container name plus set name, joined by a dot, which is how
            // the store set is identified.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.C_FACTURA_COMPRA_VENCIMIENTO", builder.ToString());
        }

        /// <summary>
        /// Same shape as GetView217, but for Documento_Datos_Secundarios: 13 columns are taken one
        /// to one from DocumentoDatosSecundariosSet. The literal goes straight into the pair
        /// without a StringBuilder, so the text is the same either way.
        /// </summary>
        private KeyValuePair<string, string> GetView218()
        {
            // Only IDDocumento and LugarEntrega are specific to this set. The other eleven columns
            // carry the same UsrCreacion through Dato6 properties as GetView217, each renamed to
            // the store's underscored spelling, for example UsrCreacion to Usr_Creacion and
            // RowVersion to Row_Version.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Documento_Datos_Secundarios", @"
    SELECT VALUE -- Constructing Documento_Datos_Secundarios
        [MileLioModel.Store.Documento_Datos_Secundarios](T1.[Documento_Datos_Secundarios.ID_DOCUMENTO], T1.[Documento_Datos_Secundarios.LUGAR_ENTREGA], T1.[Documento_Datos_Secundarios.Usr_Creacion], T1.[Documento_Datos_Secundarios.Fecha_Creacion], T1.[Documento_Datos_Secundarios.Usr_Modificacion], T1.[Documento_Datos_Secundarios.Fecha_Modificacion], T1.[Documento_Datos_Secundarios.Row_Version], T1.[Documento_Datos_Secundarios.Dato1], T1.[Documento_Datos_Secundarios.Dato2], T1.[Documento_Datos_Secundarios.Dato3], T1.[Documento_Datos_Secundarios.Dato4], T1.[Documento_Datos_Secundarios.Dato5], T1.[Documento_Datos_Secundarios.Dato6])
    FROM (
        SELECT 
            T.IDDocumento AS [Documento_Datos_Secundarios.ID_DOCUMENTO], 
            T.LugarEntrega AS [Documento_Datos_Secundarios.LUGAR_ENTREGA], 
            T.UsrCreacion AS [Documento_Datos_Secundarios.Usr_Creacion], 
            T.FechaCreacion AS [Documento_Datos_Secundarios.Fecha_Creacion], 
            T.UsrModificacion AS [Documento_Datos_Secundarios.Usr_Modificacion], 
            T.FechaModificacion AS [Documento_Datos_Secundarios.Fecha_Modificacion], 
            T.RowVersion AS [Documento_Datos_Secundarios.Row_Version], 
            T.Dato1 AS [Documento_Datos_Secundarios.Dato1], 
            T.Dato2 AS [Documento_Datos_Secundarios.Dato2], 
            T.Dato3 AS [Documento_Datos_Secundarios.Dato3], 
            T.Dato4 AS [Documento_Datos_Secundarios.Dato4], 
            T.Dato5 AS [Documento_Datos_Secundarios.Dato5], 
            T.Dato6 AS [Documento_Datos_Secundarios.Dato6], 
            True AS _from0
        FROM MileLioEntities.DocumentoDatosSecundariosSet AS T
    ) AS T1");
        }

        /// <summary>
        /// From here on each view reads link rows instead of scalar properties. A row of
        /// Encuesta_Producto has no scalar columns of its own, so both store columns come from the
        /// keys of the two objects it connects.
        /// </summary>
        private KeyValuePair<string, string> GetView219()
        {
            // Key(T.Encuesta) yields the key row of the referenced Encuesta, and .IDEncuesta picks
            // that property out of it. For a link between Encuesta 5 and Producto 9, the result is
            // the store row with ID_Encuesta 5 and ID_Producto 9.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Producto", @"
    SELECT VALUE -- Constructing Encuesta_Producto
        [MileLioModel.Store.Encuesta_Producto](T1.[Encuesta_Producto.ID_Encuesta], T1.[Encuesta_Producto.ID_Producto])
    FROM (
        SELECT 
            Key(T.Encuesta).IDEncuesta AS [Encuesta_Producto.ID_Encuesta], 
            Key(T.Producto).IDProducto AS [Encuesta_Producto.ID_Producto], 
            True AS _from0
        FROM MileLioEntities.Encuesta_Producto AS T
    ) AS T1");
        }

        /// <summary>
        /// Turns each Encuesta_Suc_Dest link into a row of ID_Sucursal and ID_Encuesta. The store
        /// constructor takes the Sucursal key first, and the inner aliases list it first too.
        /// </summary>
        private KeyValuePair<string, string> GetView220()
        {
            // Alias names must match the bracketed names in the constructor exactly, dots
            // included, because the outer query reads them from T1 by name; a misspelled alias
            // would make the query fail to resolve.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Suc_Dest", @"
    SELECT VALUE -- Constructing Encuesta_Suc_Dest
        [MileLioModel.Store.Encuesta_Suc_Dest](T1.[Encuesta_Suc_Dest.ID_Sucursal], T1.[Encuesta_Suc_Dest.ID_Encuesta])
    FROM (
        SELECT 
            Key(T.Sucursal).IDSucursal AS [Encuesta_Suc_Dest.ID_Sucursal], 
            Key(T.Encuesta).IDEncuesta AS [Encuesta_Suc_Dest.ID_Encuesta], 
            True AS _from0
        FROM MileLioEntities.Encuesta_Suc_Dest AS T
    ) AS T1");
        }

        /// <summary>
        /// Same pattern for Encuesta_Usr_Dest: the Usuario end supplies ID_Usuario and the Encuesta
        /// end supplies ID_Encuesta, in that order.
        /// </summary>
        private KeyValuePair<string, string> GetView221()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Usr_Dest", @"
    SELECT VALUE -- Constructing Encuesta_Usr_Dest
        [MileLioModel.Store.Encuesta_Usr_Dest](T1.[Encuesta_Usr_Dest.ID_Usuario], T1.[Encuesta_Usr_Dest.ID_Encuesta])
    FROM (
        SELECT 
            Key(T.Usuario).IDUsuario AS [Encuesta_Usr_Dest.ID_Usuario], 
            Key(T.Encuesta).IDEncuesta AS [Encuesta_Usr_Dest.ID_Encuesta], 
            True AS _from0
        FROM MileLioEntities.Encuesta_Usr_Dest AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps Estructura_Gestion_Valor links to rows holding IDEstructuraUnidadGestion and
        /// IDValorCategoria. Only the names change: the conceptual key names lose their underscores
        /// and the store columns keep them.
        /// </summary>
        private KeyValuePair<string, string> GetView222()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Estructura_Gestion_Valor", @"
    SELECT VALUE -- Constructing Estructura_Gestion_Valor
        [MileLioModel.Store.Estructura_Gestion_Valor](T1.[Estructura_Gestion_Valor.ID_Estructura_Unidad_Gestion], T1.[Estructura_Gestion_Valor.ID_Valor_Categoria])
    FROM (
        SELECT 
            Key(T.Estructura_Unidad_Gestion).IDEstructuraUnidadGestion AS [Estructura_Gestion_Valor.ID_Estructura_Unidad_Gestion], 
            Key(T.Valor_Categoria).IDValorCategoria AS [Estructura_Gestion_Valor.ID_Valor_Categoria], 
            True AS _from0
        FROM MileLioEntities.Estructura_Gestion_Valor AS T
    ) AS T1");
        }

        /// <summary>
        /// The Unidad_Fisica end goes first as ID_Unidad_Fisica and the Factura_Linea end second as
        /// ID_Factura_Linea. The store type's argument order decides this, not the order of the
        /// ends in the link.
        /// </summary>
        private KeyValuePair<string, string> GetView223()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Linea_UF", @"
    SELECT VALUE -- Constructing Factura_Linea_UF
        [MileLioModel.Store.Factura_Linea_UF](T1.[Factura_Linea_UF.ID_Unidad_Fisica], T1.[Factura_Linea_UF.ID_Factura_Linea])
    FROM (
        SELECT 
            Key(T.Unidad_Fisica).IDUnidadFisica AS [Factura_Linea_UF.ID_Unidad_Fisica], 
            Key(T.Factura_Linea).IDFacturaLinea AS [Factura_Linea_UF.ID_Factura_Linea], 
            True AS _from0
        FROM MileLioEntities.Factura_Linea_UF AS T
    ) AS T1");
        }

        /// <summary>
        /// Each Grupo_Sucursales_Sucursal link becomes a row of the Sucursal key and the
        /// Grupo_Sucursales key, with ID_Sucursal first.
        /// </summary>
        private KeyValuePair<string, string> GetView224()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Grupo_Sucursales_Sucursal", @"
    SELECT VALUE -- Constructing Grupo_Sucursales_Sucursal
        [MileLioModel.Store.Grupo_Sucursales_Sucursal](T1.[Grupo_Sucursales_Sucursal.ID_Sucursal], T1.[Grupo_Sucursales_Sucursal.ID_Grupo_Sucursales])
    FROM (
        SELECT 
            Key(T.Sucursal).IDSucursal AS [Grupo_Sucursales_Sucursal.ID_Sucursal], 
            Key(T.Grupo_Sucursales).IDGrupoSucursales AS [Grupo_Sucursales_Sucursal.ID_Grupo_Sucursales], 
            True AS _from0
        FROM MileLioEntities.Grupo_Sucursales_Sucursal AS T
    ) AS T1");
        }

        /// <summary>
        /// Each Lista_Precio_Empresa link becomes a row with IDEmpresa as ID_Empresa, then
        /// IDListaPrecio as ID_Lista_Precio.
        /// </summary>
        private KeyValuePair<string, string> GetView225()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio_Empresa", @"
    SELECT VALUE -- Constructing Lista_Precio_Empresa
        [MileLioModel.Store.Lista_Precio_Empresa](T1.[Lista_Precio_Empresa.ID_Empresa], T1.[Lista_Precio_Empresa.ID_Lista_Precio])
    FROM (
        SELECT 
            Key(T.Empresa).IDEmpresa AS [Lista_Precio_Empresa.ID_Empresa], 
            Key(T.Lista_Precio).IDListaPrecio AS [Lista_Precio_Empresa.ID_Lista_Precio], 
            True AS _from0
        FROM MileLioEntities.Lista_Precio_Empresa AS T
    ) AS T1");
        }

        /// <summary>
        /// Each Mailing_Destinatarios link becomes a row with the Mailing key first. The Cliente
        /// end's IDCliente fills ID_Cliente.
        /// </summary>
        private KeyValuePair<string, string> GetView226()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Mailing_Destinatarios", @"
    SELECT VALUE -- Constructing Mailing_Destinatarios
        [MileLioModel.Store.Mailing_Destinatarios](T1.[Mailing_Destinatarios.ID_Mailing], T1.[Mailing_Destinatarios.ID_Cliente])
    FROM (
        SELECT 
            Key(T.Mailing).IDMailing AS [Mailing_Destinatarios.ID_Mailing], 
            Key(T.Cliente).IDCliente AS [Mailing_Destinatarios.ID_Cliente], 
            True AS _from0
        FROM MileLioEntities.Mailing_Destinatarios AS T
    ) AS T1");
        }

        /// <summary>
        /// Mailing_Productos lists the Producto key before the Mailing key, the reverse of
        /// GetView226, because each store type sets its own argument order.
        /// </summary>
        private KeyValuePair<string, string> GetView227()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Mailing_Productos", @"
    SELECT VALUE -- Constructing Mailing_Productos
        [MileLioModel.Store.Mailing_Productos](T1.[Mailing_Productos.ID_Producto], T1.[Mailing_Productos.ID_Mailing])
    FROM (
        SELECT 
            Key(T.Producto).IDProducto AS [Mailing_Productos.ID_Producto], 
            Key(T.Mailing).IDMailing AS [Mailing_Productos.ID_Mailing], 
            True AS _from0
        FROM MileLioEntities.Mailing_Productos AS T
    ) AS T1");
        }

        /// <summary>
        /// The Orden_Entrega_Parcial_SKU end supplies IDOrdenEntregaParcialSKU as
        /// ID_Orden_Entrega_Parcial_SKU, followed by the Unidad_Fisica key.
        /// </summary>
        private KeyValuePair<string, string> GetView228()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Orden_Entrega_Parcial_UF", @"
    SELECT VALUE -- Constructing Orden_Entrega_Parcial_UF
        [MileLioModel.Store.Orden_Entrega_Parcial_UF](T1.[Orden_Entrega_Parcial_UF.ID_Orden_Entrega_Parcial_SKU], T1.[Orden_Entrega_Parcial_UF.ID_Unidad_Fisica])
    FROM (
        SELECT 
            Key(T.Orden_Entrega_Parcial_SKU).IDOrdenEntregaParcialSKU AS [Orden_Entrega_Parcial_UF.ID_Orden_Entrega_Parcial_SKU], 
            Key(T.Unidad_Fisica).IDUnidadFisica AS [Orden_Entrega_Parcial_UF.ID_Unidad_Fisica], 
            True AS _from0
        FROM MileLioEntities.Orden_Entrega_Parcial_UF AS T
    ) AS T1");
        }

        /// <summary>
        /// Each Plan_Pagos_Sucursal link becomes a row with IDSucursal first, then IDPlanPagos as
        /// ID_Plan_Pagos.
        /// </summary>
        private KeyValuePair<string, string> GetView229()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Plan_Pagos_Sucursal", @"
    SELECT VALUE -- Constructing Plan_Pagos_Sucursal
        [MileLioModel.Store.Plan_Pagos_Sucursal](T1.[Plan_Pagos_Sucursal.ID_Sucursal], T1.[Plan_Pagos_Sucursal.ID_Plan_Pagos])
    FROM (
        SELECT 
            Key(T.Sucursal).IDSucursal AS [Plan_Pagos_Sucursal.ID_Sucursal], 
            Key(T.Plan_Pagos).IDPlanPagos AS [Plan_Pagos_Sucursal.ID_Plan_Pagos], 
            True AS _from0
        FROM MileLioEntities.Plan_Pagos_Sucursal AS T
    ) AS T1");
        }

        /// <summary>
        /// Each Producto_Empresa_Propiedades link becomes a row with the Producto_Empresa key as
        /// ID_Producto_Empresa, then the Propiedad_Producto key.
        /// </summary>
        private KeyValuePair<string, string> GetView230()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Empresa_Propiedades", @"
    SELECT VALUE -- Constructing Producto_Empresa_Propiedades
        [MileLioModel.Store.Producto_Empresa_Propiedades](T1.[Producto_Empresa_Propiedades.ID_Producto_Empresa], T1.[Producto_Empresa_Propiedades.ID_Propiedad_Producto])
    FROM (
        SELECT 
            Key(T.Producto_Empresa).IDProductoEmpresa AS [Producto_Empresa_Propiedades.ID_Producto_Empresa], 
            Key(T.Propiedad_Producto).IDPropiedadProducto AS [Producto_Empresa_Propiedades.ID_Propiedad_Producto], 
            True AS _from0
        FROM MileLioEntities.Producto_Empresa_Propiedades AS T
    ) AS T1");
        }

        /// <summary>
        /// Each Producto_Imagen link becomes a row with IDProducto first, then IDImagen.
        /// </summary>
        private KeyValuePair<string, string> GetView231()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Imagen", @"
    SELECT VALUE -- Constructing Producto_Imagen
        [MileLioModel.Store.Producto_Imagen](T1.[Producto_Imagen.ID_Producto], T1.[Producto_Imagen.ID_Imagen])
    FROM (
        SELECT 
            Key(T.Producto).IDProducto AS [Producto_Imagen.ID_Producto], 
            Key(T.Imagen).IDImagen AS [Producto_Imagen.ID_Imagen], 
            True AS _from0
        FROM MileLioEntities.Producto_Imagen AS T
    ) AS T1");
        }

        /// <summary>
        /// Each Producto_Valores_Asignados link becomes a row with the Producto key, then the
        /// Valor_Categoria key as ID_Valor_Categoria.
        /// </summary>
        private KeyValuePair<string, string> GetView232()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Valores_Asignados", @"
    SELECT VALUE -- Constructing Producto_Valores_Asignados
        [MileLioModel.Store.Producto_Valores_Asignados](T1.[Producto_Valores_Asignados.ID_Producto], T1.[Producto_Valores_Asignados.ID_Valor_Categoria])
    FROM (
        SELECT 
            Key(T.Producto).IDProducto AS [Producto_Valores_Asignados.ID_Producto], 
            Key(T.Valor_Categoria).IDValorCategoria AS [Producto_Valores_Asignados.ID_Valor_Categoria], 
            True AS _from0
        FROM MileLioEntities.Producto_Valores_Asignados AS T
    ) AS T1");
        }

        /// <summary>
        /// Each Rol_Funcion link becomes a row with IDRol first, then IDFuncion.
        /// </summary>
        private KeyValuePair<string, string> GetView233()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Rol_Funcion", @"
    SELECT VALUE -- Constructing Rol_Funcion
        [MileLioModel.Store.Rol_Funcion](T1.[Rol_Funcion.ID_Rol], T1.[Rol_Funcion.ID_Funcion])
    FROM (
        SELECT 
            Key(T.Rol).IDRol AS [Rol_Funcion.ID_Rol], 
            Key(T.Funcion).IDFuncion AS [Rol_Funcion.ID_Funcion], 
            True AS _from0
        FROM MileLioEntities.Rol_Funcion AS T
    ) AS T1");
        }

        /// <summary>
        /// SKU_Empresa_Propiedades puts the Propiedad_Producto key first and the SKU_Empresa key
        /// second, the reverse of the ordering in GetView230.
        /// </summary>
        private KeyValuePair<string, string> GetView234()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Empresa_Propiedades", @"
    SELECT VALUE -- Constructing SKU_Empresa_Propiedades
        [MileLioModel.Store.SKU_Empresa_Propiedades](T1.[SKU_Empresa_Propiedades.ID_Propiedad_Producto], T1.[SKU_Empresa_Propiedades.ID_SKU_Empresa])
    FROM (
        SELECT 
            Key(T.Propiedad_Producto).IDPropiedadProducto AS [SKU_Empresa_Propiedades.ID_Propiedad_Producto], 
            Key(T.SKU_Empresa).IDSKUEmpresa AS [SKU_Empresa_Propiedades.ID_SKU_Empresa], 
            True AS _from0
        FROM MileLioEntities.SKU_Empresa_Propiedades AS T
    ) AS T1");
        }

        /// <summary>
        /// Each SKU_Imagen link becomes a row with IDSKU as ID_SKU, then IDImagen.
        /// </summary>
        private KeyValuePair<string, string> GetView235()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Imagen", @"
    SELECT VALUE -- Constructing SKU_Imagen
        [MileLioModel.Store.SKU_Imagen](T1.[SKU_Imagen.ID_SKU], T1.[SKU_Imagen.ID_Imagen])
    FROM (
        SELECT 
            Key(T.SKU).IDSKU AS [SKU_Imagen.ID_SKU], 
            Key(T.Imagen).IDImagen AS [SKU_Imagen.ID_Imagen], 
            True AS _from0
        FROM MileLioEntities.SKU_Imagen AS T
    ) AS T1");
        }

        /// <summary>
        /// SKU_Valores_Asignados takes the Valor_Categoria key first and the SKU key second, the
        /// reverse of GetView232's product version.
        /// </summary>
        private KeyValuePair<string, string> GetView236()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Valores_Asignados", @"
    SELECT VALUE -- Constructing SKU_Valores_Asignados
        [MileLioModel.Store.SKU_Valores_Asignados](T1.[SKU_Valores_Asignados.ID_Valor_Categoria], T1.[SKU_Valores_Asignados.ID_SKU])
    FROM (
        SELECT 
            Key(T.Valor_Categoria).IDValorCategoria AS [SKU_Valores_Asignados.ID_Valor_Categoria], 
            Key(T.SKU).IDSKU AS [SKU_Valores_Asignados.ID_SKU], 
            True AS _from0
        FROM MileLioEntities.SKU_Valores_Asignados AS T
    ) AS T1");
        }

        /// <summary>
        /// The Talleria_Producto end's key property is IDTalleria, which fills ID_Talleria, so the
        /// end name and the column name differ. The Talle key goes first.
        /// </summary>
        private KeyValuePair<string, string> GetView237()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Talleria_Producto_Talle", @"
    SELECT VALUE -- Constructing Talleria_Producto_Talle
        [MileLioModel.Store.Talleria_Producto_Talle](T1.[Talleria_Producto_Talle.ID_Talle], T1.[Talleria_Producto_Talle.ID_Talleria])
    FROM (
        SELECT 
            Key(T.Talle).IDTalle AS [Talleria_Producto_Talle.ID_Talle], 
            Key(T.Talleria_Producto).IDTalleria AS [Talleria_Producto_Talle.ID_Talleria], 
            True AS _from0
        FROM MileLioEntities.Talleria_Producto_Talle AS T
    ) AS T1");
        }

        /// <summary>
        /// Each Tipo_Medio_Pago_Sucursal link becomes a row with IDTipoMedioPago first, then
        /// IDSucursal.
        /// </summary>
        private KeyValuePair<string, string> GetView238()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Medio_Pago_Sucursal", @"
    SELECT VALUE -- Constructing Tipo_Medio_Pago_Sucursal
        [MileLioModel.Store.Tipo_Medio_Pago_Sucursal](T1.[Tipo_Medio_Pago_Sucursal.ID_Tipo_Medio_Pago], T1.[Tipo_Medio_Pago_Sucursal.ID_Sucursal])
    FROM (
        SELECT 
            Key(T.Tipo_Medio_Pago).IDTipoMedioPago AS [Tipo_Medio_Pago_Sucursal.ID_Tipo_Medio_Pago], 
            Key(T.Sucursal).IDSucursal AS [Tipo_Medio_Pago_Sucursal.ID_Sucursal], 
            True AS _from0
        FROM MileLioEntities.Tipo_Medio_Pago_Sucursal AS T
    ) AS T1");
        }

        /// <summary>
        /// Both ends refer to Sucursal, so both columns read IDSucursal and differ only by end
        /// name: Sucursal fills ID_Sucursal_Origen and Sucursal1 fills ID_Sucursal_Autorizada.
        /// Swapping the two end names would swap the columns in every row.
        /// </summary>
        private KeyValuePair<string, string> GetView239()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Vale_Sucursal_Autorizada", @"
    SELECT VALUE -- Constructing Vale_Sucursal_Autorizada
        [MileLioModel.Store.Vale_Sucursal_Autorizada](T1.[Vale_Sucursal_Autorizada.ID_Sucursal_Origen], T1.[Vale_Sucursal_Autorizada.ID_Sucursal_Autorizada])
    FROM (
        SELECT 
            Key(T.Sucursal).IDSucursal AS [Vale_Sucursal_Autorizada.ID_Sucursal_Origen], 
            Key(T.Sucursal1).IDSucursal AS [Vale_Sucursal_Autorizada.ID_Sucursal_Autorizada], 
            True AS _from0
        FROM MileLioEntities.Vale_Sucursal_Autorizada AS T
    ) AS T1");
        }

        /// <summary>
        /// The Cliente_Retail end's key property is IDCliente, which fills ID_Cliente. The
        /// Direccion key follows as ID_Direccion.
        /// </summary>
        private KeyValuePair<string, string> GetView240()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Cliente_Retail_Direccion", @"
    SELECT VALUE -- Constructing Cliente_Retail_Direccion
        [MileLioModel.Store.Cliente_Retail_Direccion](T1.[Cliente_Retail_Direccion.ID_Cliente], T1.[Cliente_Retail_Direccion.ID_Direccion])
    FROM (
        SELECT 
            Key(T.Cliente_Retail).IDCliente AS [Cliente_Retail_Direccion.ID_Cliente], 
            Key(T.Direccion).IDDireccion AS [Cliente_Retail_Direccion.ID_Direccion], 
            True AS _from0
        FROM MileLioEntities.Cliente_Retail_Direccion AS T
    ) AS T1");
        }

        /// <summary>
        /// The Empleado end's key property is IDCliente, which fills ID_Cliente. The Area key comes
        /// first in the row.
        /// </summary>
        private KeyValuePair<string, string> GetView241()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Empleado_Area", @"
    SELECT VALUE -- Constructing Empleado_Area
        [MileLioModel.Store.Empleado_Area](T1.[Empleado_Area.ID_Area], T1.[Empleado_Area.ID_Cliente])
    FROM (
        SELECT 
            Key(T.Area).IDArea AS [Empleado_Area.ID_Area], 
            Key(T.Empleado).IDCliente AS [Empleado_Area.ID_Cliente], 
            True AS _from0
        FROM MileLioEntities.Empleado_Area AS T
    ) AS T1");
        }

        /// <summary>
        /// Key names and column names differ here: the Surtido end's IDSurtido fills ID_Ship_Code,
        /// and the Pedido end's IDDocumento fills ID_Pedido. The pairing rests only on the aliases,
        /// not on matching names.
        /// </summary>
        private KeyValuePair<string, string> GetView242()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Surtido_Pedido", @"
    SELECT VALUE -- Constructing Surtido_Pedido
        [MileLioModel.Store.Surtido_Pedido](T1.[Surtido_Pedido.ID_Ship_Code], T1.[Surtido_Pedido.ID_Pedido])
    FROM (
        SELECT 
            Key(T.Surtido).IDSurtido AS [Surtido_Pedido.ID_Ship_Code], 
            Key(T.Pedido).IDDocumento AS [Surtido_Pedido.ID_Pedido], 
            True AS _from0
        FROM MileLioEntities.Surtido_Pedido AS T
    ) AS T1");
        }

        /// <summary>
        /// The end is named PromocionFinanciera with no underscore, unlike the set name. Its
        /// IDPromocionFinanciera fills ID_Promocion_Financiera, followed by the Sucursal key.
        /// </summary>
        private KeyValuePair<string, string> GetView243()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_Financiera_Sucursal", @"
    SELECT VALUE -- Constructing Promocion_Financiera_Sucursal
        [MileLioModel.Store.Promocion_Financiera_Sucursal](T1.[Promocion_Financiera_Sucursal.ID_Promocion_Financiera], T1.[Promocion_Financiera_Sucursal.ID_Sucursal])
    FROM (
        SELECT 
            Key(T.PromocionFinanciera).IDPromocionFinanciera AS [Promocion_Financiera_Sucursal.ID_Promocion_Financiera], 
            Key(T.Sucursal).IDSucursal AS [Promocion_Financiera_Sucursal.ID_Sucursal], 
            True AS _from0
        FROM MileLioEntities.Promocion_Financiera_Sucursal AS T
    ) AS T1");
        }
    }
}
