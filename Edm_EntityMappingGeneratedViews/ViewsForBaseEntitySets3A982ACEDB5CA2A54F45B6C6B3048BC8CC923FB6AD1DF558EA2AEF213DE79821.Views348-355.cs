/*
 * Supplies Entity Framework with ready-made query views for eight entity sets of the
 * MileLioEntities container, one private method per set. Each method returns a pair. The key names
 * the entity set. The value is an Entity SQL query that reads one store table, renames its columns
 * in an inner SELECT and passes them by position into the MileLioModel type constructor. No view
 * has a join or a filter, so each entity corresponds to exactly one table row. The methods share
 * no fields and build a new pair on every call, so they can be called in any order and any number
 * of times.
 */
namespace Edm_EntityMappingGeneratedViews
{    
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Collections.Generic;
    
    #region ViewsForBaseEntitySets
    
    public sealed partial class ViewsForBaseEntitySets3A982ACEDB5CA2A54F45B6C6B3048BC8CC923FB6AD1DF558EA2AEF213DE79821 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for PrecioProveedorSet over the Precio_Proveedor_SKU table. The key
        /// ties this query to that set, so it must spell the set exactly as the container names it.
        /// The store key column ID_Precio_Proveedor_SKU surfaces as IDPrecioProveedor, so store and
        /// entity names differ here.
        /// </summary>
        private KeyValuePair<string, string> GetView348()
        {
            // The verbatim string keeps its line breaks and indentation as written, and any double
            // quote inside it would have to be doubled. The constructor takes eighteen arguments
            // that bind by position, so their order must follow the property order of
            // MileLioModel.PrecioProveedor. Each T1 name must also match an alias in the inner
            // SELECT.
            return new KeyValuePair<string, string>("MileLioEntities.PrecioProveedorSet", @"
    SELECT VALUE -- Constructing PrecioProveedorSet
        [MileLioModel.PrecioProveedor](T1.PrecioProveedor_IDPrecioProveedor, T1.PrecioProveedor_Costo, T1.PrecioProveedor_Fecha, T1.PrecioProveedor_IDProductoEmpresa, T1.PrecioProveedor_IDProveedor, T1.PrecioProveedor_IDSKUEmpresa, T1.PrecioProveedor_IDMoneda, T1.PrecioProveedor_UsrCreacion, T1.PrecioProveedor_FechaCreacion, T1.PrecioProveedor_UsrModificacion, T1.PrecioProveedor_FechaModificacion, T1.PrecioProveedor_Dato1, T1.PrecioProveedor_Dato2, T1.PrecioProveedor_Dato3, T1.PrecioProveedor_Dato4, T1.PrecioProveedor_Dato5, T1.PrecioProveedor_Dato6, T1.PrecioProveedor_RowVersion)
    FROM (
        SELECT 
            T.ID_Precio_Proveedor_SKU AS PrecioProveedor_IDPrecioProveedor, 
            T.Costo AS PrecioProveedor_Costo, 
            T.Fecha AS PrecioProveedor_Fecha, 
            T.ID_Producto_Empresa AS PrecioProveedor_IDProductoEmpresa, 
            T.ID_Proveedor AS PrecioProveedor_IDProveedor, 
            T.ID_SKU_Empresa AS PrecioProveedor_IDSKUEmpresa, 
            T.ID_Moneda AS PrecioProveedor_IDMoneda, 
            T.Usr_Creacion AS PrecioProveedor_UsrCreacion, 
            T.Fecha_Creacion AS PrecioProveedor_FechaCreacion, 
            T.Usr_Modificacion AS PrecioProveedor_UsrModificacion, 
            T.Fecha_Modificacion AS PrecioProveedor_FechaModificacion, 
            T.Dato1 AS PrecioProveedor_Dato1, 
            T.Dato2 AS PrecioProveedor_Dato2, 
            T.Dato3 AS PrecioProveedor_Dato3, 
            T.Dato4 AS PrecioProveedor_Dato4, 
            T.Dato5 AS PrecioProveedor_Dato5, 
            T.Dato6 AS PrecioProveedor_Dato6, 
            T.Row_Version AS PrecioProveedor_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Precio_Proveedor_SKU AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for PrecioSKUSet, with one entity per row of Precio_SKU. Porcentaje and
        /// Precio are both copied as stored, and nothing in the view derives one from the other.
        /// </summary>
        private KeyValuePair<string, string> GetView349()
        {
            // Sixteen constructor arguments, one per inner alias, in the order
            // MileLioModel.PrecioSKU expects. A new table column has no effect until it is both
            // selected with an alias here and passed to the constructor.
            return new KeyValuePair<string, string>("MileLioEntities.PrecioSKUSet", @"
    SELECT VALUE -- Constructing PrecioSKUSet
        [MileLioModel.PrecioSKU](T1.PrecioSKU_IDPrecioSKU, T1.PrecioSKU_Porcentaje, T1.PrecioSKU_Precio, T1.PrecioSKU_IDListaPrecio, T1.PrecioSKU_IDSKUEmpresa, T1.PrecioSKU_UsrCreacion, T1.PrecioSKU_FechaCreacion, T1.PrecioSKU_UsrModificacion, T1.PrecioSKU_FechaModificacion, T1.PrecioSKU_Dato1, T1.PrecioSKU_Dato2, T1.PrecioSKU_Dato3, T1.PrecioSKU_Dato4, T1.PrecioSKU_Dato5, T1.PrecioSKU_Dato6, T1.PrecioSKU_RowVersion)
    FROM (
        SELECT 
            T.ID_Precio_SKU AS PrecioSKU_IDPrecioSKU, 
            T.Porcentaje AS PrecioSKU_Porcentaje, 
            T.Precio AS PrecioSKU_Precio, 
            T.ID_Lista_Precio AS PrecioSKU_IDListaPrecio, 
            T.ID_SKU_Empresa AS PrecioSKU_IDSKUEmpresa, 
            T.Usr_Creacion AS PrecioSKU_UsrCreacion, 
            T.Fecha_Creacion AS PrecioSKU_FechaCreacion, 
            T.Usr_Modificacion AS PrecioSKU_UsrModificacion, 
            T.Fecha_Modificacion AS PrecioSKU_FechaModificacion, 
            T.Dato1 AS PrecioSKU_Dato1, 
            T.Dato2 AS PrecioSKU_Dato2, 
            T.Dato3 AS PrecioSKU_Dato3, 
            T.Dato4 AS PrecioSKU_Dato4, 
            T.Dato5 AS PrecioSKU_Dato5, 
            T.Dato6 AS PrecioSKU_Dato6, 
            T.Row_Version AS PrecioSKU_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Precio_SKU AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for PrestamoMercaderiaSet. It is the same kind of query as the literal
        /// views but is assembled from pieces in a StringBuilder. The pair's value is the joined
        /// text, so behaviour depends only on the concatenation.
        /// </summary>
        private KeyValuePair<string, string> GetView350()
        {
            // The argument is only an initial capacity. If the appended text is longer, the
            // builder grows, so a stale number costs an extra allocation, not a wrong result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2077);
            builder.Append(@"
    SELECT VALUE -- Constructing PrestamoMercaderiaSet
        [MileLioModel.Prestamo");
            // Chunk boundaries fall inside identifiers. For example, the previous piece ends with
            // Prestamo and this one begins with Mercaderia], which together give
            // MileLioModel.PrestamoMercaderia. When editing, change the joined text rather than
            // one piece alone, or a name can end up split or duplicated.
            builder.Append(@"Mercaderia](T1.PrestamoMercaderia_IDPrestamoMercaderia, T1.PrestamoMercad");
            builder.Append(@"eria_Comentarios, T1.PrestamoMercaderia_Fecha, T1.PrestamoMercaderia_Fecha");
            builder.Append(@"Devolucion, T1.PrestamoMercaderia_IDCliente, T1.PrestamoMercaderia_IDDepos");
            builder.Append(@"itoOrigen, T1.PrestamoMercaderia_IDUsuarioResponsable, T1.PrestamoMercader");
            // Store column Estado is aliased PrestamoMercaderia_tEstado and passed under that
            // name. The alias and the constructor argument must keep the same spelling, including
            // the leading t.
            builder.Append(@"ia_tEstado, T1.PrestamoMercaderia_UsrCreacion, T1.PrestamoMercaderia_Fecha");
            builder.Append(@"Creacion, T1.PrestamoMercaderia_UsrModificacion, T1.PrestamoMercaderia_Fec");
            builder.Append(@"haModificacion, T1.PrestamoMercaderia_Dato1, T1.PrestamoMercaderia_Dato2, ");
            builder.Append(@"T1.PrestamoMercaderia_Dato3, T1.PrestamoMercaderia_Dato4, T1.PrestamoMerca");
            builder.Append(@"deria_Dato5, T1.PrestamoMercaderia_Dato6, T1.PrestamoMercaderia_RowVersion");
            // The closing parenthesis ends the constructor call. The rest is one verbatim block:
            // an inner SELECT that renames the nineteen columns of Prestamo_Mercaderia to the
            // aliases used above.
            builder.Append(@")
    FROM (
        SELECT 
            T.ID_Prestamo_Mercaderia AS PrestamoMercaderia_IDPrestamoMercaderia, 
            T.Comentarios AS PrestamoMercaderia_Comentarios, 
            T.Fecha AS PrestamoMercaderia_Fecha, 
            T.Fecha_Devolucion AS PrestamoMercaderia_FechaDevolucion, 
            T.ID_Cliente AS PrestamoMercaderia_IDCliente, 
            T.ID_Deposito_Origen AS PrestamoMercaderia_IDDepositoOrigen, 
            T.ID_Usuario_Responsable AS PrestamoMercaderia_IDUsuarioResponsable, 
            T.Estado AS PrestamoMercaderia_tEstado, 
            T.Usr_Creacion AS PrestamoMercaderia_UsrCreacion, 
            T.Fecha_Creacion AS PrestamoMercaderia_FechaCreacion, 
            T.Usr_Modificacion AS PrestamoMercaderia_UsrModificacion, 
            T.Fecha_Modificacion AS PrestamoMercaderia_FechaModificacion, 
            T.Dato1 AS PrestamoMercaderia_Dato1, 
            T.Dato2 AS PrestamoMercaderia_Dato2, 
            T.Dato3 AS PrestamoMercaderia_Dato3, 
            T.Dato4 AS PrestamoMercaderia_Dato4, 
            T.Dato5 AS PrestamoMercaderia_Dato5, 
            T.Dato6 AS PrestamoMercaderia_Dato6, 
            T.Row_Version AS PrestamoMercaderia_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Prestamo_Mercaderia AS T
    ) AS T1");
            // ToString joins the pieces once per call, so each call returns a freshly built string
            // under the PrestamoMercaderiaSet key.
            return new KeyValuePair<string, string>("MileLioEntities.PrestamoMercaderiaSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for PrestamoMercaderiaSKUSet over Prestamo_Mercaderia_SKU. Its
        /// IDPrestamoMercaderia comes from a column with the same name as the one
        /// PrestamoMercaderiaSet uses for its own identifier. This view only copies the value
        /// across.
        /// </summary>
        private KeyValuePair<string, string> GetView351()
        {
            // Sixteen arguments in constructor order. Cantidad is passed as stored, and the query
            // does no conversion and no check for zero or negative values.
            return new KeyValuePair<string, string>("MileLioEntities.PrestamoMercaderiaSKUSet", @"
    SELECT VALUE -- Constructing PrestamoMercaderiaSKUSet
        [MileLioModel.PrestamoMercaderiaSKU](T1.PrestamoMercaderiaSKU_IDPrestamoMercaderiaSKU, T1.PrestamoMercaderiaSKU_Cantidad, T1.PrestamoMercaderiaSKU_IDPrestamoMercaderia, T1.PrestamoMercaderiaSKU_IDSKUEmpresa, T1.PrestamoMercaderiaSKU_IDUnidadFisica, T1.PrestamoMercaderiaSKU_UsrCreacion, T1.PrestamoMercaderiaSKU_FechaCreacion, T1.PrestamoMercaderiaSKU_UsrModificacion, T1.PrestamoMercaderiaSKU_FechaModificacion, T1.PrestamoMercaderiaSKU_Dato1, T1.PrestamoMercaderiaSKU_Dato2, T1.PrestamoMercaderiaSKU_Dato3, T1.PrestamoMercaderiaSKU_Dato4, T1.PrestamoMercaderiaSKU_Dato5, T1.PrestamoMercaderiaSKU_Dato6, T1.PrestamoMercaderiaSKU_RowVersion)
    FROM (
        SELECT 
            T.ID_Prestamo_Mercaderia_SKU AS PrestamoMercaderiaSKU_IDPrestamoMercaderiaSKU, 
            T.Cantidad AS PrestamoMercaderiaSKU_Cantidad, 
            T.ID_Prestamo_Mercaderia AS PrestamoMercaderiaSKU_IDPrestamoMercaderia, 
            T.ID_SKU_Empresa AS PrestamoMercaderiaSKU_IDSKUEmpresa, 
            T.ID_Unidad_Fisica AS PrestamoMercaderiaSKU_IDUnidadFisica, 
            T.Usr_Creacion AS PrestamoMercaderiaSKU_UsrCreacion, 
            T.Fecha_Creacion AS PrestamoMercaderiaSKU_FechaCreacion, 
            T.Usr_Modificacion AS PrestamoMercaderiaSKU_UsrModificacion, 
            T.Fecha_Modificacion AS PrestamoMercaderiaSKU_FechaModificacion, 
            T.Dato1 AS PrestamoMercaderiaSKU_Dato1, 
            T.Dato2 AS PrestamoMercaderiaSKU_Dato2, 
            T.Dato3 AS PrestamoMercaderiaSKU_Dato3, 
            T.Dato4 AS PrestamoMercaderiaSKU_Dato4, 
            T.Dato5 AS PrestamoMercaderiaSKU_Dato5, 
            T.Dato6 AS PrestamoMercaderiaSKU_Dato6, 
            T.Row_Version AS PrestamoMercaderiaSKU_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Prestamo_Mercaderia_SKU AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ProductoSet, the widest of these eight views with forty columns. It
        /// is assembled in a StringBuilder as in GetView350.
        /// </summary>
        private KeyValuePair<string, string> GetView352()
        {
            // Initial capacity only; the builder grows if the joined text exceeds it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3571);
            // This piece ends mid-token with (T and the next begins with 1.Producto_IDProducto.
            // Together they form the first argument, T1.Producto_IDProducto.
            builder.Append(@"
    SELECT VALUE -- Constructing ProductoSet
        [MileLioModel.Producto](T");
            builder.Append(@"1.Producto_IDProducto, T1.Producto_CodigoOrigen, T1.Producto_CodigoInterno");
            builder.Append(@", T1.Producto_DatosTecnicos, T1.Producto_Descripcion, T1.Producto_Descripc");
            builder.Append(@"ionOrigen, T1.Producto_DescripcionCompleta, T1.Producto_Nombre, T1.Product");
            builder.Append(@"o_Peso, T1.Producto_RequiereTalle, T1.Producto_UsaLote, T1.Producto_StockA");
            // Producto_IDTalleria is fed from the store column ID_Talleria_Producto, so searching
            // the table for a column named after the entity property will not find its source.
            builder.Append(@"NivelProducto, T1.Producto_IDProductoSustituto, T1.Producto_IDTalleria, T1");
            builder.Append(@".Producto_IDTemporada, T1.Producto_IDTipoProducto, T1.Producto_IDUnidadGes");
            builder.Append(@"tion, T1.Producto_IDUnidadMedida, T1.Producto_IDUnidadVtaDefecto, T1.Produc");
            builder.Append(@"to_IDUnidadStockDefecto, T1.Producto_IDImagenPrincipal, T1.Producto_IDCurva");
            builder.Append(@"Talles, T1.Producto_UsrCreacion, T1.Producto_FechaCreacion, T1.Producto_Usr");
            builder.Append(@"Modificacion, T1.Producto_FechaModificacion, T1.Producto_Dato1, T1.Producto");
            builder.Append(@"_Dato2, T1.Producto_Dato3, T1.Producto_Dato4, T1.Producto_Dato5, T1.Product");
            // Some store names are shortened or spelled differently from their entity names:
            // Cambiar_Desc becomes CambiarDescripcion, and Temporalidad becomes tTemporalidad.
            // Renaming either side means changing the alias and the constructor argument together.
            builder.Append(@"o_Dato6, T1.Producto_RowVersion, T1.Producto_Borrado, T1.Producto_Cambiar");
            builder.Append(@"Descripcion, T1.Producto_CambiarPrecio, T1.Producto_tTemporalidad, T1.Prod");
            builder.Append(@"ucto_TemporadaANivelProducto, T1.Producto_DescripcionAbreviada, T1.Producto");
            builder.Append(@"_ContabilizaStockDefecto)
    FROM (
        SELECT 
            T.ID_Producto AS Producto_IDProducto, 
            T.Codigo_Origen AS Producto_CodigoOrigen, 
            T.Codigo_Interno AS Producto_CodigoInterno, 
            T.Datos_Tecnicos AS Producto_DatosTecnicos, 
            T.Descripcion AS Producto_Descripcion, 
            T.Descripcion_Origen AS Producto_DescripcionOrigen, 
            T.Descripcion_Completa AS Producto_DescripcionCompleta, 
            T.Nombre AS Producto_Nombre, 
            T.Peso AS Producto_Peso, 
            T.Requiere_Talle AS Producto_RequiereTalle, 
            T.Usa_Lote AS Producto_UsaLote, 
            T.Stock_A_Nivel_Producto AS Producto_StockANivelProducto, 
            T.ID_Producto_Sustituto AS Producto_IDProductoSustituto, 
            T.ID_Talleria_Producto AS Producto_IDTalleria, 
            T.ID_Temporada AS Producto_IDTemporada, 
            T.ID_Tipo_Producto AS Producto_IDTipoProducto, 
            T.ID_Unidad_Gestion AS Producto_IDUnidadGestion, 
            T.ID_Unidad_Medida AS Producto_IDUnidadMedida, 
            T.ID_Unidad_Vta_Defecto AS Producto_IDUnidadVtaDefecto, 
            T.ID_Unidad_Stock_Defecto AS Producto_IDUnidadStockDefecto, 
            T.ID_Imagen_Principal AS Producto_IDImagenPrincipal, 
            T.ID_Curva_Talles AS Producto_IDCurvaTalles, 
            T.Usr_Creacion AS Producto_UsrCreacion, 
            T.Fecha_Creacion AS Producto_FechaCreacion, 
            T.Usr_Modificacion AS Producto_UsrModificacion, 
            T.Fecha_Modificacion AS Producto_FechaModificacion, 
            T.Dato1 AS Producto_Dato1, 
            T.Dato2 AS Producto_Dato2, 
            T.Dato3 AS Producto_Dato3, 
            T.Dato4 AS Producto_Dato4, 
            T.Dato5 AS Producto_Dato5, 
            T.Dato6 AS Producto_Dato6, 
            T.Row_Version AS Producto_RowVersion, 
            T.Borrado AS Producto_Borrado, 
            T.Cambiar_Desc AS Producto_CambiarDescripcion, 
            T.Cambiar_Precio AS Producto_CambiarPrecio, 
            T.Temporalidad AS Producto_tTemporalidad, 
            T.Temporada_A_Nivel_Producto AS Producto_TemporadaANivelProducto, 
            T.Descripcion_Abreviada AS Producto_DescripcionAbreviada, 
            T.Contabiliza_Stock_Defecto AS Producto_ContabilizaStockDefecto, 
            True AS _from0
        FROM MileLioModelStoreContainer.Producto AS T
    ) AS T1");
            // The key ties the joined text to ProductoSet, so it must match the set name exactly
            // as the container qualifies it.
            return new KeyValuePair<string, string>("MileLioEntities.ProductoSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for ProductoEmpresaSet over Producto_Empresa: thirty-eight columns,
        /// assembled in a StringBuilder.
        /// </summary>
        private KeyValuePair<string, string> GetView353()
        {
            // Initial capacity for the builder; a longer result still builds correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3920);
            builder.Append(@"
    SELECT VALUE -- Constructing ProductoEmpresaSet
        [MileLioModel.Prod");
            // Names are split across pieces again, at Prod|uctoEmpresa] and ALiq|uidar, so the
            // pieces only make sense once joined. The first argument is
            // T1.ProductoEmpresa_IDProductoEmpresa.
            builder.Append(@"uctoEmpresa](T1.ProductoEmpresa_IDProductoEmpresa, T1.ProductoEmpresa_ALiq");
            builder.Append(@"uidar, T1.ProductoEmpresa_EdadRequeridaVTA, T1.ProductoEmpresa_SaldoNivelPr");
            builder.Append(@"oducto, T1.ProductoEmpresa_HabilitadoVenta, T1.ProductoEmpresa_Importado, ");
            builder.Append(@"T1.ProductoEmpresa_NotaVendedor, T1.ProductoEmpresa_NotaCliente, T1.Product");
            // Store names here are abbreviated. Precio_Comp_Nivel_Prod feeds
            // PrecioCompetenciaNivelProducto, Precio_Prov_Nivel_Prod feeds
            // PrecioProveedorNivelProducto, and Costo_A_Nivel_Producto feeds CostoNivelProducto.
            builder.Append(@"oEmpresa_CostoNivelProducto, T1.ProductoEmpresa_PrecioCompetenciaNivelProdu");
            builder.Append(@"cto, T1.ProductoEmpresa_PrecioProveedorNivelProducto, T1.ProductoEmpresa_Ga");
            builder.Append(@"rantiaDias, T1.ProductoEmpresa_IDProducto, T1.ProductoEmpresa_IDCuentaCont");
            builder.Append(@"ableStock, T1.ProductoEmpresa_IDCuentaContableVentas, T1.ProductoEmpresa_ID");
            builder.Append(@"Empresa, T1.ProductoEmpresa_IDImpuesto, T1.ProductoEmpresa_FechaInicialPedi");
            builder.Append(@"dos, T1.ProductoEmpresa_FechaFinalPedidos, T1.ProductoEmpresa_UsrCreacion, ");
            builder.Append(@"T1.ProductoEmpresa_FechaCreacion, T1.ProductoEmpresa_UsrModificacion, T1.Pr");
            builder.Append(@"oductoEmpresa_FechaModificacion, T1.ProductoEmpresa_Dato1, T1.ProductoEmpre");
            builder.Append(@"sa_Dato2, T1.ProductoEmpresa_Dato3, T1.ProductoEmpresa_Dato4, T1.ProductoEm");
            builder.Append(@"presa_Dato5, T1.ProductoEmpresa_Dato6, T1.ProductoEmpresa_RowVersion, T1.Pro");
            builder.Append(@"ductoEmpresa_Borrado, T1.ProductoEmpresa_IDCosto, T1.ProductoEmpresa_Activo, ");
            // ACTIVE_FOR_REPLICATION, TAG_ON, MARKUP_OBJETIVO and ID_PROVEEDOR appear in upper
            // case in the inner SELECT. They map to ActiveForReplication, TagOn, MarkupObjetivo
            // and IDProveedor.
            builder.Append(@"T1.ProductoEmpresa_ActiveForReplication, T1.ProductoEmpresa_TagOn, T1.Produ");
            builder.Append(@"ctoEmpresa_MarkupObjetivo, T1.ProductoEmpresa_EsSaldo, T1.ProductoEmpresa_ID");
            // IDProveedor is the thirty-eighth and last argument and closes the constructor,
            // matching the thirty-eight aliases selected below.
            builder.Append(@"Proveedor)
    FROM (
        SELECT 
            T.ID_Producto_Empresa AS ProductoEmpresa_IDProductoEmpresa, 
            T.A_Liquidar AS ProductoEmpresa_ALiquidar, 
            T.Edad_Requerida_VTA AS ProductoEmpresa_EdadRequeridaVTA, 
            T.Saldo_Nivel_Producto AS ProductoEmpresa_SaldoNivelProducto, 
            T.Habilitado_Venta AS ProductoEmpresa_HabilitadoVenta, 
            T.Importado AS ProductoEmpresa_Importado, 
            T.Nota_Vendedor AS ProductoEmpresa_NotaVendedor, 
            T.Nota_Cliente AS ProductoEmpresa_NotaCliente, 
            T.Costo_A_Nivel_Producto AS ProductoEmpresa_CostoNivelProducto, 
            T.Precio_Comp_Nivel_Prod AS ProductoEmpresa_PrecioCompetenciaNivelProducto, 
            T.Precio_Prov_Nivel_Prod AS ProductoEmpresa_PrecioProveedorNivelProducto, 
            T.Garantia_Dias AS ProductoEmpresa_GarantiaDias, 
            T.ID_Producto AS ProductoEmpresa_IDProducto, 
            T.ID_Cuenta_Contable_Stock AS ProductoEmpresa_IDCuentaContableStock, 
            T.ID_Cuenta_Contable_Ventas AS ProductoEmpresa_IDCuentaContableVentas, 
            T.ID_Empresa AS ProductoEmpresa_IDEmpresa, 
            T.ID_Impuesto AS ProductoEmpresa_IDImpuesto, 
            T.Fecha_Inicial_Pedidos AS ProductoEmpresa_FechaInicialPedidos, 
            T.Fecha_Final_Pedidos AS ProductoEmpresa_FechaFinalPedidos, 
            T.Usr_Creacion AS ProductoEmpresa_UsrCreacion, 
            T.Fecha_Creacion AS ProductoEmpresa_FechaCreacion, 
            T.Usr_Modificacion AS ProductoEmpresa_UsrModificacion, 
            T.Fecha_Modificacion AS ProductoEmpresa_FechaModificacion, 
            T.Dato1 AS ProductoEmpresa_Dato1, 
            T.Dato2 AS ProductoEmpresa_Dato2, 
            T.Dato3 AS ProductoEmpresa_Dato3, 
            T.Dato4 AS ProductoEmpresa_Dato4, 
            T.Dato5 AS ProductoEmpresa_Dato5, 
            T.Dato6 AS ProductoEmpresa_Dato6, 
            T.Row_Version AS ProductoEmpresa_RowVersion, 
            T.Borrado AS ProductoEmpresa_Borrado, 
            T.ID_Costo AS ProductoEmpresa_IDCosto, 
            T.Activo AS ProductoEmpresa_Activo, 
            T.ACTIVE_FOR_REPLICATION AS ProductoEmpresa_ActiveForReplication, 
            T.TAG_ON AS ProductoEmpresa_TagOn, 
            T.MARKUP_OBJETIVO AS ProductoEmpresa_MarkupObjetivo, 
            T.Es_Saldo AS ProductoEmpresa_EsSaldo, 
            T.ID_PROVEEDOR AS ProductoEmpresa_IDProveedor, 
            True AS _from0
        FROM MileLioModelStoreContainer.Producto_Empresa AS T
    ) AS T1");
            // Returns the joined text under the ProductoEmpresaSet key.
            return new KeyValuePair<string, string>("MileLioEntities.ProductoEmpresaSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for ProductoRelacionadoSet. Unlike the other seven, it selects no
        /// column named after its own table. Instead it carries two product references:
        /// ID_Producto_1 as IDProductoOrigen and ID_Producto_2 as IDProductoDestino. Swapping those
        /// two aliases would reverse the direction of every pair read through this set.
        /// </summary>
        private KeyValuePair<string, string> GetView354()
        {
            // Eight arguments in constructor order. Unlike the first six views, this type takes no
            // Dato1 to Dato6 values.
            return new KeyValuePair<string, string>("MileLioEntities.ProductoRelacionadoSet", @"
    SELECT VALUE -- Constructing ProductoRelacionadoSet
        [MileLioModel.ProductoRelacionado](T1.ProductoRelacionado_IDProductoOrigen, T1.ProductoRelacionado_IDProductoDestino, T1.ProductoRelacionado_Descripcion, T1.ProductoRelacionado_UsrCreacion, T1.ProductoRelacionado_FechaCreacion, T1.ProductoRelacionado_UsrModificacion, T1.ProductoRelacionado_FechaModificacion, T1.ProductoRelacionado_RowVersion)
    FROM (
        SELECT 
            T.ID_Producto_1 AS ProductoRelacionado_IDProductoOrigen, 
            T.ID_Producto_2 AS ProductoRelacionado_IDProductoDestino, 
            T.Descripcion AS ProductoRelacionado_Descripcion, 
            T.Usr_Creacion AS ProductoRelacionado_UsrCreacion, 
            T.Fecha_Creacion AS ProductoRelacionado_FechaCreacion, 
            T.Usr_Modificacion AS ProductoRelacionado_UsrModificacion, 
            T.Fecha_Modificacion AS ProductoRelacionado_FechaModificacion, 
            T.Row_Version AS ProductoRelacionado_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Producto_Relacionado AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ProductoRestriccionSet over Producto_Restriccion. IDProducto,
        /// IDSucursal and IDCliente are copied as stored. With no filter, a row whose reference
        /// value is null still passes through with that null.
        /// </summary>
        private KeyValuePair<string, string> GetView355()
        {
            // Nine arguments in constructor order. ID_Prod_Restriccion keeps its abbreviated Prod
            // in the alias IDProdRestriccion, and the constructor argument must use that same
            // spelling.
            return new KeyValuePair<string, string>("MileLioEntities.ProductoRestriccionSet", @"
    SELECT VALUE -- Constructing ProductoRestriccionSet
        [MileLioModel.ProductoRestriccion](T1.ProductoRestriccion_IDProdRestriccion, T1.ProductoRestriccion_IDProducto, T1.ProductoRestriccion_IDSucursal, T1.ProductoRestriccion_IDCliente, T1.ProductoRestriccion_UsrCreacion, T1.ProductoRestriccion_FechaCreacion, T1.ProductoRestriccion_UsrModificacion, T1.ProductoRestriccion_FechaModificacion, T1.ProductoRestriccion_RowVersion)
    FROM (
        SELECT 
            T.ID_Prod_Restriccion AS ProductoRestriccion_IDProdRestriccion, 
            T.ID_Producto AS ProductoRestriccion_IDProducto, 
            T.ID_Sucursal AS ProductoRestriccion_IDSucursal, 
            T.ID_Cliente AS ProductoRestriccion_IDCliente, 
            T.Usr_Creacion AS ProductoRestriccion_UsrCreacion, 
            T.Fecha_Creacion AS ProductoRestriccion_FechaCreacion, 
            T.Usr_Modificacion AS ProductoRestriccion_UsrModificacion, 
            T.Fecha_Modificacion AS ProductoRestriccion_FechaModificacion, 
            T.Row_Version AS ProductoRestriccion_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Producto_Restriccion AS T
    ) AS T1");
        }
    }
    #endregion
}
