/*
 * Supplies fixed Entity SQL views for eight entity sets, each reading every row of one store table
 * and building the matching model entity from it. Each private method pairs the
 * container-qualified set name with its query text in a KeyValuePair, the shape the
 * EntityViewContainer base type deals in. The methods share no state, compute nothing at call time
 * and can run in any order. Short queries are single string literals, while longer ones are
 * assembled from fixed pieces in a StringBuilder, with no difference in the result. Every query
 * has two layers: an inner SELECT renames table columns to aliases, and an outer SELECT VALUE
 * passes those aliases, in order, to the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// View for PrecioSKUSet. The key "MileLioEntities.PrecioSKUSet" is the conceptual container
        /// name, a dot, then the set name. The value is the whole view text. Both are constants, so
        /// every call returns an equal pair. Being private, the method is reachable only from
        /// within this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView351()
        {
            // The constructor call [MileLioModel.PrecioSKU](...) is positional, so its sixteen
            // arguments must follow the order of the entity type's properties. Moving one alias
            // shifts every later value into the wrong property. The inner SELECT does the
            // renaming: column ID_Lista_Precio becomes alias PrecioSKU_IDListaPrecio, which fills
            // the fourth constructor slot. The constant "True AS _from0" is projected for every
            // row, but the outer SELECT never reads it.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PrecioSKUSet", "\r\n    SELECT VALUE -- Constructing PrecioSKUSet\r\n        [MileLioModel.PrecioSKU](T1.PrecioSKU_IDPrecioSKU, T1.PrecioSKU_Porcentaje, T1.PrecioSKU_Precio, T1.PrecioSKU_IDListaPrecio, T1.PrecioSKU_IDSKUEmpresa, T1.PrecioSKU_UsrCreacion, T1.PrecioSKU_FechaCreacion, T1.PrecioSKU_UsrModificacion, T1.PrecioSKU_FechaModificacion, T1.PrecioSKU_Dato1, T1.PrecioSKU_Dato2, T1.PrecioSKU_Dato3, T1.PrecioSKU_Dato4, T1.PrecioSKU_Dato5, T1.PrecioSKU_Dato6, T1.PrecioSKU_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Precio_SKU AS PrecioSKU_IDPrecioSKU, \r\n            T.Porcentaje AS PrecioSKU_Porcentaje, \r\n            T.Precio AS PrecioSKU_Precio, \r\n            T.ID_Lista_Precio AS PrecioSKU_IDListaPrecio, \r\n            T.ID_SKU_Empresa AS PrecioSKU_IDSKUEmpresa, \r\n            T.Usr_Creacion AS PrecioSKU_UsrCreacion, \r\n            T.Fecha_Creacion AS PrecioSKU_FechaCreacion, \r\n            T.Usr_Modificacion AS PrecioSKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS PrecioSKU_FechaModificacion, \r\n            T.Dato1 AS PrecioSKU_Dato1, \r\n            T.Dato2 AS PrecioSKU_Dato2, \r\n            T.Dato3 AS PrecioSKU_Dato3, \r\n            T.Dato4 AS PrecioSKU_Dato4, \r\n            T.Dato5 AS PrecioSKU_Dato5, \r\n            T.Dato6 AS PrecioSKU_Dato6, \r\n            T.Row_Version AS PrecioSKU_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Precio_SKU AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Same two-layer shape as GetView351, for PrestamoMercaderiaSet. This text is assembled
        /// from fixed pieces rather than written as one literal, and the returned string is the
        /// same either way.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView352()
        {
            // 2077 is only the builder's starting capacity. The builder grows past it if the text
            // gets longer, so this number can change speed but never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2077);
            // Pieces break in the middle of identifiers. "[MileLioModel.P" here joins
            // "restamoMercaderia]" on the next line to give "[MileLioModel.PrestamoMercaderia]".
            // Only the joined text matters, so an edit must keep the concatenation correct. A
            // dropped or reordered Append corrupts an identifier, not just a line.
            builder.Append("\r\n    SELECT VALUE -- Constructing PrestamoMercaderiaSet\r\n        [MileLioModel.P");
            builder.Append("restamoMercaderia](T1.PrestamoMercaderia_IDPrestamoMercaderia, T1.PrestamoMercad");
            builder.Append("eria_Comentarios, T1.PrestamoMercaderia_Fecha, T1.PrestamoMercaderia_FechaDevolu");
            builder.Append("cion, T1.PrestamoMercaderia_IDCliente, T1.PrestamoMercaderia_IDDepositoOrigen, T");
            builder.Append("1.PrestamoMercaderia_IDUsuarioResponsable, T1.PrestamoMercaderia_tEstado, T1.Pre");
            builder.Append("stamoMercaderia_UsrCreacion, T1.PrestamoMercaderia_FechaCreacion, T1.PrestamoMer");
            builder.Append("caderia_UsrModificacion, T1.PrestamoMercaderia_FechaModificacion, T1.PrestamoMer");
            builder.Append("caderia_Dato1, T1.PrestamoMercaderia_Dato2, T1.PrestamoMercaderia_Dato3, T1.Pres");
            builder.Append("tamoMercaderia_Dato4, T1.PrestamoMercaderia_Dato5, T1.PrestamoMercaderia_Dato6, ");
            // One piece closes the constructor's argument list and opens the inner SELECT. The
            // aliases defined after this point must include all nineteen names the constructor
            // reads. The outer query refers to them by name, so their order inside the inner
            // SELECT does not matter. Their spelling does.
            builder.Append("T1.PrestamoMercaderia_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID");
            builder.Append("_Prestamo_Mercaderia AS PrestamoMercaderia_IDPrestamoMercaderia, \r\n            T");
            builder.Append(".Comentarios AS PrestamoMercaderia_Comentarios, \r\n            T.Fecha AS Prestam");
            builder.Append("oMercaderia_Fecha, \r\n            T.Fecha_Devolucion AS PrestamoMercaderia_FechaD");
            builder.Append("evolucion, \r\n            T.ID_Cliente AS PrestamoMercaderia_IDCliente, \r\n       ");
            builder.Append("     T.ID_Deposito_Origen AS PrestamoMercaderia_IDDepositoOrigen, \r\n            ");
            builder.Append("T.ID_Usuario_Responsable AS PrestamoMercaderia_IDUsuarioResponsable, \r\n         ");
            // Column Estado feeds property PrestamoMercaderia_tEstado, so the alias does not
            // mirror the column name. Renaming either side alone leaves the constructor reading an
            // alias that no longer exists, and the view fails to compile.
            builder.Append("   T.Estado AS PrestamoMercaderia_tEstado, \r\n            T.Usr_Creacion AS Prest");
            builder.Append("amoMercaderia_UsrCreacion, \r\n            T.Fecha_Creacion AS PrestamoMercaderia_");
            builder.Append("FechaCreacion, \r\n            T.Usr_Modificacion AS PrestamoMercaderia_UsrModific");
            builder.Append("acion, \r\n            T.Fecha_Modificacion AS PrestamoMercaderia_FechaModificacio");
            builder.Append("n, \r\n            T.Dato1 AS PrestamoMercaderia_Dato1, \r\n            T.Dato2 AS P");
            builder.Append("restamoMercaderia_Dato2, \r\n            T.Dato3 AS PrestamoMercaderia_Dato3, \r\n  ");
            builder.Append("          T.Dato4 AS PrestamoMercaderia_Dato4, \r\n            T.Dato5 AS Prestamo");
            builder.Append("Mercaderia_Dato5, \r\n            T.Dato6 AS PrestamoMercaderia_Dato6, \r\n         ");
            builder.Append("   T.Row_Version AS PrestamoMercaderia_RowVersion, \r\n            True AS _from0\r");
            // The prefix MileLioModelStoreContainer must match the storage model's container name,
            // and Prestamo_Mercaderia must be a table in it. Likewise, the key's prefix must match
            // the conceptual container.
            builder.Append("\n        FROM MileLioModelStoreContainer.Prestamo_Mercaderia AS T\r\n    ) AS T1");
            // ToString joins the pieces in Append order. The key PrestamoMercaderiaSet ties this
            // text to that set and to no other.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PrestamoMercaderiaSet", builder.ToString());
        }
        /// <summary>
        /// View for PrestamoMercaderiaSKUSet. Each row carries its parent loan's key in
        /// ID_Prestamo_Mercaderia and a company SKU key in ID_SKU_Empresa. Both are mapped as plain
        /// scalar values, and the view itself performs no join.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView353()
        {
            // Sixteen constructor arguments, in this order: the row's own ID, then Cantidad, the
            // three foreign IDs, the four audit fields, Dato1 to Dato6 and RowVersion. The
            // ID_Unidad_Fisica column is read here like any other column, with no filter on its
            // value.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PrestamoMercaderiaSKUSet", "\r\n    SELECT VALUE -- Constructing PrestamoMercaderiaSKUSet\r\n        [MileLioModel.PrestamoMercaderiaSKU](T1.PrestamoMercaderiaSKU_IDPrestamoMercaderiaSKU, T1.PrestamoMercaderiaSKU_Cantidad, T1.PrestamoMercaderiaSKU_IDPrestamoMercaderia, T1.PrestamoMercaderiaSKU_IDSKUEmpresa, T1.PrestamoMercaderiaSKU_IDUnidadFisica, T1.PrestamoMercaderiaSKU_UsrCreacion, T1.PrestamoMercaderiaSKU_FechaCreacion, T1.PrestamoMercaderiaSKU_UsrModificacion, T1.PrestamoMercaderiaSKU_FechaModificacion, T1.PrestamoMercaderiaSKU_Dato1, T1.PrestamoMercaderiaSKU_Dato2, T1.PrestamoMercaderiaSKU_Dato3, T1.PrestamoMercaderiaSKU_Dato4, T1.PrestamoMercaderiaSKU_Dato5, T1.PrestamoMercaderiaSKU_Dato6, T1.PrestamoMercaderiaSKU_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Prestamo_Mercaderia_SKU AS PrestamoMercaderiaSKU_IDPrestamoMercaderiaSKU, \r\n            T.Cantidad AS PrestamoMercaderiaSKU_Cantidad, \r\n            T.ID_Prestamo_Mercaderia AS PrestamoMercaderiaSKU_IDPrestamoMercaderia, \r\n            T.ID_SKU_Empresa AS PrestamoMercaderiaSKU_IDSKUEmpresa, \r\n            T.ID_Unidad_Fisica AS PrestamoMercaderiaSKU_IDUnidadFisica, \r\n            T.Usr_Creacion AS PrestamoMercaderiaSKU_UsrCreacion, \r\n            T.Fecha_Creacion AS PrestamoMercaderiaSKU_FechaCreacion, \r\n            T.Usr_Modificacion AS PrestamoMercaderiaSKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS PrestamoMercaderiaSKU_FechaModificacion, \r\n            T.Dato1 AS PrestamoMercaderiaSKU_Dato1, \r\n            T.Dato2 AS PrestamoMercaderiaSKU_Dato2, \r\n            T.Dato3 AS PrestamoMercaderiaSKU_Dato3, \r\n            T.Dato4 AS PrestamoMercaderiaSKU_Dato4, \r\n            T.Dato5 AS PrestamoMercaderiaSKU_Dato5, \r\n            T.Dato6 AS PrestamoMercaderiaSKU_Dato6, \r\n            T.Row_Version AS PrestamoMercaderiaSKU_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Prestamo_Mercaderia_SKU AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// View for ProductoSet, which has forty constructor arguments. The outer list and the
        /// inner alias list both run in the same order, but only the outer order is tied to the
        /// entity type. Borrado and the fields after it follow RowVersion because that is where the
        /// type declares them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView354()
        {
            // 3571 is a starting capacity only and has no effect on the text produced.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3571);
            builder.Append("\r\n    SELECT VALUE -- Constructing ProductoSet\r\n        [MileLioModel.Producto](T");
            builder.Append("1.Producto_IDProducto, T1.Producto_CodigoOrigen, T1.Producto_CodigoInterno, T1.P");
            builder.Append("roducto_DatosTecnicos, T1.Producto_Descripcion, T1.Producto_DescripcionOrigen, T");
            builder.Append("1.Producto_DescripcionCompleta, T1.Producto_Nombre, T1.Producto_Peso, T1.Product");
            builder.Append("o_RequiereTalle, T1.Producto_UsaLote, T1.Producto_StockANivelProducto, T1.Produc");
            builder.Append("to_IDProductoSustituto, T1.Producto_IDTalleria, T1.Producto_IDTemporada, T1.Prod");
            builder.Append("ucto_IDTipoProducto, T1.Producto_IDUnidadGestion, T1.Producto_IDUnidadMedida, T1");
            builder.Append(".Producto_IDUnidadVtaDefecto, T1.Producto_IDUnidadStockDefecto, T1.Producto_IDIm");
            builder.Append("agenPrincipal, T1.Producto_IDCurvaTalles, T1.Producto_UsrCreacion, T1.Producto_F");
            builder.Append("echaCreacion, T1.Producto_UsrModificacion, T1.Producto_FechaModificacion, T1.Pro");
            builder.Append("ducto_Dato1, T1.Producto_Dato2, T1.Producto_Dato3, T1.Producto_Dato4, T1.Product");
            builder.Append("o_Dato5, T1.Producto_Dato6, T1.Producto_RowVersion, T1.Producto_Borrado, T1.Prod");
            builder.Append("ucto_CambiarDescripcion, T1.Producto_CambiarPrecio, T1.Producto_tTemporalidad, T");
            builder.Append("1.Producto_TemporadaANivelProducto, T1.Producto_DescripcionAbreviada, T1.Product");
            // The constructor's last argument, Producto_ContabilizaStockDefecto, closes the list
            // here. Adding a property to the entity type requires a new argument in the right
            // position and a matching alias below, or the construction no longer matches the type.
            builder.Append("o_ContabilizaStockDefecto)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Produc");
            builder.Append("to AS Producto_IDProducto, \r\n            T.Codigo_Origen AS Producto_CodigoOrige");
            builder.Append("n, \r\n            T.Codigo_Interno AS Producto_CodigoInterno, \r\n            T.Dat");
            builder.Append("os_Tecnicos AS Producto_DatosTecnicos, \r\n            T.Descripcion AS Producto_D");
            builder.Append("escripcion, \r\n            T.Descripcion_Origen AS Producto_DescripcionOrigen, \r\n");
            builder.Append("            T.Descripcion_Completa AS Producto_DescripcionCompleta, \r\n          ");
            builder.Append("  T.Nombre AS Producto_Nombre, \r\n            T.Peso AS Producto_Peso, \r\n        ");
            builder.Append("    T.Requiere_Talle AS Producto_RequiereTalle, \r\n            T.Usa_Lote AS Prod");
            builder.Append("ucto_UsaLote, \r\n            T.Stock_A_Nivel_Producto AS Producto_StockANivelProd");
            builder.Append("ucto, \r\n            T.ID_Producto_Sustituto AS Producto_IDProductoSustituto, \r\n ");
            // Column ID_Talleria_Producto becomes alias Producto_IDTalleria. When tracing a
            // property back to its column, search by alias, because the column name alone does not
            // predict it.
            builder.Append("           T.ID_Talleria_Producto AS Producto_IDTalleria, \r\n            T.ID_Tem");
            builder.Append("porada AS Producto_IDTemporada, \r\n            T.ID_Tipo_Producto AS Producto_IDT");
            builder.Append("ipoProducto, \r\n            T.ID_Unidad_Gestion AS Producto_IDUnidadGestion, \r\n  ");
            builder.Append("          T.ID_Unidad_Medida AS Producto_IDUnidadMedida, \r\n            T.ID_Unid");
            builder.Append("ad_Vta_Defecto AS Producto_IDUnidadVtaDefecto, \r\n            T.ID_Unidad_Stock_D");
            builder.Append("efecto AS Producto_IDUnidadStockDefecto, \r\n            T.ID_Imagen_Principal AS ");
            builder.Append("Producto_IDImagenPrincipal, \r\n            T.ID_Curva_Talles AS Producto_IDCurvaT");
            builder.Append("alles, \r\n            T.Usr_Creacion AS Producto_UsrCreacion, \r\n            T.Fec");
            builder.Append("ha_Creacion AS Producto_FechaCreacion, \r\n            T.Usr_Modificacion AS Produ");
            builder.Append("cto_UsrModificacion, \r\n            T.Fecha_Modificacion AS Producto_FechaModific");
            builder.Append("acion, \r\n            T.Dato1 AS Producto_Dato1, \r\n            T.Dato2 AS Product");
            builder.Append("o_Dato2, \r\n            T.Dato3 AS Producto_Dato3, \r\n            T.Dato4 AS Produ");
            builder.Append("cto_Dato4, \r\n            T.Dato5 AS Producto_Dato5, \r\n            T.Dato6 AS Pro");
            builder.Append("ducto_Dato6, \r\n            T.Row_Version AS Producto_RowVersion, \r\n            T");
            // Column Cambiar_Desc becomes Producto_CambiarDescripcion, and Cambiar_Precio becomes
            // Producto_CambiarPrecio on the next piece. An abbreviated column name maps to a full
            // property name only through this alias.
            builder.Append(".Borrado AS Producto_Borrado, \r\n            T.Cambiar_Desc AS Producto_CambiarDe");
            builder.Append("scripcion, \r\n            T.Cambiar_Precio AS Producto_CambiarPrecio, \r\n         ");
            builder.Append("   T.Temporalidad AS Producto_tTemporalidad, \r\n            T.Temporada_A_Nivel_P");
            builder.Append("roducto AS Producto_TemporadaANivelProducto, \r\n            T.Descripcion_Abrevia");
            builder.Append("da AS Producto_DescripcionAbreviada, \r\n            T.Contabiliza_Stock_Defecto A");
            builder.Append("S Producto_ContabilizaStockDefecto, \r\n            True AS _from0\r\n        FROM M");
            builder.Append("ileLioModelStoreContainer.Producto AS T\r\n    ) AS T1");
            // The key ProductoSet tells the base container which set this query text defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ProductoSet", builder.ToString());
        }
        /// <summary>
        /// View for ProductoEmpresaSet, the widest here at thirty-nine constructor arguments. Each
        /// row links one product (ID_Producto) to one company (ID_Empresa). The view reads those
        /// links as plain values without joining either table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView355()
        {
            // 4029 is a starting capacity. If the text is longer, the builder grows, and the
            // output stays unchanged.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4029);
            builder.Append("\r\n    SELECT VALUE -- Constructing ProductoEmpresaSet\r\n        [MileLioModel.Prod");
            builder.Append("uctoEmpresa](T1.ProductoEmpresa_IDProductoEmpresa, T1.ProductoEmpresa_ALiquidar,");
            builder.Append(" T1.ProductoEmpresa_EdadRequeridaVTA, T1.ProductoEmpresa_SaldoNivelProducto, T1.");
            builder.Append("ProductoEmpresa_HabilitadoVenta, T1.ProductoEmpresa_Importado, T1.ProductoEmpres");
            builder.Append("a_NotaVendedor, T1.ProductoEmpresa_NotaCliente, T1.ProductoEmpresa_CostoNivelPro");
            builder.Append("ducto, T1.ProductoEmpresa_PrecioCompetenciaNivelProducto, T1.ProductoEmpresa_Pre");
            builder.Append("cioProveedorNivelProducto, T1.ProductoEmpresa_GarantiaDias, T1.ProductoEmpresa_I");
            builder.Append("DProducto, T1.ProductoEmpresa_IDCuentaContableStock, T1.ProductoEmpresa_IDCuenta");
            builder.Append("ContableVentas, T1.ProductoEmpresa_IDEmpresa, T1.ProductoEmpresa_IDImpuesto, T1.");
            builder.Append("ProductoEmpresa_FechaInicialPedidos, T1.ProductoEmpresa_FechaFinalPedidos, T1.Pr");
            builder.Append("oductoEmpresa_UsrCreacion, T1.ProductoEmpresa_FechaCreacion, T1.ProductoEmpresa_");
            builder.Append("UsrModificacion, T1.ProductoEmpresa_FechaModificacion, T1.ProductoEmpresa_Dato1,");
            builder.Append(" T1.ProductoEmpresa_Dato2, T1.ProductoEmpresa_Dato3, T1.ProductoEmpresa_Dato4, T");
            builder.Append("1.ProductoEmpresa_Dato5, T1.ProductoEmpresa_Dato6, T1.ProductoEmpresa_RowVersion");
            builder.Append(", T1.ProductoEmpresa_Borrado, T1.ProductoEmpresa_IDCosto, T1.ProductoEmpresa_Act");
            builder.Append("ivo, T1.ProductoEmpresa_ActiveForReplication, T1.ProductoEmpresa_TagOn, T1.Produ");
            builder.Append("ctoEmpresa_MarkupObjetivo, T1.ProductoEmpresa_EsSaldo, T1.ProductoEmpresa_IDProv");
            // The constructor ends with ProductoEmpresa_FechaInicioVenta, and the inner SELECT
            // starts in the same piece. Anything added to the argument list before this point
            // needs a matching alias below.
            builder.Append("eedor, T1.ProductoEmpresa_FechaInicioVenta)\r\n    FROM (\r\n        SELECT \r\n      ");
            builder.Append("      T.ID_Producto_Empresa AS ProductoEmpresa_IDProductoEmpresa, \r\n            ");
            builder.Append("T.A_Liquidar AS ProductoEmpresa_ALiquidar, \r\n            T.Edad_Requerida_VTA AS");
            builder.Append(" ProductoEmpresa_EdadRequeridaVTA, \r\n            T.Saldo_Nivel_Producto AS Produ");
            builder.Append("ctoEmpresa_SaldoNivelProducto, \r\n            T.Habilitado_Venta AS ProductoEmpre");
            builder.Append("sa_HabilitadoVenta, \r\n            T.Importado AS ProductoEmpresa_Importado, \r\n  ");
            builder.Append("          T.Nota_Vendedor AS ProductoEmpresa_NotaVendedor, \r\n            T.Nota_");
            builder.Append("Cliente AS ProductoEmpresa_NotaCliente, \r\n            T.Costo_A_Nivel_Producto A");
            // Abbreviated columns expand through their aliases. Precio_Comp_Nivel_Prod becomes
            // ProductoEmpresa_PrecioCompetenciaNivelProducto, and Precio_Prov_Nivel_Prod becomes
            // ProductoEmpresa_PrecioProveedorNivelProducto on the next piece.
            builder.Append("S ProductoEmpresa_CostoNivelProducto, \r\n            T.Precio_Comp_Nivel_Prod AS ");
            builder.Append("ProductoEmpresa_PrecioCompetenciaNivelProducto, \r\n            T.Precio_Prov_Nive");
            builder.Append("l_Prod AS ProductoEmpresa_PrecioProveedorNivelProducto, \r\n            T.Garantia");
            builder.Append("_Dias AS ProductoEmpresa_GarantiaDias, \r\n            T.ID_Producto AS ProductoEm");
            builder.Append("presa_IDProducto, \r\n            T.ID_Cuenta_Contable_Stock AS ProductoEmpresa_ID");
            builder.Append("CuentaContableStock, \r\n            T.ID_Cuenta_Contable_Ventas AS ProductoEmpres");
            builder.Append("a_IDCuentaContableVentas, \r\n            T.ID_Empresa AS ProductoEmpresa_IDEmpres");
            builder.Append("a, \r\n            T.ID_Impuesto AS ProductoEmpresa_IDImpuesto, \r\n            T.Fe");
            builder.Append("cha_Inicial_Pedidos AS ProductoEmpresa_FechaInicialPedidos, \r\n            T.Fech");
            builder.Append("a_Final_Pedidos AS ProductoEmpresa_FechaFinalPedidos, \r\n            T.Usr_Creaci");
            builder.Append("on AS ProductoEmpresa_UsrCreacion, \r\n            T.Fecha_Creacion AS ProductoEmp");
            builder.Append("resa_FechaCreacion, \r\n            T.Usr_Modificacion AS ProductoEmpresa_UsrModif");
            builder.Append("icacion, \r\n            T.Fecha_Modificacion AS ProductoEmpresa_FechaModificacion");
            builder.Append(", \r\n            T.Dato1 AS ProductoEmpresa_Dato1, \r\n            T.Dato2 AS Produ");
            builder.Append("ctoEmpresa_Dato2, \r\n            T.Dato3 AS ProductoEmpresa_Dato3, \r\n            ");
            builder.Append("T.Dato4 AS ProductoEmpresa_Dato4, \r\n            T.Dato5 AS ProductoEmpresa_Dato5");
            builder.Append(", \r\n            T.Dato6 AS ProductoEmpresa_Dato6, \r\n            T.Row_Version AS");
            builder.Append(" ProductoEmpresa_RowVersion, \r\n            T.Borrado AS ProductoEmpresa_Borrado,");
            builder.Append(" \r\n            T.ID_Costo AS ProductoEmpresa_IDCosto, \r\n            T.Activo AS ");
            // The columns ACTIVE_FOR_REPLICATION, TAG_ON, MARKUP_OBJETIVO and ID_PROVEEDOR are
            // written in upper case, as they appear in the storage model. Their aliases use the
            // same mixed-case pattern as every other property.
            builder.Append("ProductoEmpresa_Activo, \r\n            T.ACTIVE_FOR_REPLICATION AS ProductoEmpres");
            builder.Append("a_ActiveForReplication, \r\n            T.TAG_ON AS ProductoEmpresa_TagOn, \r\n     ");
            builder.Append("       T.MARKUP_OBJETIVO AS ProductoEmpresa_MarkupObjetivo, \r\n            T.Es_S");
            builder.Append("aldo AS ProductoEmpresa_EsSaldo, \r\n            T.ID_PROVEEDOR AS ProductoEmpresa");
            builder.Append("_IDProveedor, \r\n            T.Fecha_Inicio_Venta AS ProductoEmpresa_FechaInicioV");
            builder.Append("enta, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Produ");
            builder.Append("cto_Empresa AS T\r\n    ) AS T1");
            // Returns the joined text under the key ProductoEmpresaSet.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ProductoEmpresaSet", builder.ToString());
        }
        /// <summary>
        /// View for ProductoRelacionadoSet, with eight constructor arguments. Unlike the other
        /// sets, it has no single row ID and no Dato1 to Dato6 columns. Its first two arguments
        /// come from ID_Producto_1 (IDProductoOrigen) and ID_Producto_2 (IDProductoDestino).
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView356()
        {
            // If the first two constructor arguments are swapped, no name check catches it,
            // because both aliases exist. Origin and destination would silently trade values, so
            // keep ID_Producto_1 feeding the first slot and ID_Producto_2 the second.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ProductoRelacionadoSet", "\r\n    SELECT VALUE -- Constructing ProductoRelacionadoSet\r\n        [MileLioModel.ProductoRelacionado](T1.ProductoRelacionado_IDProductoOrigen, T1.ProductoRelacionado_IDProductoDestino, T1.ProductoRelacionado_Descripcion, T1.ProductoRelacionado_UsrCreacion, T1.ProductoRelacionado_FechaCreacion, T1.ProductoRelacionado_UsrModificacion, T1.ProductoRelacionado_FechaModificacion, T1.ProductoRelacionado_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Producto_1 AS ProductoRelacionado_IDProductoOrigen, \r\n            T.ID_Producto_2 AS ProductoRelacionado_IDProductoDestino, \r\n            T.Descripcion AS ProductoRelacionado_Descripcion, \r\n            T.Usr_Creacion AS ProductoRelacionado_UsrCreacion, \r\n            T.Fecha_Creacion AS ProductoRelacionado_FechaCreacion, \r\n            T.Usr_Modificacion AS ProductoRelacionado_UsrModificacion, \r\n            T.Fecha_Modificacion AS ProductoRelacionado_FechaModificacion, \r\n            T.Row_Version AS ProductoRelacionado_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Producto_Relacionado AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// View for ProductoRestriccionSet, with nine constructor arguments. Each row holds a
        /// product ID, a branch ID and a client ID, all read as plain values. This set has no Dato
        /// columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView357()
        {
            // All rows of Producto_Restriccion are returned unfiltered. The view applies no WHERE
            // clause, so any restriction logic has to act on the entities after they are loaded.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ProductoRestriccionSet", "\r\n    SELECT VALUE -- Constructing ProductoRestriccionSet\r\n        [MileLioModel.ProductoRestriccion](T1.ProductoRestriccion_IDProdRestriccion, T1.ProductoRestriccion_IDProducto, T1.ProductoRestriccion_IDSucursal, T1.ProductoRestriccion_IDCliente, T1.ProductoRestriccion_UsrCreacion, T1.ProductoRestriccion_FechaCreacion, T1.ProductoRestriccion_UsrModificacion, T1.ProductoRestriccion_FechaModificacion, T1.ProductoRestriccion_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Prod_Restriccion AS ProductoRestriccion_IDProdRestriccion, \r\n            T.ID_Producto AS ProductoRestriccion_IDProducto, \r\n            T.ID_Sucursal AS ProductoRestriccion_IDSucursal, \r\n            T.ID_Cliente AS ProductoRestriccion_IDCliente, \r\n            T.Usr_Creacion AS ProductoRestriccion_UsrCreacion, \r\n            T.Fecha_Creacion AS ProductoRestriccion_FechaCreacion, \r\n            T.Usr_Modificacion AS ProductoRestriccion_UsrModificacion, \r\n            T.Fecha_Modificacion AS ProductoRestriccion_FechaModificacion, \r\n            T.Row_Version AS ProductoRestriccion_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Producto_Restriccion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// View for PromocionFinancieraSet, with thirty-four constructor arguments. After the
        /// common audit, Dato and RowVersion fields, it adds Borrado, DescuentoEstadoCuenta, seven
        /// per-day flags, Nombre, an amount range and TopeReintegro, in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView358()
        {
            // 3914 is a starting capacity for the builder and does not affect the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3914);
            builder.Append("\r\n    SELECT VALUE -- Constructing PromocionFinancieraSet\r\n        [MileLioModel.");
            builder.Append("PromocionFinanciera](T1.PromocionFinanciera_IDPromocionFinanciera, T1.PromocionF");
            builder.Append("inanciera_IDPlanPagos, T1.PromocionFinanciera_IDBanco, T1.PromocionFinanciera_Di");
            builder.Append("asParaCobro, T1.PromocionFinanciera_PorcentajeInteresAbsorcionBanco, T1.Promocio");
            builder.Append("nFinanciera_PorcentajeInteresAbsorcionEmpresa, T1.PromocionFinanciera_VigenciaDe");
            builder.Append("sde, T1.PromocionFinanciera_VigenciaHasta, T1.PromocionFinanciera_DescuentoEnFac");
            builder.Append("tura, T1.PromocionFinanciera_PorcentajeAbosrcionPromo, T1.PromocionFinanciera_Us");
            builder.Append("rCreacion, T1.PromocionFinanciera_FechaCreacion, T1.PromocionFinanciera_UsrModif");
            builder.Append("icacion, T1.PromocionFinanciera_FechaModificacion, T1.PromocionFinanciera_Dato1,");
            builder.Append(" T1.PromocionFinanciera_Dato2, T1.PromocionFinanciera_Dato3, T1.PromocionFinanci");
            builder.Append("era_Dato4, T1.PromocionFinanciera_Dato5, T1.PromocionFinanciera_Dato6, T1.Promoc");
            builder.Append("ionFinanciera_RowVersion, T1.PromocionFinanciera_Borrado, T1.PromocionFinanciera");
            // The seven Disponible flags run from Domingo to Sabado, each as its own argument and
            // column. Their order in this list must match the entity type's declaration order, not
            // the calendar.
            builder.Append("_DescuentoEstadoCuenta, T1.PromocionFinanciera_DisponibleDomingo, T1.PromocionFi");
            builder.Append("nanciera_DisponibleLunes, T1.PromocionFinanciera_DisponibleMartes, T1.PromocionF");
            builder.Append("inanciera_DisponibleMiercoles, T1.PromocionFinanciera_DisponibleJueves, T1.Promo");
            builder.Append("cionFinanciera_DisponibleViernes, T1.PromocionFinanciera_DisponibleSabado, T1.Pr");
            builder.Append("omocionFinanciera_Nombre, T1.PromocionFinanciera_ImporteDesde, T1.PromocionFinan");
            builder.Append("ciera_ImporteHasta, T1.PromocionFinanciera_TopeReintegro)\r\n    FROM (\r\n        S");
            builder.Append("ELECT \r\n            T.ID_Promocion_Financiera AS PromocionFinanciera_IDPromocion");
            builder.Append("Financiera, \r\n            T.ID_Plan_Pagos AS PromocionFinanciera_IDPlanPagos, \r\n");
            builder.Append("            T.ID_Banco AS PromocionFinanciera_IDBanco, \r\n            T.Dias_Para");
            // Ptaje_Interes_Abs_Banco becomes PorcentajeInteresAbsorcionBanco, and
            // Ptaje_Interes_Abs_Empresa on the next pieces becomes
            // PorcentajeInteresAbsorcionEmpresa. Only these aliases connect the short column names
            // to the property names.
            builder.Append("_Cobro AS PromocionFinanciera_DiasParaCobro, \r\n            T.Ptaje_Interes_Abs_B");
            builder.Append("anco AS PromocionFinanciera_PorcentajeInteresAbsorcionBanco, \r\n            T.Pta");
            builder.Append("je_Interes_Abs_Empresa AS PromocionFinanciera_PorcentajeInteresAbsorcionEmpresa,");
            builder.Append(" \r\n            T.Vigencia_Desde AS PromocionFinanciera_VigenciaDesde, \r\n        ");
            builder.Append("    T.Vigencia_Hasta AS PromocionFinanciera_VigenciaHasta, \r\n            T.Dcto_");
            builder.Append("En_Factura AS PromocionFinanciera_DescuentoEnFactura, \r\n            T.Ptaje_Abos");
            // The alias PromocionFinanciera_PorcentajeAbosrcionPromo must match the entity
            // property's name character for character, exactly as the constructor list spells it.
            // Changing the spelling in one place only breaks the view.
            builder.Append("rcion_Promo AS PromocionFinanciera_PorcentajeAbosrcionPromo, \r\n            T.Usr");
            builder.Append("_Creacion AS PromocionFinanciera_UsrCreacion, \r\n            T.Fecha_Creacion AS ");
            builder.Append("PromocionFinanciera_FechaCreacion, \r\n            T.Usr_Modificacion AS Promocion");
            builder.Append("Financiera_UsrModificacion, \r\n            T.Fecha_Modificacion AS PromocionFinan");
            builder.Append("ciera_FechaModificacion, \r\n            T.Dato1 AS PromocionFinanciera_Dato1, \r\n ");
            builder.Append("           T.Dato2 AS PromocionFinanciera_Dato2, \r\n            T.Dato3 AS Promoc");
            builder.Append("ionFinanciera_Dato3, \r\n            T.Dato4 AS PromocionFinanciera_Dato4, \r\n     ");
            builder.Append("       T.Dato5 AS PromocionFinanciera_Dato5, \r\n            T.Dato6 AS PromocionF");
            builder.Append("inanciera_Dato6, \r\n            T.Row_Version AS PromocionFinanciera_RowVersion, ");
            builder.Append("\r\n            T.Borrado AS PromocionFinanciera_Borrado, \r\n            T.Dcto_Est");
            builder.Append("ado_Cuenta AS PromocionFinanciera_DescuentoEstadoCuenta, \r\n            T.Disponi");
            builder.Append("ble_Domingo AS PromocionFinanciera_DisponibleDomingo, \r\n            T.Disponible");
            builder.Append("_Lunes AS PromocionFinanciera_DisponibleLunes, \r\n            T.Disponible_Martes");
            builder.Append(" AS PromocionFinanciera_DisponibleMartes, \r\n            T.Disponible_Miercoles A");
            builder.Append("S PromocionFinanciera_DisponibleMiercoles, \r\n            T.Disponible_Jueves AS ");
            builder.Append("PromocionFinanciera_DisponibleJueves, \r\n            T.Disponible_Viernes AS Prom");
            builder.Append("ocionFinanciera_DisponibleViernes, \r\n            T.Disponible_Sabado AS Promocio");
            builder.Append("nFinanciera_DisponibleSabado, \r\n            T.Nombre AS PromocionFinanciera_Nomb");
            builder.Append("re, \r\n            T.Importe_Desde AS PromocionFinanciera_ImporteDesde, \r\n       ");
            builder.Append("     T.Importe_Hasta AS PromocionFinanciera_ImporteHasta, \r\n            T.Tope_R");
            builder.Append("eintegro AS PromocionFinanciera_TopeReintegro, \r\n            True AS _from0\r\n   ");
            // Closes the inner SELECT with the source table Promocion_Financiera, then closes the
            // derived table T1. The outer SELECT VALUE reads every alias through T1.
            builder.Append("     FROM MileLioModelStoreContainer.Promocion_Financiera AS T\r\n    ) AS T1");
            // Joins the pieces and returns them under the key PromocionFinancieraSet, the last set
            // this class defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PromocionFinancieraSet", builder.ToString());
        }
    }
}
