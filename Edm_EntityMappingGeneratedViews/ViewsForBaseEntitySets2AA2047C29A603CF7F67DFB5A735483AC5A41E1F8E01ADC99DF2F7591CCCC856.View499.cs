#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key names the store extent and whose value is the Entity SQL view
        /// for that extent. Because it is private, only members of this partial class can call it,
        /// and the number in its name is the only thing that sets it apart from sibling view
        /// methods. The result depends on no input or field, so repeated calls return equal pairs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView499()
        {
            // 8292 is only the builder's starting capacity. If the text ever grows beyond it, the
            // builder enlarges itself rather than cutting the text short, so changing the query
            // does not require changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8292);
            builder.Append("\r\n    SELECT VALUE -- Constructing ALL_SKU_INFO_CON_CATEGORIAS\r\n        [MileLio" +
                    "Model.Store.ALL_SKU_INFO_CON_CATEGORIAS](T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_S" +
                    "KU_Empresa], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU], T1.[ALL_SKU_INFO_CON_CATE" +
                    "GORIAS.Es_Saldo], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Estado], T1.[ALL_SKU_INFO_CON_" +
                    "CATEGORIAS.ID_Producto_Empresa], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Empresa], T1" +
                    ".[ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Stock], T1.[ALL_SKU_INFO_CON_CATEGORIAS." +
                    "ID_Unidad_Venta], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Calidad], T1.[ALL_SKU_INFO_" +
                    "CON_CATEGORIAS.ID_Lote], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Borrado_SKU_EMPRESA], T" +
                    "1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Producto], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Cod" +
                    "igo_Interno], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Origen], T1.[ALL_SKU_INFO_C" +
                    "ON_CATEGORIAS.Descripcion], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Descripcion_Abreviad" +
                    "a], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Descripcion_Origen], T1.[ALL_SKU_INFO_CON_CA" +
                    "TEGORIAS.Descripcion_Completa], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Nombre_Producto]" +
                    ", T1.[ALL_SKU_INFO_CON_CATEGORIAS.Requiere_Talle], T1.[ALL_SKU_INFO_CON_CATEGORIA" +
                    "S.ID_Talleria_Producto], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Temporada], T1.[ALL_" +
                    "SKU_INFO_CON_CATEGORIAS.Temporalidad], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Tipo_P" +
                    "roducto], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Gestion], T1.[ALL_SKU_INFO_C" +
                    "ON_CATEGORIAS.Unidad_Gesion_Codigo], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Imagen_P" +
                    "rincipal], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Borrado_Producto], T1.[ALL_SKU_INFO_C" +
                    "ON_CATEGORIAS.Val_Cat_PRD_COD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_COL_" +
                    "RGB], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_ID_CAT_PROD], T1.[ALL_SKU_INFO_" +
                    "CON_CATEGORIAS.Val_Cat_PRD_ID_VAL_CAT], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_P" +
                    "RD_VALOR], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_COD], T1.[ALL_SKU_INFO_CO" +
                    "N_CATEGORIAS.Val_Cat_SKU_COL_RGB], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_ID" +
                    "_CAT_PROD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_ID_VAL_CAT], T1.[ALL_SKU_" +
                    "INFO_CON_CATEGORIAS.Val_Cat_SKU_VALOR], T1.[ALL_SKU_INFO_CON_CATEGORIAS.CALIDAD_C" +
                    "OD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Calidad_Nombre], T1.[ALL_SKU_INFO_CON_CATEGO" +
                    "RIAS.TALLE_COD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL1], T1.[ALL_SKU_INFO_CO" +
                    "N_CATEGORIAS.TALLE_VAL2], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL3], T1.[ALL_SK" +
                    "U_INFO_CON_CATEGORIAS.TALLE_Orden], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Talle], T1" +
                    ".[ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Barras], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID" +
                    "_Codigo_Barra], T1.[ALL_SKU_INFO_CON_CATEGORIAS.COD_BARRA_ES_INTERNO], T1.[ALL_SK" +
                    "U_INFO_CON_CATEGORIAS.TEMPORADA_COD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TEMPORADA_N" +
                    "OMBRE], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Impuesto], T1.[ALL_SKU_INFO_CON_CATEGO" +
                    "RIAS.Impuesto_Tasa], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Impuesto_Nombre], T1.[ALL_SK" +
                    "U_INFO_CON_CATEGORIAS.Activo], T1.[ALL_SKU_INFO_CON_CATEGORIAS.A_Liquidar], T1.[A" +
                    "LL_SKU_INFO_CON_CATEGORIAS.TAG_ON], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Importado], T" +
                    "1.[ALL_SKU_INFO_CON_CATEGORIAS.Saldo_Nivel_Producto], T1.[ALL_SKU_INFO_CON_CATEGO" +
                    "RIAS.ID_PROVEEDOR], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Fecha_Inicio_Venta], T1.[ALL_S" +
                    "KU_INFO_CON_CATEGORIAS.ID_COSTO_SKU])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.ID_SKU_Empresa AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU_Empresa], \r\n           " +
                    " T.ID_SKU AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU], \r\n            T.Es_Saldo AS [" +
                    "ALL_SKU_INFO_CON_CATEGORIAS.Es_Saldo], \r\n            T.Estado AS [ALL_SKU_INFO_C" +
                    "ON_CATEGORIAS.Estado], \r\n            T.ID_Producto_Empresa AS [ALL_SKU_INFO_CON" +
                    "_CATEGORIAS.ID_Producto_Empresa], \r\n            T.ID_Empresa AS [ALL_SKU_INFO_C" +
                    "ON_CATEGORIAS.ID_Empresa], \r\n            T.ID_Unidad_Stock AS [ALL_SKU_INFO_CO" +
                    "N_CATEGORIAS.ID_Unidad_Stock], \r\n            T.ID_Unidad_Venta AS [ALL_SKU_INFO_" +
                    "CON_CATEGORIAS.ID_Unidad_Venta], \r\n            T.ID_Calidad AS [ALL_SKU_INFO_CO" +
                    "N_CATEGORIAS.ID_Calidad], \r\n            T.ID_Lote AS [ALL_SKU_INFO_CON_CATEGORIAS" +
                    ".ID_Lote], \r\n            T.Borrado_SKU_EMPRESA AS [ALL_SKU_INFO_CON_CATEGORIAS.B" +
                    "orrado_SKU_EMPRESA], \r\n            T.ID_Producto AS [ALL_SKU_INFO_CON_CATEGORIAS.I" +
                    "D_Producto], \r\n            T.Codigo_Interno AS [ALL_SKU_INFO_CON_CATEGORIAS.Codigo" +
                    "_Interno], \r\n            T.Codigo_Origen AS [ALL_SKU_INFO_CON_CATEGORIAS.Codigo_O" +
                    "rigen], \r\n            T.Descripcion AS [ALL_SKU_INFO_CON_CATEGORIAS.Descripcion]" +
                    ", \r\n            T.Descripcion_Abreviada AS [ALL_SKU_INFO_CON_CATEGORIAS.Descrip" +
                    "cion_Abreviada], \r\n            T.Descripcion_Origen AS [ALL_SKU_INFO_CON_CATEGORIA" +
                    "S.Descripcion_Origen], \r\n            T.Descripcion_Completa AS [ALL_SKU_INFO_CON" +
                    "_CATEGORIAS.Descripcion_Completa], \r\n            T.Nombre_Producto AS [ALL_SKU_INF" +
                    "O_CON_CATEGORIAS.Nombre_Producto], \r\n            T.Requiere_Talle AS [ALL_SKU_INFO" +
                    "_CON_CATEGORIAS.Requiere_Talle], \r\n            T.ID_Talleria_Producto AS [ALL_SKU_" +
                    "INFO_CON_CATEGORIAS.ID_Talleria_Producto], \r\n            T.ID_Temporada AS [ALL_SK" +
                    "U_INFO_CON_CATEGORIAS.ID_Temporada], \r\n            T.tTemporalidad AS [ALL_SKU_I" +
                    "NFO_CON_CATEGORIAS.Temporalidad], \r\n            T.ID_Tipo_Producto AS [ALL_SKU_INFO" +
                    "_CON_CATEGORIAS.ID_Tipo_Producto], \r\n            T.ID_Unidad_Gestion AS [ALL_SKU_IN" +
                    "FO_CON_CATEGORIAS.ID_Unidad_Gestion], \r\n            T.Unidad_Gesion_Codigo AS [ALL_S" +
                    "KU_INFO_CON_CATEGORIAS.Unidad_Gesion_Codigo], \r\n            T.ID_Imagen_Principal AS" +
                    " [ALL_SKU_INFO_CON_CATEGORIAS.ID_Imagen_Principal], \r\n            T.Borrado_Producto A" +
                    "S [ALL_SKU_INFO_CON_CATEGORIAS.Borrado_Producto], \r\n            T.Val_Cat_PRD_CO" +
                    "D AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_COD], \r\n            T.Val_Cat_PRD_COL" +
                    "_RGB AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_COL_RGB], \r\n            T.Val_Cat_PR" +
                    "D_ID_CAT_PROD AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_ID_CAT_PROD], \r\n           " +
                    " T.Val_Cat_PRD_ID_VAL_CAT AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_ID_VAL_CAT]" +
                    ", \r\n            T.Val_Cat_PRD_VALOR AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_" +
                    "VALOR], \r\n            T.Val_Cat_SKU_COD AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_S" +
                    "KU_COD], \r\n            T.Val_Cat_SKU_COL_RGB AS [ALL_SKU_INFO_CON_CATEGORIAS.Va" +
                    "l_Cat_SKU_COL_RGB], \r\n            T.Val_Cat_SKU_ID_CAT_PROD AS [ALL_SKU_INFO_C" +
                    "ON_CATEGORIAS.Val_Cat_SKU_ID_CAT_PROD], \r\n            T.Val_Cat_SKU_ID_VAL_CAT AS " +
                    "[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_ID_VAL_CAT], \r\n            T.Val_Cat_SKU_" +
                    "VALOR AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_VALOR], \r\n            T.CALIDAD_" +
                    "COD AS [ALL_SKU_INFO_CON_CATEGORIAS.CALIDAD_COD], \r\n            T.Calidad_Nombre AS" +
                    " [ALL_SKU_INFO_CON_CATEGORIAS.Calidad_Nombre], \r\n            T.TALLE_COD AS [ALL_" +
                    "SKU_INFO_CON_CATEGORIAS.TALLE_COD], \r\n            T.TALLE_VAL1 AS [ALL_SKU_INFO_CO" +
                    "N_CATEGORIAS.TALLE_VAL1], \r\n            T.TALLE_VAL2 AS [ALL_SKU_INFO_CON_CATEGORIAS" +
                    ".TALLE_VAL2], \r\n            T.TALLE_VAL3 AS [ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL3]" +
                    ", \r\n            T.TALLE_Orden AS [ALL_SKU_INFO_CON_CATEGORIAS.TALLE_Orden], \r\n   " +
                    "         T.ID_Talle AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Talle], \r\n            T.Codi" +
                    "go_Barras AS [ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Barras], \r\n            T.ID_Codigo" +
                    "_Barra AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Codigo_Barra], \r\n            T.COD_BARR" +
                    "A_ES_INTERNO AS [ALL_SKU_INFO_CON_CATEGORIAS.COD_BARRA_ES_INTERNO], \r\n            T.T" +
                    "EMPORADA_COD AS [ALL_SKU_INFO_CON_CATEGORIAS.TEMPORADA_COD], \r\n            T.TEMPOR" +
                    "ADA_NOMBRE AS [ALL_SKU_INFO_CON_CATEGORIAS.TEMPORADA_NOMBRE], \r\n            T.ID_Impue" +
                    "sto AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Impuesto], \r\n            T.Impuesto_Tasa AS [A" +
                    "LL_SKU_INFO_CON_CATEGORIAS.Impuesto_Tasa], \r\n            T.Impuesto_Nombre AS [ALL" +
                    "_SKU_INFO_CON_CATEGORIAS.Impuesto_Nombre], \r\n            T.Activo AS [ALL_SKU_INFO_CO" +
                    "N_CATEGORIAS.Activo], \r\n            T.A_Liquidar AS [ALL_SKU_INFO_CON_CATEGORIAS.A_Li" +
                    "quidar], \r\n            T.TAG_ON AS [ALL_SKU_INFO_CON_CATEGORIAS.TAG_ON], \r\n            " +
                    "T.Importado AS [ALL_SKU_INFO_CON_CATEGORIAS.Importado], \r\n            T.Saldo_Nivel_P" +
                    "roducto AS [ALL_SKU_INFO_CON_CATEGORIAS.Saldo_Nivel_Producto], \r\n            T.ID_PRO" +
                    "VEEDOR AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_PROVEEDOR], \r\n            T.Fecha_Inicio_Venta" +
                    " AS [ALL_SKU_INFO_CON_CATEGORIAS.Fecha_Inicio_Venta], \r\n            T.ID_COSTO_SKU AS [A" +
                    "LL_SKU_INFO_CON_CATEGORIAS.ID_COSTO_SKU], \r\n            True AS _from0\r\n        FROM" +
                    " MileLioEntities.ALL_SKU_INFO_CON_CATEGORIAS AS T\r\n    ) AS T1");
            // The key must name the extent exactly as container.set, here
            // MileLioModelStoreContainer.ALL_SKU_INFO_CON_CATEGORIAS, because it is the only link
            // between this query text and the store set it defines. A wrong key attaches the view
            // to a different extent or to none. ToString copies the builder's full contents,
            // including the leading line break, into the value, so the returned string does not
            // depend on the builder after this point.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.ALL_SKU_INFO_CON_CATEGORIAS", builder.ToString());
        }
    }
}
