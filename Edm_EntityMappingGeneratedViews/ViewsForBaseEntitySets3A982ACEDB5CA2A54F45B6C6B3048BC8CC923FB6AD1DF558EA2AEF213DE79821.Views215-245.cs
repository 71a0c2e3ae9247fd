/*
 * Supplies Entity SQL query views that describe how rows of store tables are rebuilt from
 * conceptual entity sets and association sets. Each private GetView method returns a pair whose
 * key is a container-qualified store entity set name and whose value is the query text for it. The
 * methods read no shared state and build only local values, so they can run in any order and
 * repeated calls give equal results. One view copies a wide entity column by column, renaming
 * conceptual properties to store column names. The others rebuild two-column link tables from the
 * keys at each end of an association. Every query has the same shape: an inner SELECT gives each
 * value a dotted alias, and an outer SELECT VALUE passes those aliases by position to the store
 * type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents a mapping between a collection of conceptual model entity sets and storage model entity sets and tables.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets3A982ACEDB5CA2A54F45B6C6B3048BC8CC923FB6AD1DF558EA2AEF213DE79821 : EntityViewContainer
    {
        /// <summary>
        /// Builds the coupon table view by appending fixed chunks to one StringBuilder, unlike the
        /// other views, which return a single literal. The resulting query is the chunks joined in
        /// call order, so the Append calls must keep their sequence; moving or dropping one shifts
        /// or breaks every identifier after it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView215()
        {
    // The value 2538 is only the starting buffer capacity. If the appended text is longer, the
    // builder grows on its own, and if it is shorter, the spare room stays unused. So this number
    // affects allocation only, never the query text.
    System.Text.StringBuilder builder = new System.Text.StringBuilder(2538);
    // Chunk boundaries fall inside identifiers. The store type name that ends in "CUPON" here is
    // completed by "_PROMO" at the start of the next chunk, so editing one Append without its
    // neighbour corrupts the name. The "-- Constructing" text is an Entity SQL line comment, and
    // the newline in the next chunk ends it.
    builder.Append("\r\n    SELECT VALUE -- Constructing CUPON_PROMO\r\n        [MileLioModel.Store.CUPON");
    // Type constructor arguments in Entity SQL are positional, so these 26 T1 columns must follow
    // the property order of the store type. The first argument fills ID_CUPON_PROMO and the last
    // fills Fecha_Enviado. Reordering two entries would write each value into the other's column.
    builder.Append("_PROMO](T1.[CUPON_PROMO.ID_CUPON_PROMO], T1.[CUPON_PROMO.Mail_Enviado], T1.[CUPO");
    builder.Append("N_PROMO.ID_CLIENTE], T1.[CUPON_PROMO.VENCIMIENTO], T1.[CUPON_PROMO.Fecha_uso], T");
    builder.Append("1.[CUPON_PROMO.Valor_Importe], T1.[CUPON_PROMO.ID_Moneda_Importe], T1.[CUPON_PRO");
    builder.Append("MO.Valor_Dto], T1.[CUPON_PROMO.ID_Sucursal_Emision], T1.[CUPON_PROMO.ACTIVE_FOR_");
    builder.Append("REPLICATION], T1.[CUPON_PROMO.ID_REPORTE], T1.[CUPON_PROMO.ID_DOCUMENTO_USO], T1");
    builder.Append(".[CUPON_PROMO.ID_Usuario_Generacion], T1.[CUPON_PROMO.Texto_Cupon], T1.[CUPON_PR");
    builder.Append("OMO.Usr_Creacion], T1.[CUPON_PROMO.Fecha_Creacion], T1.[CUPON_PROMO.Usr_Modifica");
    builder.Append("cion], T1.[CUPON_PROMO.Fecha_Modificacion], T1.[CUPON_PROMO.Row_Version], T1.[CU");
    builder.Append("PON_PROMO.Dato1], T1.[CUPON_PROMO.Dato2], T1.[CUPON_PROMO.Dato3], T1.[CUPON_PROM");
    builder.Append("O.Dato4], T1.[CUPON_PROMO.Dato5], T1.[CUPON_PROMO.Dato6], T1.[CUPON_PROMO.Fecha_");
    // The inner SELECT reads each conceptual property of the coupon entity and gives it a
    // bracketed alias such as [CUPON_PROMO.ID_CUPON_PROMO]. The outer constructor reaches those
    // aliases through T1, so renaming an alias here requires the same change in the constructor
    // list above.
    builder.Append("Enviado])\r\n    FROM (\r\n        SELECT \r\n            T.IDCuponPromo AS [CUPON_PRO");
    builder.Append("MO.ID_CUPON_PROMO], \r\n            T.MailEnviado AS [CUPON_PROMO.Mail_Enviado], \r");
    builder.Append("\n            T.IDCliente AS [CUPON_PROMO.ID_CLIENTE], \r\n            T.Vencimient");
    builder.Append("o AS [CUPON_PROMO.VENCIMIENTO], \r\n            T.FechaUso AS [CUPON_PROMO.Fecha_u");
    builder.Append("so], \r\n            T.ValorImporte AS [CUPON_PROMO.Valor_Importe], \r\n            ");
    builder.Append("T.IDMonedaImporte AS [CUPON_PROMO.ID_Moneda_Importe], \r\n            T.ValorDto A");
    builder.Append("S [CUPON_PROMO.Valor_Dto], \r\n            T.IDSucursalEmision AS [CUPON_PROMO.ID_");
    builder.Append("Sucursal_Emision], \r\n            T.ActiveForReplication AS [CUPON_PROMO.ACTIVE_F");
    // The pairing comes from this list, not from name likeness. The conceptual IDReporteLayout
    // feeds the store column ID_REPORTE, while most other properties differ from their columns
    // only by underscores and case.
    builder.Append("OR_REPLICATION], \r\n            T.IDReporteLayout AS [CUPON_PROMO.ID_REPORTE], \r\n");
    builder.Append("            T.IDDocumentoUso AS [CUPON_PROMO.ID_DOCUMENTO_USO], \r\n            T.");
    builder.Append("IDUsuarioGeneracion AS [CUPON_PROMO.ID_Usuario_Generacion], \r\n            T.Text");
    builder.Append("oCupon AS [CUPON_PROMO.Texto_Cupon], \r\n            T.UsrCreacion AS [CUPON_PROMO");
    builder.Append(".Usr_Creacion], \r\n            T.FechaCreacion AS [CUPON_PROMO.Fecha_Creacion], \r");
    builder.Append("\n            T.UsrModificacion AS [CUPON_PROMO.Usr_Modificacion], \r\n            ");
    builder.Append("T.FechaModificacion AS [CUPON_PROMO.Fecha_Modificacion], \r\n            T.RowVers");
    builder.Append("ion AS [CUPON_PROMO.Row_Version], \r\n            T.Dato1 AS [CUPON_PROMO.Dato1], ");
    builder.Append("\r\n            T.Dato2 AS [CUPON_PROMO.Dato2], \r\n            T.Dato3 AS [CUPON_PR");
    builder.Append("OMO.Dato3], \r\n            T.Dato4 AS [CUPON_PROMO.Dato4], \r\n            T.Dato5 ");
    builder.Append("AS [CUPON_PROMO.Dato5], \r\n            T.Dato6 AS [CUPON_PROMO.Dato6], \r\n        ");
    // The inner query reads the conceptual coupon set directly with no WHERE clause, so the view
    // yields exactly one store row per coupon entity.
    builder.Append("    T.FechaEnviado AS [CUPON_PROMO.Fecha_Enviado], \r\n            True AS _from0\r\n        FROM MileLioEntities.CUPON_PROMO AS T\r\n    ) AS T1");
    // The key names the store entity set that this query rebuilds. ToString runs once, at the end,
    // after every chunk has been appended, so the returned text is the complete query.
    return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.CUPON_PROMO", builder.ToString());
        }
        /// <summary>
        /// Rebuilds the Encuesta_Producto link table from an association set. Key(T.Encuesta) and
        /// Key(T.Producto) take the key of the entity at each end, and one property of each key
        /// becomes a store column. Each association instance therefore yields one two-column row: a
        /// survey 4 linked to product 9 gives (4, 9).
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView216()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Producto", "\r\n    SELECT VALUE -- Constructing Encuesta_Producto\r\n        [MileLioModel.Store.Encuesta_Producto](T1.[Encuesta_Producto.ID_Encuesta], T1.[Encuesta_Producto.ID_Producto])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Encuesta).IDEncuesta AS [Encuesta_Producto.ID_Encuesta], \r\n            Key(T.Producto).IDProducto AS [Encuesta_Producto.ID_Producto], \r\n            True AS _from0\r\n        FROM MileLioEntities.Encuesta_Producto AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Uses the same two-key pattern for Encuesta_Suc_Dest. The store type lists ID_Sucursal
        /// before ID_Encuesta, so the Sucursal end is read first to keep the positional constructor
        /// arguments in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView217()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Suc_Dest", "\r\n    SELECT VALUE -- Constructing Encuesta_Suc_Dest\r\n        [MileLioModel.Store.Encuesta_Suc_Dest](T1.[Encuesta_Suc_Dest.ID_Sucursal], T1.[Encuesta_Suc_Dest.ID_Encuesta])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Sucursal).IDSucursal AS [Encuesta_Suc_Dest.ID_Sucursal], \r\n            Key(T.Encuesta).IDEncuesta AS [Encuesta_Suc_Dest.ID_Encuesta], \r\n            True AS _from0\r\n        FROM MileLioEntities.Encuesta_Suc_Dest AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The key of the Usuario end fills ID_Usuario and the key of the Encuesta end fills
        /// ID_Encuesta. The constructor receives them in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView218()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Usr_Dest", "\r\n    SELECT VALUE -- Constructing Encuesta_Usr_Dest\r\n        [MileLioModel.Store.Encuesta_Usr_Dest](T1.[Encuesta_Usr_Dest.ID_Usuario], T1.[Encuesta_Usr_Dest.ID_Encuesta])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Usuario).IDUsuario AS [Encuesta_Usr_Dest.ID_Usuario], \r\n            Key(T.Encuesta).IDEncuesta AS [Encuesta_Usr_Dest.ID_Encuesta], \r\n            True AS _from0\r\n        FROM MileLioEntities.Encuesta_Usr_Dest AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The ends are Estructura_Unidad_Gestion and Valor_Categoria. The conceptual key
        /// properties drop underscores (IDEstructuraUnidadGestion), while the store columns keep
        /// them (ID_Estructura_Unidad_Gestion), so the alias is what bridges the two spellings.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView219()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Estructura_Gestion_Valor", "\r\n    SELECT VALUE -- Constructing Estructura_Gestion_Valor\r\n        [MileLioModel.Store.Estructura_Gestion_Valor](T1.[Estructura_Gestion_Valor.ID_Estructura_Unidad_Gestion], T1.[Estructura_Gestion_Valor.ID_Valor_Categoria])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Estructura_Unidad_Gestion).IDEstructuraUnidadGestion AS [Estructura_Gestion_Valor.ID_Estructura_Unidad_Gestion], \r\n            Key(T.Valor_Categoria).IDValorCategoria AS [Estructura_Gestion_Valor.ID_Valor_Categoria], \r\n            True AS _from0\r\n        FROM MileLioEntities.Estructura_Gestion_Valor AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The Unidad_Fisica end is read first and the Factura_Linea end second. This matches the
        /// store column order ID_Unidad_Fisica, then ID_Factura_Linea.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView220()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Linea_UF", "\r\n    SELECT VALUE -- Constructing Factura_Linea_UF\r\n        [MileLioModel.Store.Factura_Linea_UF](T1.[Factura_Linea_UF.ID_Unidad_Fisica], T1.[Factura_Linea_UF.ID_Factura_Linea])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Unidad_Fisica).IDUnidadFisica AS [Factura_Linea_UF.ID_Unidad_Fisica], \r\n            Key(T.Factura_Linea).IDFacturaLinea AS [Factura_Linea_UF.ID_Factura_Linea], \r\n            True AS _from0\r\n        FROM MileLioEntities.Factura_Linea_UF AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Each association instance between a branch and a branch group gives one row, with the
        /// branch key first and the group key second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView221()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Grupo_Sucursales_Sucursal", "\r\n    SELECT VALUE -- Constructing Grupo_Sucursales_Sucursal\r\n        [MileLioModel.Store.Grupo_Sucursales_Sucursal](T1.[Grupo_Sucursales_Sucursal.ID_Sucursal], T1.[Grupo_Sucursales_Sucursal.ID_Grupo_Sucursales])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Sucursal).IDSucursal AS [Grupo_Sucursales_Sucursal.ID_Sucursal], \r\n            Key(T.Grupo_Sucursales).IDGrupoSucursales AS [Grupo_Sucursales_Sucursal.ID_Grupo_Sucursales], \r\n            True AS _from0\r\n        FROM MileLioEntities.Grupo_Sucursales_Sucursal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The Empresa end's IDEmpresa fills the first column and the Lista_Precio end's
        /// IDListaPrecio fills the second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView222()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio_Empresa", "\r\n    SELECT VALUE -- Constructing Lista_Precio_Empresa\r\n        [MileLioModel.Store.Lista_Precio_Empresa](T1.[Lista_Precio_Empresa.ID_Empresa], T1.[Lista_Precio_Empresa.ID_Lista_Precio])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Empresa).IDEmpresa AS [Lista_Precio_Empresa.ID_Empresa], \r\n            Key(T.Lista_Precio).IDListaPrecio AS [Lista_Precio_Empresa.ID_Lista_Precio], \r\n            True AS _from0\r\n        FROM MileLioEntities.Lista_Precio_Empresa AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The Mailing end's key fills ID_Mailing and the Cliente end's key fills ID_Cliente. The
        /// mailing column comes first here, unlike in the product link view that follows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView223()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Mailing_Destinatarios", "\r\n    SELECT VALUE -- Constructing Mailing_Destinatarios\r\n        [MileLioModel.Store.Mailing_Destinatarios](T1.[Mailing_Destinatarios.ID_Mailing], T1.[Mailing_Destinatarios.ID_Cliente])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Mailing).IDMailing AS [Mailing_Destinatarios.ID_Mailing], \r\n            Key(T.Cliente).IDCliente AS [Mailing_Destinatarios.ID_Cliente], \r\n            True AS _from0\r\n        FROM MileLioEntities.Mailing_Destinatarios AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The order is reversed relative to the mailing recipients view: IDProducto is the first
        /// constructor argument and IDMailing the second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView224()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Mailing_Productos", "\r\n    SELECT VALUE -- Constructing Mailing_Productos\r\n        [MileLioModel.Store.Mailing_Productos](T1.[Mailing_Productos.ID_Producto], T1.[Mailing_Productos.ID_Mailing])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Producto).IDProducto AS [Mailing_Productos.ID_Producto], \r\n            Key(T.Mailing).IDMailing AS [Mailing_Productos.ID_Mailing], \r\n            True AS _from0\r\n        FROM MileLioEntities.Mailing_Productos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The key of the partial-delivery SKU end fills the first column and the physical unit key
        /// fills the second. The alias text must match the constructor's T1 references character
        /// for character.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView225()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Orden_Entrega_Parcial_UF", "\r\n    SELECT VALUE -- Constructing Orden_Entrega_Parcial_UF\r\n        [MileLioModel.Store.Orden_Entrega_Parcial_UF](T1.[Orden_Entrega_Parcial_UF.ID_Orden_Entrega_Parcial_SKU], T1.[Orden_Entrega_Parcial_UF.ID_Unidad_Fisica])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Orden_Entrega_Parcial_SKU).IDOrdenEntregaParcialSKU AS [Orden_Entrega_Parcial_UF.ID_Orden_Entrega_Parcial_SKU], \r\n            Key(T.Unidad_Fisica).IDUnidadFisica AS [Orden_Entrega_Parcial_UF.ID_Unidad_Fisica], \r\n            True AS _from0\r\n        FROM MileLioEntities.Orden_Entrega_Parcial_UF AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Carries the Sucursal end's IDSucursal into ID_Sucursal and the Plan_Pagos end's
        /// IDPlanPagos into ID_Plan_Pagos, in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView226()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Plan_Pagos_Sucursal", "\r\n    SELECT VALUE -- Constructing Plan_Pagos_Sucursal\r\n        [MileLioModel.Store.Plan_Pagos_Sucursal](T1.[Plan_Pagos_Sucursal.ID_Sucursal], T1.[Plan_Pagos_Sucursal.ID_Plan_Pagos])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Sucursal).IDSucursal AS [Plan_Pagos_Sucursal.ID_Sucursal], \r\n            Key(T.Plan_Pagos).IDPlanPagos AS [Plan_Pagos_Sucursal.ID_Plan_Pagos], \r\n            True AS _from0\r\n        FROM MileLioEntities.Plan_Pagos_Sucursal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Links a Producto_Empresa key to a Propiedad_Producto key. The same Propiedad_Producto
        /// key also appears in the SKU properties view further down.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView227()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Empresa_Propiedades", "\r\n    SELECT VALUE -- Constructing Producto_Empresa_Propiedades\r\n        [MileLioModel.Store.Producto_Empresa_Propiedades](T1.[Producto_Empresa_Propiedades.ID_Producto_Empresa], T1.[Producto_Empresa_Propiedades.ID_Propiedad_Producto])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Producto_Empresa).IDProductoEmpresa AS [Producto_Empresa_Propiedades.ID_Producto_Empresa], \r\n            Key(T.Propiedad_Producto).IDPropiedadProducto AS [Producto_Empresa_Propiedades.ID_Propiedad_Producto], \r\n            True AS _from0\r\n        FROM MileLioEntities.Producto_Empresa_Propiedades AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Takes the Producto key first and the Imagen key second. The SKU image view below follows
        /// the same layout.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView228()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Imagen", "\r\n    SELECT VALUE -- Constructing Producto_Imagen\r\n        [MileLioModel.Store.Producto_Imagen](T1.[Producto_Imagen.ID_Producto], T1.[Producto_Imagen.ID_Imagen])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Producto).IDProducto AS [Producto_Imagen.ID_Producto], \r\n            Key(T.Imagen).IDImagen AS [Producto_Imagen.ID_Imagen], \r\n            True AS _from0\r\n        FROM MileLioEntities.Producto_Imagen AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Uses the Valor_Categoria end, which also feeds the Estructura_Gestion_Valor and
        /// SKU_Valores_Asignados views. Here the product key comes first.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView229()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Valores_Asignados", "\r\n    SELECT VALUE -- Constructing Producto_Valores_Asignados\r\n        [MileLioModel.Store.Producto_Valores_Asignados](T1.[Producto_Valores_Asignados.ID_Producto], T1.[Producto_Valores_Asignados.ID_Valor_Categoria])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Producto).IDProducto AS [Producto_Valores_Asignados.ID_Producto], \r\n            Key(T.Valor_Categoria).IDValorCategoria AS [Producto_Valores_Asignados.ID_Valor_Categoria], \r\n            True AS _from0\r\n        FROM MileLioEntities.Producto_Valores_Asignados AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Each Rol–Funcion association instance becomes one row of (ID_Rol, ID_Funcion).
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView230()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Rol_Funcion", "\r\n    SELECT VALUE -- Constructing Rol_Funcion\r\n        [MileLioModel.Store.Rol_Funcion](T1.[Rol_Funcion.ID_Rol], T1.[Rol_Funcion.ID_Funcion])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Rol).IDRol AS [Rol_Funcion.ID_Rol], \r\n            Key(T.Funcion).IDFuncion AS [Rol_Funcion.ID_Funcion], \r\n            True AS _from0\r\n        FROM MileLioEntities.Rol_Funcion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Puts the Propiedad_Producto key first and the SKU_Empresa key second. This is the
        /// opposite of the product-side properties view, where the owning record comes first.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView231()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Empresa_Propiedades", "\r\n    SELECT VALUE -- Constructing SKU_Empresa_Propiedades\r\n        [MileLioModel.Store.SKU_Empresa_Propiedades](T1.[SKU_Empresa_Propiedades.ID_Propiedad_Producto], T1.[SKU_Empresa_Propiedades.ID_SKU_Empresa])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Propiedad_Producto).IDPropiedadProducto AS [SKU_Empresa_Propiedades.ID_Propiedad_Producto], \r\n            Key(T.SKU_Empresa).IDSKUEmpresa AS [SKU_Empresa_Propiedades.ID_SKU_Empresa], \r\n            True AS _from0\r\n        FROM MileLioEntities.SKU_Empresa_Propiedades AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Each SKU–image association instance yields one row, with the SKU key first and the image
        /// key second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView232()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Imagen", "\r\n    SELECT VALUE -- Constructing SKU_Imagen\r\n        [MileLioModel.Store.SKU_Imagen](T1.[SKU_Imagen.ID_SKU], T1.[SKU_Imagen.ID_Imagen])\r\n    FROM (\r\n        SELECT \r\n            Key(T.SKU).IDSKU AS [SKU_Imagen.ID_SKU], \r\n            Key(T.Imagen).IDImagen AS [SKU_Imagen.ID_Imagen], \r\n            True AS _from0\r\n        FROM MileLioEntities.SKU_Imagen AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The column order differs from the product counterpart. The category value key comes
        /// first and the SKU key second, so the constructor arguments follow that store order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView233()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Valores_Asignados", "\r\n    SELECT VALUE -- Constructing SKU_Valores_Asignados\r\n        [MileLioModel.Store.SKU_Valores_Asignados](T1.[SKU_Valores_Asignados.ID_Valor_Categoria], T1.[SKU_Valores_Asignados.ID_SKU])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Valor_Categoria).IDValorCategoria AS [SKU_Valores_Asignados.ID_Valor_Categoria], \r\n            Key(T.SKU).IDSKU AS [SKU_Valores_Asignados.ID_SKU], \r\n            True AS _from0\r\n        FROM MileLioEntities.SKU_Valores_Asignados AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The end, its key property and the column do not all share a name. The end named
        /// Talleria_Producto supplies IDTalleria, which fills ID_Talleria, while the Talle end's
        /// IDTalle fills ID_Talle.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView234()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Talleria_Producto_Talle", "\r\n    SELECT VALUE -- Constructing Talleria_Producto_Talle\r\n        [MileLioModel.Store.Talleria_Producto_Talle](T1.[Talleria_Producto_Talle.ID_Talle], T1.[Talleria_Producto_Talle.ID_Talleria])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Talle).IDTalle AS [Talleria_Producto_Talle.ID_Talle], \r\n            Key(T.Talleria_Producto).IDTalleria AS [Talleria_Producto_Talle.ID_Talleria], \r\n            True AS _from0\r\n        FROM MileLioEntities.Talleria_Producto_Talle AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The payment method type key is the first argument and the branch key the second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView235()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Medio_Pago_Sucursal", "\r\n    SELECT VALUE -- Constructing Tipo_Medio_Pago_Sucursal\r\n        [MileLioModel.Store.Tipo_Medio_Pago_Sucursal](T1.[Tipo_Medio_Pago_Sucursal.ID_Tipo_Medio_Pago], T1.[Tipo_Medio_Pago_Sucursal.ID_Sucursal])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Tipo_Medio_Pago).IDTipoMedioPago AS [Tipo_Medio_Pago_Sucursal.ID_Tipo_Medio_Pago], \r\n            Key(T.Sucursal).IDSucursal AS [Tipo_Medio_Pago_Sucursal.ID_Sucursal], \r\n            True AS _from0\r\n        FROM MileLioEntities.Tipo_Medio_Pago_Sucursal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Both ends refer to branches. The end named Sucursal fills ID_Sucursal_Origen and the end
        /// named Sucursal1 fills ID_Sucursal_Autorizada, so an instance linking branch 3 through
        /// Sucursal to branch 7 through Sucursal1 becomes row (3, 7). Swapping the two Key
        /// expressions would quietly swap origin and authorized branch in every row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView236()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Vale_Sucursal_Autorizada", "\r\n    SELECT VALUE -- Constructing Vale_Sucursal_Autorizada\r\n        [MileLioModel.Store.Vale_Sucursal_Autorizada](T1.[Vale_Sucursal_Autorizada.ID_Sucursal_Origen], T1.[Vale_Sucursal_Autorizada.ID_Sucursal_Autorizada])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Sucursal).IDSucursal AS [Vale_Sucursal_Autorizada.ID_Sucursal_Origen], \r\n            Key(T.Sucursal1).IDSucursal AS [Vale_Sucursal_Autorizada.ID_Sucursal_Autorizada], \r\n            True AS _from0\r\n        FROM MileLioEntities.Vale_Sucursal_Autorizada AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The key of the Cliente_Retail end is read through IDCliente and stored as ID_Cliente.
        /// The Direccion key fills ID_Direccion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView237()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Cliente_Retail_Direccion", "\r\n    SELECT VALUE -- Constructing Cliente_Retail_Direccion\r\n        [MileLioModel.Store.Cliente_Retail_Direccion](T1.[Cliente_Retail_Direccion.ID_Cliente], T1.[Cliente_Retail_Direccion.ID_Direccion])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Cliente_Retail).IDCliente AS [Cliente_Retail_Direccion.ID_Cliente], \r\n            Key(T.Direccion).IDDireccion AS [Cliente_Retail_Direccion.ID_Direccion], \r\n            True AS _from0\r\n        FROM MileLioEntities.Cliente_Retail_Direccion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The Area key comes first. The Empleado end's key property is IDCliente, so the second
        /// store column is ID_Cliente rather than an employee-named column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView238()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Empleado_Area", "\r\n    SELECT VALUE -- Constructing Empleado_Area\r\n        [MileLioModel.Store.Empleado_Area](T1.[Empleado_Area.ID_Area], T1.[Empleado_Area.ID_Cliente])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Area).IDArea AS [Empleado_Area.ID_Area], \r\n            Key(T.Empleado).IDCliente AS [Empleado_Area.ID_Cliente], \r\n            True AS _from0\r\n        FROM MileLioEntities.Empleado_Area AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Property and column names diverge here. The Surtido end's IDSurtido fills the column
        /// ID_Ship_Code, and the Pedido end's key property IDDocumento fills ID_Pedido.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView239()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Surtido_Pedido", "\r\n    SELECT VALUE -- Constructing Surtido_Pedido\r\n        [MileLioModel.Store.Surtido_Pedido](T1.[Surtido_Pedido.ID_Ship_Code], T1.[Surtido_Pedido.ID_Pedido])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Surtido).IDSurtido AS [Surtido_Pedido.ID_Ship_Code], \r\n            Key(T.Pedido).IDDocumento AS [Surtido_Pedido.ID_Pedido], \r\n            True AS _from0\r\n        FROM MileLioEntities.Surtido_Pedido AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// This end is named PromocionFinanciera, without an underscore, and its
        /// IDPromocionFinanciera fills the first column. The Sucursal key fills the second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView240()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_Financiera_Sucursal", "\r\n    SELECT VALUE -- Constructing Promocion_Financiera_Sucursal\r\n        [MileLioModel.Store.Promocion_Financiera_Sucursal](T1.[Promocion_Financiera_Sucursal.ID_Promocion_Financiera], T1.[Promocion_Financiera_Sucursal.ID_Sucursal])\r\n    FROM (\r\n        SELECT \r\n            Key(T.PromocionFinanciera).IDPromocionFinanciera AS [Promocion_Financiera_Sucursal.ID_Promocion_Financiera], \r\n            Key(T.Sucursal).IDSucursal AS [Promocion_Financiera_Sucursal.ID_Sucursal], \r\n            True AS _from0\r\n        FROM MileLioEntities.Promocion_Financiera_Sucursal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Uses the Promocion_En_Grupo end for the first column and the PlanPagos end, again
        /// without an underscore, for ID_Plan_Pagos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView241()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Plan_Pago_Deshabilita", "\r\n    SELECT VALUE -- Constructing Promocion_En_Grupo_Plan_Pago_Deshabilita\r\n        [MileLioModel.Store.Promocion_En_Grupo_Plan_Pago_Deshabilita](T1.[Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Promocion_En_Grupo], T1.[Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Plan_Pagos])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Promocion_En_Grupo).IDPromocionEnGrupo AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Promocion_En_Grupo], \r\n            Key(T.PlanPagos).IDPlanPagos AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Plan_Pagos], \r\n            True AS _from0\r\n        FROM MileLioEntities.Promocion_En_Grupo_Plan_Pago_Deshabilita AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Pairs the Promocion_En_Grupo key with the PromocionFinanciera key. It shares the first
        /// end with the two neighbouring group-promotion views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView242()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Promo_Financiera_Deshabilita", "\r\n    SELECT VALUE -- Constructing Promocion_En_Grupo_Promo_Financiera_Deshabilita\r\n        [MileLioModel.Store.Promocion_En_Grupo_Promo_Financiera_Deshabilita](T1.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_En_Grupo], T1.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_Financiera])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Promocion_En_Grupo).IDPromocionEnGrupo AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_En_Grupo], \r\n            Key(T.PromocionFinanciera).IDPromocionFinanciera AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_Financiera], \r\n            True AS _from0\r\n        FROM MileLioEntities.Promocion_En_Grupo_Promo_Financiera_Deshabilita AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// This is a self-association whose ends cross over. Promocion_En_Grupo1 fills
        /// ID_Promocion_En_Grupo and Promocion_En_Grupo fills ID_Promocion_En_Grupo_Deshabilita, so
        /// an instance with 10 on the first end and 20 on the second becomes row (10, 20). Matching
        /// the ends by name alone would reverse every row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView243()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Promocion_Deshabilita", "\r\n    SELECT VALUE -- Constructing Promocion_En_Grupo_Promocion_Deshabilita\r\n        [MileLioModel.Store.Promocion_En_Grupo_Promocion_Deshabilita](T1.[Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo], T1.[Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo_Deshabilita])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Promocion_En_Grupo1).IDPromocionEnGrupo AS [Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo], \r\n            Key(T.Promocion_En_Grupo).IDPromocionEnGrupo AS [Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo_Deshabilita], \r\n            True AS _from0\r\n        FROM MileLioEntities.Promocion_En_Grupo_Promocion_Deshabilita AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The Promociones_Grupo end's IDPromocionesGrupo fills the first column and the Sucursal
        /// key fills ID_Sucursal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView244()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promociones_Grupo_Sucursal", "\r\n    SELECT VALUE -- Constructing Promociones_Grupo_Sucursal\r\n        [MileLioModel.Store.Promociones_Grupo_Sucursal](T1.[Promociones_Grupo_Sucursal.ID_Promociones_Grupo], T1.[Promociones_Grupo_Sucursal.ID_Sucursal])\r\n    FROM (\r\n        SELECT \r\n            Key(T.Promociones_Grupo).IDPromocionesGrupo AS [Promociones_Grupo_Sucursal.ID_Promociones_Grupo], \r\n            Key(T.Sucursal).IDSucursal AS [Promociones_Grupo_Sucursal.ID_Sucursal], \r\n            True AS _from0\r\n        FROM MileLioEntities.Promociones_Grupo_Sucursal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The ConsultaSQL end's IDConsultaSQL fills ID_Consulta_SQL and the Rol end's IDRol fills
        /// ID_ROL. It reads the same Rol key as the Rol_Funcion view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView245()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Consulta_SQL_Permiso", "\r\n    SELECT VALUE -- Constructing Consulta_SQL_Permiso\r\n        [MileLioModel.Store.Consulta_SQL_Permiso](T1.[Consulta_SQL_Permiso.ID_Consulta_SQL], T1.[Consulta_SQL_Permiso.ID_ROL])\r\n    FROM (\r\n        SELECT \r\n            Key(T.ConsultaSQL).IDConsultaSQL AS [Consulta_SQL_Permiso.ID_Consulta_SQL], \r\n            Key(T.Rol).IDRol AS [Consulta_SQL_Permiso.ID_ROL], \r\n            True AS _from0\r\n        FROM MileLioEntities.Consulta_SQL_Permiso AS T\r\n    ) AS T1");
        }
    }
}
