/*
 * Supplies ready-made Entity Framework mapping views as Entity SQL text, one for each store-side
 * entity set. Each GetViewNN method stands alone. It builds one query string and pairs it with the
 * container-qualified name of the store entity set that the query rebuilds. Every query reads a
 * single conceptual entity set from MileLioEntities, with no filter or join. An inner SELECT
 * renames that set's properties to aliases, and those aliases are passed by position into a
 * constructor of the matching MileLioModel.Store type. The methods share no state, so they can be
 * called in any order.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : EntityViewContainer {

        /// <summary>
        /// Builds the view for the Liquidacion_Producto store set. Each row of
        /// LiquidacionProductoSet becomes exactly one store entity, because the query has no WHERE
        /// clause or join.
        /// </summary>
        private KeyValuePair<string, string> GetView80() {
        
            // The "--" starts an Entity SQL line comment, and only the line break after
            // "Constructing Liquidacion_Producto" ends it. If the next line were joined onto it,
            // the constructor would be commented out. Constructor arguments are positional and
            // must follow the store type's declared property order. Each T1 reference must match
            // an alias spelled exactly as it is in the inner SELECT. Conceptual names without
            // underscores feed store names that have them, so IDLiquidacionProducto becomes
            // ID_Liquidacion_Producto.
            string eSql = @"
    SELECT VALUE -- Constructing Liquidacion_Producto
        [MileLioModel.Store.Liquidacion_Producto](T1.[Liquidacion_Producto.ID_Liquidacion_Producto], T1.[Liquidacion_Producto.Presupuesto], T1.[Liquidacion_Producto.ID_Producto], T1.[Liquidacion_Producto.ID_Liquidacion], T1.[Liquidacion_Producto.Usr_Creacion], T1.[Liquidacion_Producto.Fecha_Creacion], T1.[Liquidacion_Producto.Usr_Modificacion], T1.[Liquidacion_Producto.Fecha_Modificacion], T1.[Liquidacion_Producto.Row_Version])
    FROM (
        SELECT 
            T.IDLiquidacionProducto AS [Liquidacion_Producto.ID_Liquidacion_Producto], 
            T.Presupuesto AS [Liquidacion_Producto.Presupuesto], 
            T.IDProducto AS [Liquidacion_Producto.ID_Producto], 
            T.IDLiquidacion AS [Liquidacion_Producto.ID_Liquidacion], 
            T.UsrCreacion AS [Liquidacion_Producto.Usr_Creacion], 
            T.FechaCreacion AS [Liquidacion_Producto.Fecha_Creacion], 
            T.UsrModificacion AS [Liquidacion_Producto.Usr_Modificacion], 
            T.FechaModificacion AS [Liquidacion_Producto.Fecha_Modificacion], 
            T.RowVersion AS [Liquidacion_Producto.Row_Version], 
            True AS _from0
        FROM MileLioEntities.LiquidacionProductoSet AS T
    ) AS T1";
    
            // The key is the store set name qualified by MileLioModelStoreContainer. It must name
            // the same set the query constructs, here Liquidacion_Producto, or the pair would
            // describe a different table than its query builds.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Liquidacion_Producto", eSql);
        }
    
        /// <summary>
        /// Builds the view for the Liquidacion_SKU store set from LiquidacionSKUSet. It has the
        /// same shape as the previous view, plus Precio, ID_SKU_Empresa and six Dato columns that
        /// keep their names unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView81() {
        
            // There are fifteen constructor arguments and fifteen inner aliases, and they line up
            // by position. Adding a store column means adding one alias in the inner SELECT and
            // one argument at the matching position in the constructor. Adding only one of the two
            // shifts every later argument.
            string eSql = @"
    SELECT VALUE -- Constructing Liquidacion_SKU
        [MileLioModel.Store.Liquidacion_SKU](T1.[Liquidacion_SKU.ID_Liquidacion_SKU], T1.[Liquidacion_SKU.Precio], T1.[Liquidacion_SKU.ID_Liquidacion_Producto], T1.[Liquidacion_SKU.ID_SKU_Empresa], T1.[Liquidacion_SKU.Usr_Creacion], T1.[Liquidacion_SKU.Fecha_Creacion], T1.[Liquidacion_SKU.Usr_Modificacion], T1.[Liquidacion_SKU.Fecha_Modificacion], T1.[Liquidacion_SKU.Row_Version], T1.[Liquidacion_SKU.Dato1], T1.[Liquidacion_SKU.Dato2], T1.[Liquidacion_SKU.Dato3], T1.[Liquidacion_SKU.Dato4], T1.[Liquidacion_SKU.Dato5], T1.[Liquidacion_SKU.Dato6])
    FROM (
        SELECT 
            T.IDLiquidacionSKU AS [Liquidacion_SKU.ID_Liquidacion_SKU], 
            T.Precio AS [Liquidacion_SKU.Precio], 
            T.IDLiquidacionProducto AS [Liquidacion_SKU.ID_Liquidacion_Producto], 
            T.IDSKUEmpresa AS [Liquidacion_SKU.ID_SKU_Empresa], 
            T.UsrCreacion AS [Liquidacion_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Liquidacion_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Liquidacion_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Liquidacion_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Liquidacion_SKU.Row_Version], 
            T.Dato1 AS [Liquidacion_SKU.Dato1], 
            T.Dato2 AS [Liquidacion_SKU.Dato2], 
            T.Dato3 AS [Liquidacion_SKU.Dato3], 
            T.Dato4 AS [Liquidacion_SKU.Dato4], 
            T.Dato5 AS [Liquidacion_SKU.Dato5], 
            T.Dato6 AS [Liquidacion_SKU.Dato6], 
            True AS _from0
        FROM MileLioEntities.LiquidacionSKUSet AS T
    ) AS T1";
    
            // The key names the Liquidacion_SKU set in MileLioModelStoreContainer and must stay in
            // step with the type the query constructs.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Liquidacion_SKU", eSql);
        }
    
        /// <summary>
        /// Builds the view for the Lista_Precio store set. The query is the same kind as the others
        /// but is assembled piece by piece in a StringBuilder rather than written as one literal.
        /// </summary>
        private KeyValuePair<string, string> GetView82() {
        
            // 2574 is only the starting buffer size. StringBuilder grows on its own if the text is
            // longer, so editing the query does not require changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2574);
            // The chunks are split in the middle of identifiers, as in "MileLioModel.Sto" followed
            // by "re.Lista_Precio". The query is correct only as the exact in-order concatenation
            // of every Append, so edit the joined text and not one chunk on its own. The explicit
            // "\r\n" after "-- Constructing Lista_Precio" is what ends that Entity SQL comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Lista_Precio\r\n        [MileLioModel.Sto");
            builder.Append("re.Lista_Precio](T1.[Lista_Precio.ID_Lista_Precio], T1.[Lista_Precio.Nombr");
            builder.Append("e], T1.[Lista_Precio.Descripcion], T1.[Lista_Precio.ID_Empresa], T1.[Lista_");
            builder.Append("Precio.Estado], T1.[Lista_Precio.Tipo_Lista], T1.[Lista_Precio.Tipo_Precios");
            builder.Append("], T1.[Lista_Precio.Tipo_Redondeo], T1.[Lista_Precio.Color_Fuente], T1.[Lis");
            builder.Append("ta_Precio.Color_Fondo], T1.[Lista_Precio.ID_Lista_Precio_Base], T1.[Lista_P");
            builder.Append("recio.ID_Moneda], T1.[Lista_Precio.ID_Temporada], T1.[Lista_Precio.ACTIVE_FO");
            builder.Append("R_REPLICATION], T1.[Lista_Precio.Usr_Creacion], T1.[Lista_Precio.Fecha_Crea");
            builder.Append("cion], T1.[Lista_Precio.Usr_Modificacion], T1.[Lista_Precio.Fecha_Modificac");
            builder.Append("ion], T1.[Lista_Precio.Row_Version], T1.[Lista_Precio.Dato1], T1.[Lista_Prec");
            builder.Append("io.Dato2], T1.[Lista_Precio.Dato3], T1.[Lista_Precio.Dato4], T1.[Lista_Preci");
            builder.Append("o.Dato5], T1.[Lista_Precio.Dato6], T1.[Lista_Precio.Borrado], T1.[Lista_Prec");
            // The constructor's argument list closes here with Activa, and the inner SELECT
            // starts. Both sides hold 27 entries, from ID_Lista_Precio through Activa, and they
            // must stay aligned one to one.
            builder.Append("io.Activa])\r\n    FROM (\r\n        SELECT \r\n            T.IDListaPrecio AS [Li");
            builder.Append("sta_Precio.ID_Lista_Precio], \r\n            T.Nombre AS [Lista_Precio.Nombre], ");
            builder.Append("\r\n            T.Descripcion AS [Lista_Precio.Descripcion], \r\n            T.IDE");
            // Conceptual properties that begin with t (tEstado, tTipoLista, tTipoPrecios,
            // tTipoRedondeo) lose that letter in the store names. For example, tEstado feeds
            // Lista_Precio.Estado.
            builder.Append("mpresa AS [Lista_Precio.ID_Empresa], \r\n            T.tEstado AS [Lista_Precio.Es");
            builder.Append("tado], \r\n            T.tTipoLista AS [Lista_Precio.Tipo_Lista], \r\n            T.t");
            builder.Append("TipoPrecios AS [Lista_Precio.Tipo_Precios], \r\n            T.tTipoRedondeo AS");
            builder.Append(" [Lista_Precio.Tipo_Redondeo], \r\n            T.ColorFuente AS [Lista_Precio.C");
            builder.Append("olor_Fuente], \r\n            T.ColorFondo AS [Lista_Precio.Color_Fondo], \r\n  ");
            // IDListaBase feeds ID_Lista_Precio_Base. This name differs by more than underscores,
            // so it cannot be derived from the store name by inserting separators.
            builder.Append("          T.IDListaBase AS [Lista_Precio.ID_Lista_Precio_Base], \r\n            ");
            builder.Append("T.IDMoneda AS [Lista_Precio.ID_Moneda], \r\n            T.IDTemporada AS [Lista_Pr");
            // ActiveForReplication feeds the all-capitals store column ACTIVE_FOR_REPLICATION. The
            // alias keeps that spelling so the constructor reference matches it exactly.
            builder.Append("ecio.ID_Temporada], \r\n            T.ActiveForReplication AS [Lista_Precio.ACTI");
            builder.Append("VE_FOR_REPLICATION], \r\n            T.UsrCreacion AS [Lista_Precio.Usr_Creacion");
            builder.Append("], \r\n            T.FechaCreacion AS [Lista_Precio.Fecha_Creacion], \r\n         ");
            builder.Append("   T.UsrModificacion AS [Lista_Precio.Usr_Modificacion], \r\n            T.Fecha");
            builder.Append("Modificacion AS [Lista_Precio.Fecha_Modificacion], \r\n            T.RowVersion ");
            builder.Append("AS [Lista_Precio.Row_Version], \r\n            T.Dato1 AS [Lista_Precio.Dato1], \r\n  ");
            builder.Append("          T.Dato2 AS [Lista_Precio.Dato2], \r\n            T.Dato3 AS [Lista_Prec");
            builder.Append("io.Dato3], \r\n            T.Dato4 AS [Lista_Precio.Dato4], \r\n            T.Dat");
            builder.Append("o5 AS [Lista_Precio.Dato5], \r\n            T.Dato6 AS [Lista_Precio.Dato6], \r\n   ");
            builder.Append("         T.Borrado AS [Lista_Precio.Borrado], \r\n            T.Activa AS [Lista_");
            builder.Append("Precio.Activa], \r\n            True AS _from0\r\n        FROM MileLioEntities.Lis");
            builder.Append("taPrecioSet AS T\r\n    ) AS T1");
    
            // ToString produces the full query only after every Append has run. The key names the
            // Lista_Precio set.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio", builder.ToString());
        }
    
        /// <summary>
        /// Builds the view for the Lista_Precio_Base store set. Its thirteen columns are its own
        /// ID, ID_Lista_Precio, five creation and modification columns, and Dato1 through Dato6,
        /// each copied from ListaPrecioBaseSet.
        /// </summary>
        private KeyValuePair<string, string> GetView83() {
        
            string eSql = @"
    SELECT VALUE -- Constructing Lista_Precio_Base
        [MileLioModel.Store.Lista_Precio_Base](T1.[Lista_Precio_Base.ID_Lista_Precio_Base], T1.[Lista_Precio_Base.ID_Lista_Precio], T1.[Lista_Precio_Base.Usr_Creacion], T1.[Lista_Precio_Base.Fecha_Creacion], T1.[Lista_Precio_Base.Usr_Modificacion], T1.[Lista_Precio_Base.Fecha_Modificacion], T1.[Lista_Precio_Base.Row_Version], T1.[Lista_Precio_Base.Dato1], T1.[Lista_Precio_Base.Dato2], T1.[Lista_Precio_Base.Dato3], T1.[Lista_Precio_Base.Dato4], T1.[Lista_Precio_Base.Dato5], T1.[Lista_Precio_Base.Dato6])
    FROM (
        SELECT 
            T.IDListaPrecioBase AS [Lista_Precio_Base.ID_Lista_Precio_Base], 
            T.IDListaPrecio AS [Lista_Precio_Base.ID_Lista_Precio], 
            T.UsrCreacion AS [Lista_Precio_Base.Usr_Creacion], 
            T.FechaCreacion AS [Lista_Precio_Base.Fecha_Creacion], 
            T.UsrModificacion AS [Lista_Precio_Base.Usr_Modificacion], 
            T.FechaModificacion AS [Lista_Precio_Base.Fecha_Modificacion], 
            T.RowVersion AS [Lista_Precio_Base.Row_Version], 
            T.Dato1 AS [Lista_Precio_Base.Dato1], 
            T.Dato2 AS [Lista_Precio_Base.Dato2], 
            T.Dato3 AS [Lista_Precio_Base.Dato3], 
            T.Dato4 AS [Lista_Precio_Base.Dato4], 
            T.Dato5 AS [Lista_Precio_Base.Dato5], 
            T.Dato6 AS [Lista_Precio_Base.Dato6], 
            True AS _from0
        FROM MileLioEntities.ListaPrecioBaseSet AS T
    ) AS T1";
    
            // The key names the Lista_Precio_Base set and must match the type the query
            // constructs.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio_Base", eSql);
        }
    
        /// <summary>
        /// Builds the view for the Lista_Precio_Sucursal store set with a StringBuilder. The query
        /// has the same split-chunk layout as the Lista_Precio view, so only the concatenated text
        /// matters.
        /// </summary>
        private KeyValuePair<string, string> GetView84() {
        
            // 2074 is only the starting buffer size. StringBuilder grows if the query becomes
            // longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2074);
            // The "\r\n" right after "-- Constructing Lista_Precio_Sucursal" closes the Entity SQL
            // comment. Without it, the constructor and the whole FROM clause would become part of
            // the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Lista_Precio_Sucursal\r\n        [MileLioMod");
            builder.Append("el.Store.Lista_Precio_Sucursal](T1.[Lista_Precio_Sucursal.ID_Lista_Precio_S");
            builder.Append("ucursal], T1.[Lista_Precio_Sucursal.Vigencia_Desde], T1.[Lista_Precio_Sucur");
            builder.Append("sal.Vigencia_Hasta], T1.[Lista_Precio_Sucursal.ID_Lista_Precio], T1.[Lista_P");
            builder.Append("recio_Sucursal.ID_Sucursal], T1.[Lista_Precio_Sucursal.Orden_busqueda], T1.[");
            builder.Append("Lista_Precio_Sucursal.Usr_Creacion], T1.[Lista_Precio_Sucursal.Fecha_Creacio");
            builder.Append("n], T1.[Lista_Precio_Sucursal.Usr_Modificacion], T1.[Lista_Precio_Sucursal.F");
            builder.Append("echa_Modificacion], T1.[Lista_Precio_Sucursal.Row_Version], T1.[Lista_Precio_");
            builder.Append("Sucursal.Dato1], T1.[Lista_Precio_Sucursal.Dato2], T1.[Lista_Precio_Sucursal");
            builder.Append(".Dato3], T1.[Lista_Precio_Sucursal.Dato4], T1.[Lista_Precio_Sucursal.Dato5],");
            builder.Append(" T1.[Lista_Precio_Sucursal.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDL");
            builder.Append("istaPrecioSucursal AS [Lista_Precio_Sucursal.ID_Lista_Precio_Sucursal], \r\n  ");
            // VigenciaDesde and VigenciaHasta feed Vigencia_Desde and Vigencia_Hasta. The only
            // change is the inserted underscore.
            builder.Append("          T.VigenciaDesde AS [Lista_Precio_Sucursal.Vigencia_Desde], \r\n       ");
            builder.Append("     T.VigenciaHasta AS [Lista_Precio_Sucursal.Vigencia_Hasta], \r\n            ");
            builder.Append("T.IDListaPrecio AS [Lista_Precio_Sucursal.ID_Lista_Precio], \r\n            T.IDS");
            // Ordenbusqueda feeds Orden_busqueda. The lowercase b is kept, so the underscore goes
            // in without a change of case.
            builder.Append("ucursal AS [Lista_Precio_Sucursal.ID_Sucursal], \r\n            T.Ordenbusqueda A");
            builder.Append("S [Lista_Precio_Sucursal.Orden_busqueda], \r\n            T.UsrCreacion AS [Lista");
            builder.Append("_Precio_Sucursal.Usr_Creacion], \r\n            T.FechaCreacion AS [Lista_Precio");
            builder.Append("_Sucursal.Fecha_Creacion], \r\n            T.UsrModificacion AS [Lista_Precio_Sucu");
            builder.Append("rsal.Usr_Modificacion], \r\n            T.FechaModificacion AS [Lista_Precio_Suc");
            builder.Append("ursal.Fecha_Modificacion], \r\n            T.RowVersion AS [Lista_Precio_Sucursal");
            builder.Append(".Row_Version], \r\n            T.Dato1 AS [Lista_Precio_Sucursal.Dato1], \r\n       ");
            builder.Append("     T.Dato2 AS [Lista_Precio_Sucursal.Dato2], \r\n            T.Dato3 AS [Lista_P");
            builder.Append("recio_Sucursal.Dato3], \r\n            T.Dato4 AS [Lista_Precio_Sucursal.Dato4], ");
            builder.Append("\r\n            T.Dato5 AS [Lista_Precio_Sucursal.Dato5], \r\n            T.Dato6 A");
            builder.Append("S [Lista_Precio_Sucursal.Dato6], \r\n            True AS _from0\r\n        FROM MileLio");
            // The closing ") AS T1" completes the inner query. Every T1.[...] reference in the
            // constructor is resolved against the aliases of that inner query.
            builder.Append("Entities.ListaPrecioSucursalSet AS T\r\n    ) AS T1");
    
            // The key names the Lista_Precio_Sucursal set in MileLioModelStoreContainer.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio_Sucursal", builder.ToString());
        }
    
        /// <summary>
        /// Builds the view for the Lista_Precio_Usrs_Aut store set. Its first two constructor
        /// arguments are ID_Lista_Precio and ID_Usuario, not an ID named after the set itself.
        /// </summary>
        private KeyValuePair<string, string> GetView85() {
        
            // Autorizado and Comentarios keep the same names on both sides. The ID and audit
            // columns follow the usual underscore renaming, for example IDUsuario to ID_Usuario.
            string eSql = @"
    SELECT VALUE -- Constructing Lista_Precio_Usrs_Aut
        [MileLioModel.Store.Lista_Precio_Usrs_Aut](T1.[Lista_Precio_Usrs_Aut.ID_Lista_Precio], T1.[Lista_Precio_Usrs_Aut.ID_Usuario], T1.[Lista_Precio_Usrs_Aut.Autorizado], T1.[Lista_Precio_Usrs_Aut.Comentarios], T1.[Lista_Precio_Usrs_Aut.Usr_Creacion], T1.[Lista_Precio_Usrs_Aut.Fecha_Creacion], T1.[Lista_Precio_Usrs_Aut.Usr_Modificacion], T1.[Lista_Precio_Usrs_Aut.Fecha_Modificacion], T1.[Lista_Precio_Usrs_Aut.Row_Version], T1.[Lista_Precio_Usrs_Aut.Dato1], T1.[Lista_Precio_Usrs_Aut.Dato2], T1.[Lista_Precio_Usrs_Aut.Dato3], T1.[Lista_Precio_Usrs_Aut.Dato4], T1.[Lista_Precio_Usrs_Aut.Dato5], T1.[Lista_Precio_Usrs_Aut.Dato6])
    FROM (
        SELECT 
            T.IDListaPrecio AS [Lista_Precio_Usrs_Aut.ID_Lista_Precio], 
            T.IDUsuario AS [Lista_Precio_Usrs_Aut.ID_Usuario], 
            T.Autorizado AS [Lista_Precio_Usrs_Aut.Autorizado], 
            T.Comentarios AS [Lista_Precio_Usrs_Aut.Comentarios], 
            T.UsrCreacion AS [Lista_Precio_Usrs_Aut.Usr_Creacion], 
            T.FechaCreacion AS [Lista_Precio_Usrs_Aut.Fecha_Creacion], 
            T.UsrModificacion AS [Lista_Precio_Usrs_Aut.Usr_Modificacion], 
            T.FechaModificacion AS [Lista_Precio_Usrs_Aut.Fecha_Modificacion], 
            T.RowVersion AS [Lista_Precio_Usrs_Aut.Row_Version], 
            T.Dato1 AS [Lista_Precio_Usrs_Aut.Dato1], 
            T.Dato2 AS [Lista_Precio_Usrs_Aut.Dato2], 
            T.Dato3 AS [Lista_Precio_Usrs_Aut.Dato3], 
            T.Dato4 AS [Lista_Precio_Usrs_Aut.Dato4], 
            T.Dato5 AS [Lista_Precio_Usrs_Aut.Dato5], 
            T.Dato6 AS [Lista_Precio_Usrs_Aut.Dato6], 
            True AS _from0
        FROM MileLioEntities.ListaPrecioUsrsAutSet AS T
    ) AS T1";
    
            // The key names the Lista_Precio_Usrs_Aut set and must match the constructed type.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio_Usrs_Aut", eSql);
        }
    
        /// <summary>
        /// Builds the view for the Lote store set from LoteSet, one store entity per conceptual
        /// row.
        /// </summary>
        private KeyValuePair<string, string> GetView86() {
        
            // Aliases come in two forms. Bracketed dotted names such as [Lote.ID_Lote] are escaped
            // identifiers, so the dot is not read as member access. Plain names such as
            // Lote_Numero are used without brackets. Either form works as long as both sides spell
            // it the same way. Renaming Lote_Numero in the inner SELECT without changing
            // T1.Lote_Numero in the constructor breaks the query.
            string eSql = @"
    SELECT VALUE -- Constructing Lote
        [MileLioModel.Store.Lote](T1.[Lote.ID_Lote], T1.Lote_Numero, T1.[Lote.Fecha_Vencimiento], T1.Lote_Cantidad, T1.[Lote.Usr_Creacion], T1.[Lote.Fecha_Creacion], T1.[Lote.Usr_Modificacion], T1.[Lote.Fecha_Modificacion], T1.[Lote.Row_Version], T1.Lote_Dato1, T1.Lote_Dato2, T1.Lote_Dato3, T1.Lote_Dato4, T1.Lote_Dato5, T1.Lote_Dato6)
    FROM (
        SELECT 
            T.IDLote AS [Lote.ID_Lote], 
            T.Numero AS Lote_Numero, 
            T.FechaVencimiento AS [Lote.Fecha_Vencimiento], 
            T.Cantidad AS Lote_Cantidad, 
            T.UsrCreacion AS [Lote.Usr_Creacion], 
            T.FechaCreacion AS [Lote.Fecha_Creacion], 
            T.UsrModificacion AS [Lote.Usr_Modificacion], 
            T.FechaModificacion AS [Lote.Fecha_Modificacion], 
            T.RowVersion AS [Lote.Row_Version], 
            T.Dato1 AS Lote_Dato1, 
            T.Dato2 AS Lote_Dato2, 
            T.Dato3 AS Lote_Dato3, 
            T.Dato4 AS Lote_Dato4, 
            T.Dato5 AS Lote_Dato5, 
            T.Dato6 AS Lote_Dato6, 
            True AS _from0
        FROM MileLioEntities.LoteSet AS T
    ) AS T1";
    
            // The key names the Lote set in MileLioModelStoreContainer.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lote", eSql);
        }
    
        /// <summary>
        /// Builds the view for the Lugar_Exhibicion store set. Borrado comes last in both lists,
        /// after Dato6, matching its position among the store type's properties.
        /// </summary>
        private KeyValuePair<string, string> GetView87() {
        
            // There are fifteen arguments and fifteen aliases, all in bracketed dotted form.
            // IDLugarExhibicion feeds ID_Lugar_Exhibicion.
            string eSql = @"
    SELECT VALUE -- Constructing Lugar_Exhibicion
        [MileLioModel.Store.Lugar_Exhibicion](T1.[Lugar_Exhibicion.ID_Lugar_Exhibicion], T1.[Lugar_Exhibicion.Nombre], T1.[Lugar_Exhibicion.Descripcion], T1.[Lugar_Exhibicion.Usr_Creacion], T1.[Lugar_Exhibicion.Fecha_Creacion], T1.[Lugar_Exhibicion.Usr_Modificacion], T1.[Lugar_Exhibicion.Fecha_Modificacion], T1.[Lugar_Exhibicion.Row_Version], T1.[Lugar_Exhibicion.Dato1], T1.[Lugar_Exhibicion.Dato2], T1.[Lugar_Exhibicion.Dato3], T1.[Lugar_Exhibicion.Dato4], T1.[Lugar_Exhibicion.Dato5], T1.[Lugar_Exhibicion.Dato6], T1.[Lugar_Exhibicion.Borrado])
    FROM (
        SELECT 
            T.IDLugarExhibicion AS [Lugar_Exhibicion.ID_Lugar_Exhibicion], 
            T.Nombre AS [Lugar_Exhibicion.Nombre], 
            T.Descripcion AS [Lugar_Exhibicion.Descripcion], 
            T.UsrCreacion AS [Lugar_Exhibicion.Usr_Creacion], 
            T.FechaCreacion AS [Lugar_Exhibicion.Fecha_Creacion], 
            T.UsrModificacion AS [Lugar_Exhibicion.Usr_Modificacion], 
            T.FechaModificacion AS [Lugar_Exhibicion.Fecha_Modificacion], 
            T.RowVersion AS [Lugar_Exhibicion.Row_Version], 
            T.Dato1 AS [Lugar_Exhibicion.Dato1], 
            T.Dato2 AS [Lugar_Exhibicion.Dato2], 
            T.Dato3 AS [Lugar_Exhibicion.Dato3], 
            T.Dato4 AS [Lugar_Exhibicion.Dato4], 
            T.Dato5 AS [Lugar_Exhibicion.Dato5], 
            T.Dato6 AS [Lugar_Exhibicion.Dato6], 
            T.Borrado AS [Lugar_Exhibicion.Borrado], 
            True AS _from0
        FROM MileLioEntities.LugarExhibicionSet AS T
    ) AS T1";
    
            // The key names the Lugar_Exhibicion set and must match the constructed type.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lugar_Exhibicion", eSql);
        }
    
        /// <summary>
        /// Builds the view for the Mailing store set. Nombre, Descripcion, Fecha and the Dato
        /// columns use plain Mailing_ aliases, while the rest use bracketed dotted aliases.
        /// </summary>
        private KeyValuePair<string, string> GetView88() {
        
            // There are nineteen arguments, matched by position. DestinatariosAdicionales feeds
            // Destinatarios_Adicionales, MailBody feeds Mail_Body, and IDCampanaPublicitaria feeds
            // ID_Campana_Publicitaria.
            string eSql = @"
    SELECT VALUE -- Constructing Mailing
        [MileLioModel.Store.Mailing](T1.[Mailing.ID_Mailing], T1.Mailing_Nombre, T1.Mailing_Descripcion, T1.[Mailing.Destinatarios_Adicionales], T1.Mailing_Fecha, T1.[Mailing.Mail_Body], T1.[Mailing.ID_Campana_Publicitaria], T1.[Mailing.ID_Empresa], T1.[Mailing.Usr_Creacion], T1.[Mailing.Fecha_Creacion], T1.[Mailing.Usr_Modificacion], T1.[Mailing.Fecha_Modificacion], T1.[Mailing.Row_Version], T1.Mailing_Dato1, T1.Mailing_Dato2, T1.Mailing_Dato3, T1.Mailing_Dato4, T1.Mailing_Dato5, T1.Mailing_Dato6)
    FROM (
        SELECT 
            T.IDMailing AS [Mailing.ID_Mailing], 
            T.Nombre AS Mailing_Nombre, 
            T.Descripcion AS Mailing_Descripcion, 
            T.DestinatariosAdicionales AS [Mailing.Destinatarios_Adicionales], 
            T.Fecha AS Mailing_Fecha, 
            T.MailBody AS [Mailing.Mail_Body], 
            T.IDCampanaPublicitaria AS [Mailing.ID_Campana_Publicitaria], 
            T.IDEmpresa AS [Mailing.ID_Empresa], 
            T.UsrCreacion AS [Mailing.Usr_Creacion], 
            T.FechaCreacion AS [Mailing.Fecha_Creacion], 
            T.UsrModificacion AS [Mailing.Usr_Modificacion], 
            T.FechaModificacion AS [Mailing.Fecha_Modificacion], 
            T.RowVersion AS [Mailing.Row_Version], 
            T.Dato1 AS Mailing_Dato1, 
            T.Dato2 AS Mailing_Dato2, 
            T.Dato3 AS Mailing_Dato3, 
            T.Dato4 AS Mailing_Dato4, 
            T.Dato5 AS Mailing_Dato5, 
            T.Dato6 AS Mailing_Dato6, 
            True AS _from0
        FROM MileLioEntities.MailingSet AS T
    ) AS T1";
    
            // The key names the Mailing set in MileLioModelStoreContainer.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Mailing", eSql);
        }
    
        /// <summary>
        /// Builds the view for the Modificacion_Precio_SKU store set. It carries ValorNuevo and
        /// ValorAnterior along with the SKU and price list IDs and has no Dato columns, giving
        /// eleven arguments in all.
        /// </summary>
        private KeyValuePair<string, string> GetView89() {
        
            // ValorNuevo feeds Valor_Nuevo and ValorAnterior feeds Valor_Anterior. IDSKUEmpresa
            // feeds ID_SKU_Empresa, so the all-capitals SKU part stays as it is.
            string eSql = @"
    SELECT VALUE -- Constructing Modificacion_Precio_SKU
        [MileLioModel.Store.Modificacion_Precio_SKU](T1.[Modificacion_Precio_SKU.ID_Modificacion_Precio_SKU], T1.[Modificacion_Precio_SKU.Descripcion], T1.[Modificacion_Precio_SKU.Valor_Nuevo], T1.[Modificacion_Precio_SKU.Valor_Anterior], T1.[Modificacion_Precio_SKU.ID_SKU_Empresa], T1.[Modificacion_Precio_SKU.ID_Lista_Precio], T1.[Modificacion_Precio_SKU.Usr_Creacion], T1.[Modificacion_Precio_SKU.Fecha_Creacion], T1.[Modificacion_Precio_SKU.Usr_Modificacion], T1.[Modificacion_Precio_SKU.Fecha_Modificacion], T1.[Modificacion_Precio_SKU.Row_Version])
    FROM (
        SELECT 
            T.IDModificacionPrecioSKU AS [Modificacion_Precio_SKU.ID_Modificacion_Precio_SKU], 
            T.Descripcion AS [Modificacion_Precio_SKU.Descripcion], 
            T.ValorNuevo AS [Modificacion_Precio_SKU.Valor_Nuevo], 
            T.ValorAnterior AS [Modificacion_Precio_SKU.Valor_Anterior], 
            T.IDSKUEmpresa AS [Modificacion_Precio_SKU.ID_SKU_Empresa], 
            T.IDListaPrecio AS [Modificacion_Precio_SKU.ID_Lista_Precio], 
            T.UsrCreacion AS [Modificacion_Precio_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Modificacion_Precio_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Modificacion_Precio_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Modificacion_Precio_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Modificacion_Precio_SKU.Row_Version], 
            True AS _from0
        FROM MileLioEntities.ModificacionPrecioSKUSet AS T
    ) AS T1";
    
            // The key names the Modificacion_Precio_SKU set and must match the constructed type.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Modificacion_Precio_SKU", eSql);
        }
    
        /// <summary>
        /// Builds the view for the Moneda store set. As in the Lista_Precio view, tTipoRedondeo
        /// loses its leading t and feeds Tipo_Redondeo.
        /// </summary>
        private KeyValuePair<string, string> GetView90() {
        
            // This query has seventeen arguments. Nombre, Simbolo, Codigo, the Dato columns and
            // Borrado use plain Moneda_ aliases, so the constructor refers to them without
            // brackets, for example T1.Moneda_Borrado.
            string eSql = @"
    SELECT VALUE -- Constructing Moneda
        [MileLioModel.Store.Moneda](T1.[Moneda.ID_Moneda], T1.Moneda_Nombre, T1.Moneda_Simbolo, T1.Moneda_Codigo, T1.[Moneda.Tipo_Redondeo], T1.[Moneda.Usr_Creacion], T1.[Moneda.Fecha_Creacion], T1.[Moneda.Usr_Modificacion], T1.[Moneda.Fecha_Modificacion], T1.[Moneda.Row_Version], T1.Moneda_Dato1, T1.Moneda_Dato2, T1.Moneda_Dato3, T1.Moneda_Dato4, T1.Moneda_Dato5, T1.Moneda_Dato6, T1.Moneda_Borrado)
    FROM (
        SELECT 
            T.IDMoneda AS [Moneda.ID_Moneda], 
            T.Nombre AS Moneda_Nombre, 
            T.Simbolo AS Moneda_Simbolo, 
            T.Codigo AS Moneda_Codigo, 
            T.tTipoRedondeo AS [Moneda.Tipo_Redondeo], 
            T.UsrCreacion AS [Moneda.Usr_Creacion], 
            T.FechaCreacion AS [Moneda.Fecha_Creacion], 
            T.UsrModificacion AS [Moneda.Usr_Modificacion], 
            T.FechaModificacion AS [Moneda.Fecha_Modificacion], 
            T.RowVersion AS [Moneda.Row_Version], 
            T.Dato1 AS Moneda_Dato1, 
            T.Dato2 AS Moneda_Dato2, 
            T.Dato3 AS Moneda_Dato3, 
            T.Dato4 AS Moneda_Dato4, 
            T.Dato5 AS Moneda_Dato5, 
            T.Dato6 AS Moneda_Dato6, 
            T.Borrado AS Moneda_Borrado, 
            True AS _from0
        FROM MileLioEntities.MonedaSet AS T
    ) AS T1";
    
            // The key names the Moneda set in MileLioModelStoreContainer.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Moneda", eSql);
        }
    
        /// <summary>
        /// Builds the view for the Moneda_Cotizacion store set from MonedaCotizacionSet. It carries
        /// Fecha, Compra and Venta together with ID_Moneda and ID_Sucursal.
        /// </summary>
        private KeyValuePair<string, string> GetView91() {
        
            // There are seventeen arguments, all in bracketed dotted form and in the same order as
            // the inner aliases. IDMonedaCotizacion feeds ID_Moneda_Cotizacion.
            string eSql = @"
    SELECT VALUE -- Constructing Moneda_Cotizacion
        [MileLioModel.Store.Moneda_Cotizacion](T1.[Moneda_Cotizacion.ID_Moneda_Cotizacion], T1.[Moneda_Cotizacion.Fecha], T1.[Moneda_Cotizacion.Compra], T1.[Moneda_Cotizacion.Venta], T1.[Moneda_Cotizacion.ID_Moneda], T1.[Moneda_Cotizacion.ID_Sucursal], T1.[Moneda_Cotizacion.Usr_Creacion], T1.[Moneda_Cotizacion.Fecha_Creacion], T1.[Moneda_Cotizacion.Usr_Modificacion], T1.[Moneda_Cotizacion.Fecha_Modificacion], T1.[Moneda_Cotizacion.Row_Version], T1.[Moneda_Cotizacion.Dato1], T1.[Moneda_Cotizacion.Dato2], T1.[Moneda_Cotizacion.Dato3], T1.[Moneda_Cotizacion.Dato4], T1.[Moneda_Cotizacion.Dato5], T1.[Moneda_Cotizacion.Dato6])
    FROM (
        SELECT 
            T.IDMonedaCotizacion AS [Moneda_Cotizacion.ID_Moneda_Cotizacion], 
            T.Fecha AS [Moneda_Cotizacion.Fecha], 
            T.Compra AS [Moneda_Cotizacion.Compra], 
            T.Venta AS [Moneda_Cotizacion.Venta], 
            T.IDMoneda AS [Moneda_Cotizacion.ID_Moneda], 
            T.IDSucursal AS [Moneda_Cotizacion.ID_Sucursal], 
            T.UsrCreacion AS [Moneda_Cotizacion.Usr_Creacion], 
            T.FechaCreacion AS [Moneda_Cotizacion.Fecha_Creacion], 
            T.UsrModificacion AS [Moneda_Cotizacion.Usr_Modificacion], 
            T.FechaModificacion AS [Moneda_Cotizacion.Fecha_Modificacion], 
            T.RowVersion AS [Moneda_Cotizacion.Row_Version], 
            T.Dato1 AS [Moneda_Cotizacion.Dato1], 
            T.Dato2 AS [Moneda_Cotizacion.Dato2], 
            T.Dato3 AS [Moneda_Cotizacion.Dato3], 
            T.Dato4 AS [Moneda_Cotizacion.Dato4], 
            T.Dato5 AS [Moneda_Cotizacion.Dato5], 
            T.Dato6 AS [Moneda_Cotizacion.Dato6], 
            True AS _from0
        FROM MileLioEntities.MonedaCotizacionSet AS T
    ) AS T1";
    
            // The key names the Moneda_Cotizacion set and must match the type the query
            // constructs.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Moneda_Cotizacion", eSql);
        }
    }
}
