/*
 * GetView500 and GetView501, which GetViewAt calls and no generated file held.
 * They are written by hand in the generated form, each as the inverse of its partner view:
 * 500 reads ALL_SKU_INFO_CON_CATEGORIAS into its conceptual set (partner: the update view 499),
 * 501 writes VW_Movimientos_Caja back from its conceptual set (partner: the query view 502).
 * Columns, properties and their order come from the partner views; the CSDL order of 500 and the
 * SSDL order of 501 are not in the commit. HashOverAllExtentViews was computed without this text.
 */
using System;
using System.Collections.Generic;
using System.Data.Mapping;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Query view of the conceptual set ALL_SKU_INFO_CON_CATEGORIAS over the store view of the same name;
        /// store column Temporalidad feeds property tTemporalidad, every other column its namesake.
        /// </summary>
        private KeyValuePair<String, String> GetView500()
        {
            // The capacity of 8298 is only the builder's starting buffer. If the appended pieces
            // add up to more, the builder grows, so editing the text needs no change here; keeping
            // the value near the total length only spares a reallocation.
            StringBuilder eSqlBuilder = new StringBuilder(8298);
            
            // SELECT VALUE with a bracketed type name is an Entity SQL type constructor. It builds
            // one MileLioModel.ALL_SKU_INFO_CON_CATEGORIAS instance per row of T1, and its
            // arguments bind to the type's properties by position, not by name. Inserting,
            // dropping or reordering an argument shifts every later value into the neighbouring
            // property. The leading line break is formatting, and the "-- Constructing" text is an
            // Entity SQL comment that ends at the next line break.
            eSqlBuilder.Append("\r\n    SELECT VALUE -- Constructing ALL_SKU_INFO_CON_CATEGORIAS\r\n        [MileLio");
            // Each Append holds a slice of one long text, so names are cut mid-token (here
            // ID_SKU_Empres, then a). Only the concatenation matters, so an edit to a split name
            // must change both slices together.
            eSqlBuilder.Append("Model.ALL_SKU_INFO_CON_CATEGORIAS](T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU_Empres");
            eSqlBuilder.Append("a], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Es_");
            eSqlBuilder.Append("Saldo], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Estado], T1.[ALL_SKU_INFO_CON_CATEGORIAS");
            eSqlBuilder.Append(".ID_Producto_Empresa], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Empresa], T1.[ALL_SKU_");
            eSqlBuilder.Append("INFO_CON_CATEGORIAS.ID_Unidad_Stock], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_");
            eSqlBuilder.Append("Venta], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Calidad], T1.[ALL_SKU_INFO_CON_CATEGO");
            eSqlBuilder.Append("RIAS.ID_Lote], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Borrado_SKU_EMPRESA], T1.[ALL_SKU");
            eSqlBuilder.Append("_INFO_CON_CATEGORIAS.ID_Producto], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Intern");
            eSqlBuilder.Append("o], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Origen], T1.[ALL_SKU_INFO_CON_CATEGOR");
            eSqlBuilder.Append("IAS.Descripcion], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Descripcion_Abreviada], T1.[AL");
            eSqlBuilder.Append("L_SKU_INFO_CON_CATEGORIAS.Descripcion_Origen], T1.[ALL_SKU_INFO_CON_CATEGORIAS.D");
            eSqlBuilder.Append("escripcion_Completa], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Nombre_Producto], T1.[ALL_");
            eSqlBuilder.Append("SKU_INFO_CON_CATEGORIAS.Requiere_Talle], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Tall");
            eSqlBuilder.Append("eria_Producto], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Temporada], T1.[ALL_SKU_INFO_");
            // tTemporalidad sits between ID_Temporada and ID_Tipo_Producto, and that place in the
            // list, not the name, decides which property receives it. The value comes from the
            // alias built from store column Temporalidad further down.
            eSqlBuilder.Append("CON_CATEGORIAS.tTemporalidad], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Tipo_Producto]");
            eSqlBuilder.Append(", T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Gestion], T1.[ALL_SKU_INFO_CON_CATEG");
            eSqlBuilder.Append("ORIAS.Unidad_Gesion_Codigo], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Imagen_Principal");
            eSqlBuilder.Append("], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Borrado_Producto], T1.[ALL_SKU_INFO_CON_CATEG");
            eSqlBuilder.Append("ORIAS.Val_Cat_PRD_COD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_COL_RGB], T1");
            eSqlBuilder.Append(".[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_ID_CAT_PROD], T1.[ALL_SKU_INFO_CON_CAT");
            eSqlBuilder.Append("EGORIAS.Val_Cat_PRD_ID_VAL_CAT], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_VAL");
            eSqlBuilder.Append("OR], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_COD], T1.[ALL_SKU_INFO_CON_CATE");
            eSqlBuilder.Append("GORIAS.Val_Cat_SKU_COL_RGB], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_ID_CAT_");
            eSqlBuilder.Append("PROD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_ID_VAL_CAT], T1.[ALL_SKU_INFO");
            eSqlBuilder.Append("_CON_CATEGORIAS.Val_Cat_SKU_VALOR], T1.[ALL_SKU_INFO_CON_CATEGORIAS.CALIDAD_COD]");
            eSqlBuilder.Append(", T1.[ALL_SKU_INFO_CON_CATEGORIAS.Calidad_Nombre], T1.[ALL_SKU_INFO_CON_CATEGORI");
            eSqlBuilder.Append("AS.TALLE_COD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL1], T1.[ALL_SKU_INFO_CON");
            eSqlBuilder.Append("_CATEGORIAS.TALLE_VAL2], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL3], T1.[ALL_SK");
            eSqlBuilder.Append("U_INFO_CON_CATEGORIAS.TALLE_Orden], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Talle], T");
            eSqlBuilder.Append("1.[ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Barras], T1.[ALL_SKU_INFO_CON_CATEGORIAS.I");
            eSqlBuilder.Append("D_Codigo_Barra], T1.[ALL_SKU_INFO_CON_CATEGORIAS.COD_BARRA_ES_INTERNO], T1.[ALL_");
            eSqlBuilder.Append("SKU_INFO_CON_CATEGORIAS.TEMPORADA_COD], T1.[ALL_SKU_INFO_CON_CATEGORIAS.TEMPORAD");
            eSqlBuilder.Append("A_NOMBRE], T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_Impuesto], T1.[ALL_SKU_INFO_CON_CA");
            eSqlBuilder.Append("TEGORIAS.Impuesto_Tasa], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Impuesto_Nombre], T1.[A");
            eSqlBuilder.Append("LL_SKU_INFO_CON_CATEGORIAS.Activo], T1.[ALL_SKU_INFO_CON_CATEGORIAS.A_Liquidar],");
            eSqlBuilder.Append(" T1.[ALL_SKU_INFO_CON_CATEGORIAS.TAG_ON], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Import");
            eSqlBuilder.Append("ado], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Saldo_Nivel_Producto], T1.[ALL_SKU_INFO_CO");
            eSqlBuilder.Append("N_CATEGORIAS.ID_PROVEEDOR], T1.[ALL_SKU_INFO_CON_CATEGORIAS.Fecha_Inicio_Venta],");
            // The constructor list closes after ID_COSTO_SKU, and FROM opens a derived table named
            // T1. The outer query reads only T1's dotted aliases, so every T1.[...] reference
            // above needs an alias with exactly the same spelling below.
            eSqlBuilder.Append(" T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_COSTO_SKU])\r\n    FROM (\r\n        SELECT \r\n  ");
            // The inner SELECT reads extent T and renames each column to a bracketed alias of the
            // form [ALL_SKU_INFO_CON_CATEGORIAS.Column]. The brackets let the dot stay part of the
            // name instead of being read as member access. For example, T.ID_SKU becomes
            // T1.[ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU] and fills the second constructor argument.
            eSqlBuilder.Append("          T.ID_SKU_Empresa AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU_Empresa], \r\n  ");
            eSqlBuilder.Append("          T.ID_SKU AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_SKU], \r\n            T.Es_S");
            eSqlBuilder.Append("aldo AS [ALL_SKU_INFO_CON_CATEGORIAS.Es_Saldo], \r\n            T.Estado AS [ALL_S");
            eSqlBuilder.Append("KU_INFO_CON_CATEGORIAS.Estado], \r\n            T.ID_Producto_Empresa AS [ALL_SKU_");
            eSqlBuilder.Append("INFO_CON_CATEGORIAS.ID_Producto_Empresa], \r\n            T.ID_Empresa AS [ALL_SKU");
            eSqlBuilder.Append("_INFO_CON_CATEGORIAS.ID_Empresa], \r\n            T.ID_Unidad_Stock AS [ALL_SKU_IN");
            eSqlBuilder.Append("FO_CON_CATEGORIAS.ID_Unidad_Stock], \r\n            T.ID_Unidad_Venta AS [ALL_SKU_");
            eSqlBuilder.Append("INFO_CON_CATEGORIAS.ID_Unidad_Venta], \r\n            T.ID_Calidad AS [ALL_SKU_INF");
            eSqlBuilder.Append("O_CON_CATEGORIAS.ID_Calidad], \r\n            T.ID_Lote AS [ALL_SKU_INFO_CON_CATEG");
            eSqlBuilder.Append("ORIAS.ID_Lote], \r\n            T.Borrado_SKU_EMPRESA AS [ALL_SKU_INFO_CON_CATEGOR");
            eSqlBuilder.Append("IAS.Borrado_SKU_EMPRESA], \r\n            T.ID_Producto AS [ALL_SKU_INFO_CON_CATEG");
            eSqlBuilder.Append("ORIAS.ID_Producto], \r\n            T.Codigo_Interno AS [ALL_SKU_INFO_CON_CATEGORI");
            eSqlBuilder.Append("AS.Codigo_Interno], \r\n            T.Codigo_Origen AS [ALL_SKU_INFO_CON_CATEGORIA");
            eSqlBuilder.Append("S.Codigo_Origen], \r\n            T.Descripcion AS [ALL_SKU_INFO_CON_CATEGORIAS.De");
            eSqlBuilder.Append("scripcion], \r\n            T.Descripcion_Abreviada AS [ALL_SKU_INFO_CON_CATEGORIA");
            eSqlBuilder.Append("S.Descripcion_Abreviada], \r\n            T.Descripcion_Origen AS [ALL_SKU_INFO_CO");
            eSqlBuilder.Append("N_CATEGORIAS.Descripcion_Origen], \r\n            T.Descripcion_Completa AS [ALL_S");
            eSqlBuilder.Append("KU_INFO_CON_CATEGORIAS.Descripcion_Completa], \r\n            T.Nombre_Producto AS");
            eSqlBuilder.Append(" [ALL_SKU_INFO_CON_CATEGORIAS.Nombre_Producto], \r\n            T.Requiere_Talle A");
            eSqlBuilder.Append("S [ALL_SKU_INFO_CON_CATEGORIAS.Requiere_Talle], \r\n            T.ID_Talleria_Prod");
            eSqlBuilder.Append("ucto AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Talleria_Producto], \r\n            T.ID_T");
            // Here the alias differs from the column: T.Temporalidad is exposed as
            // [ALL_SKU_INFO_CON_CATEGORIAS.tTemporalidad], which is what the outer tTemporalidad
            // reference reads. Renaming only one side leaves the outer name unresolved.
            eSqlBuilder.Append("emporada AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Temporada], \r\n            T.Temporal");
            eSqlBuilder.Append("idad AS [ALL_SKU_INFO_CON_CATEGORIAS.tTemporalidad], \r\n            T.ID_Tipo_Pro");
            eSqlBuilder.Append("ducto AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Tipo_Producto], \r\n            T.ID_Unid");
            eSqlBuilder.Append("ad_Gestion AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Unidad_Gestion], \r\n            T.U");
            eSqlBuilder.Append("nidad_Gesion_Codigo AS [ALL_SKU_INFO_CON_CATEGORIAS.Unidad_Gesion_Codigo], \r\n   ");
            eSqlBuilder.Append("         T.ID_Imagen_Principal AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Imagen_Princip");
            eSqlBuilder.Append("al], \r\n            T.Borrado_Producto AS [ALL_SKU_INFO_CON_CATEGORIAS.Borrado_Pr");
            eSqlBuilder.Append("oducto], \r\n            T.Val_Cat_PRD_COD AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat");
            eSqlBuilder.Append("_PRD_COD], \r\n            T.Val_Cat_PRD_COL_RGB AS [ALL_SKU_INFO_CON_CATEGORIAS.V");
            eSqlBuilder.Append("al_Cat_PRD_COL_RGB], \r\n            T.Val_Cat_PRD_ID_CAT_PROD AS [ALL_SKU_INFO_CO");
            eSqlBuilder.Append("N_CATEGORIAS.Val_Cat_PRD_ID_CAT_PROD], \r\n            T.Val_Cat_PRD_ID_VAL_CAT AS");
            eSqlBuilder.Append(" [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_ID_VAL_CAT], \r\n            T.Val_Cat_P");
            eSqlBuilder.Append("RD_VALOR AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_PRD_VALOR], \r\n            T.Val");
            eSqlBuilder.Append("_Cat_SKU_COD AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_COD], \r\n            T.V");
            eSqlBuilder.Append("al_Cat_SKU_COL_RGB AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_COL_RGB], \r\n     ");
            eSqlBuilder.Append("       T.Val_Cat_SKU_ID_CAT_PROD AS [ALL_SKU_INFO_CON_CATEGORIAS.Val_Cat_SKU_ID_");
            eSqlBuilder.Append("CAT_PROD], \r\n            T.Val_Cat_SKU_ID_VAL_CAT AS [ALL_SKU_INFO_CON_CATEGORIA");
            eSqlBuilder.Append("S.Val_Cat_SKU_ID_VAL_CAT], \r\n            T.Val_Cat_SKU_VALOR AS [ALL_SKU_INFO_CO");
            eSqlBuilder.Append("N_CATEGORIAS.Val_Cat_SKU_VALOR], \r\n            T.CALIDAD_COD AS [ALL_SKU_INFO_CO");
            eSqlBuilder.Append("N_CATEGORIAS.CALIDAD_COD], \r\n            T.Calidad_Nombre AS [ALL_SKU_INFO_CON_C");
            eSqlBuilder.Append("ATEGORIAS.Calidad_Nombre], \r\n            T.TALLE_COD AS [ALL_SKU_INFO_CON_CATEGO");
            eSqlBuilder.Append("RIAS.TALLE_COD], \r\n            T.TALLE_VAL1 AS [ALL_SKU_INFO_CON_CATEGORIAS.TALL");
            eSqlBuilder.Append("E_VAL1], \r\n            T.TALLE_VAL2 AS [ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL2],");
            eSqlBuilder.Append(" \r\n            T.TALLE_VAL3 AS [ALL_SKU_INFO_CON_CATEGORIAS.TALLE_VAL3], \r\n     ");
            eSqlBuilder.Append("       T.TALLE_Orden AS [ALL_SKU_INFO_CON_CATEGORIAS.TALLE_Orden], \r\n           ");
            eSqlBuilder.Append(" T.ID_Talle AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Talle], \r\n            T.Codigo_Ba");
            eSqlBuilder.Append("rras AS [ALL_SKU_INFO_CON_CATEGORIAS.Codigo_Barras], \r\n            T.ID_Codigo_B");
            eSqlBuilder.Append("arra AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Codigo_Barra], \r\n            T.COD_BARRA");
            eSqlBuilder.Append("_ES_INTERNO AS [ALL_SKU_INFO_CON_CATEGORIAS.COD_BARRA_ES_INTERNO], \r\n           ");
            eSqlBuilder.Append(" T.TEMPORADA_COD AS [ALL_SKU_INFO_CON_CATEGORIAS.TEMPORADA_COD], \r\n            T");
            eSqlBuilder.Append(".TEMPORADA_NOMBRE AS [ALL_SKU_INFO_CON_CATEGORIAS.TEMPORADA_NOMBRE], \r\n         ");
            eSqlBuilder.Append("   T.ID_Impuesto AS [ALL_SKU_INFO_CON_CATEGORIAS.ID_Impuesto], \r\n            T.I");
            eSqlBuilder.Append("mpuesto_Tasa AS [ALL_SKU_INFO_CON_CATEGORIAS.Impuesto_Tasa], \r\n            T.Imp");
            eSqlBuilder.Append("uesto_Nombre AS [ALL_SKU_INFO_CON_CATEGORIAS.Impuesto_Nombre], \r\n            T.A");
            eSqlBuilder.Append("ctivo AS [ALL_SKU_INFO_CON_CATEGORIAS.Activo], \r\n            T.A_Liquidar AS [AL");
            eSqlBuilder.Append("L_SKU_INFO_CON_CATEGORIAS.A_Liquidar], \r\n            T.TAG_ON AS [ALL_SKU_INFO_C");
            eSqlBuilder.Append("ON_CATEGORIAS.TAG_ON], \r\n            T.Importado AS [ALL_SKU_INFO_CON_CATEGORIAS");
            eSqlBuilder.Append(".Importado], \r\n            T.Saldo_Nivel_Producto AS [ALL_SKU_INFO_CON_CATEGORIA");
            eSqlBuilder.Append("S.Saldo_Nivel_Producto], \r\n            T.ID_PROVEEDOR AS [ALL_SKU_INFO_CON_CATEG");
            eSqlBuilder.Append("ORIAS.ID_PROVEEDOR], \r\n            T.Fecha_Inicio_Venta AS [ALL_SKU_INFO_CON_CAT");
            eSqlBuilder.Append("EGORIAS.Fecha_Inicio_Venta], \r\n            T.ID_COSTO_SKU AS [ALL_SKU_INFO_CON_C");
            // The rows come from MileLioModelStoreContainer.ALL_SKU_INFO_CON_CATEGORIAS, the store
            // side of the mapping, and are shaped into the conceptual type above. That
            // store-to-conceptual direction is what makes this text a query view.
            eSqlBuilder.Append("ATEGORIAS.ID_COSTO_SKU], \r\n            True AS _from0\r\n        FROM MileLioModel");
            // There is no WHERE or join, so every store row yields exactly one entity and none is
            // filtered out; an empty store view yields an empty set.
            eSqlBuilder.Append("StoreContainer.ALL_SKU_INFO_CON_CATEGORIAS AS T\r\n    ) AS T1");
            
            // The key names, as container.set, the extent this text serves. MileLioEntities is the
            // conceptual container, so this query materialises that entity set. ToString runs only
            // after every Append, so the pair holds the finished query.
            return new KeyValuePair<string, string>("MileLioEntities.ALL_SKU_INFO_CON_CATEGORIAS", eSqlBuilder.ToString());
        }

        /// <summary>
        /// Update view of the store VW_Movimientos_Caja from the conceptual set of the same name; properties
        /// Tipo_Mov_Caja_Codigo/Nombre/Signo and Batch_ID feed columns Timpo_Mov_Caja_* and Bach_ID.
        /// </summary>
        private KeyValuePair<String, String> GetView501()
        {
            // The capacity of 4309 follows the same rule as in GetView500: it is a starting buffer
            // that grows if the text gets longer.
            StringBuilder eSqlBuilder = new StringBuilder(4309);
            
            // Here the constructor builds MileLioModel.Store.VW_Movimientos_Caja, a store-model
            // row type, from conceptual data. That is the reverse of GetView500 and is the
            // direction used when changes are written back. The arguments again bind by position,
            // here to the store type's columns.
            eSqlBuilder.Append("\r\n    SELECT VALUE -- Constructing VW_Movimientos_Caja\r\n        [MileLioModel.St");
            eSqlBuilder.Append("ore.VW_Movimientos_Caja](T1.[VW_Movimientos_Caja.ID_Caja], T1.[VW_Movimientos_Ca");
            eSqlBuilder.Append("ja.ID_Tipo_Movimiento_Caja], T1.[VW_Movimientos_Caja.Descripcion], T1.[VW_Movimi");
            eSqlBuilder.Append("entos_Caja.Fecha_Hora], T1.[VW_Movimientos_Caja.Monto], T1.[VW_Movimientos_Caja.");
            eSqlBuilder.Append("ID_Tipo_Medio_Pago], T1.[VW_Movimientos_Caja.ID_Moneda], T1.[VW_Movimientos_Caja");
            // Timpo_Mov_Caja_Codigo, _Nombre and _Signo are store column names taken as they
            // stand. They receive the conceptual Tipo_Mov_Caja_* values through the aliases built
            // below, so each spelling must match on both sides.
            eSqlBuilder.Append(".ID_Documento], T1.[VW_Movimientos_Caja.Timpo_Mov_Caja_Codigo], T1.[VW_Movimient");
            eSqlBuilder.Append("os_Caja.Timpo_Mov_Caja_Nombre], T1.[VW_Movimientos_Caja.Timpo_Mov_Caja_Signo], T");
            eSqlBuilder.Append("1.[VW_Movimientos_Caja.Documento_Serie], T1.[VW_Movimientos_Caja.Documento_Numer");
            eSqlBuilder.Append("o], T1.[VW_Movimientos_Caja.Manual], T1.[VW_Movimientos_Caja.Tipo_Medio_Pago_Med");
            eSqlBuilder.Append("io_Pago], T1.[VW_Movimientos_Caja.Tipo_Medio_Pago_Nombre], T1.[VW_Movimientos_Ca");
            eSqlBuilder.Append("ja.Moneda], T1.[VW_Movimientos_Caja.Moneda_Simbolo], T1.[VW_Movimientos_Caja.Tip");
            eSqlBuilder.Append("o_Documento_Nombre], T1.[VW_Movimientos_Caja.Tipo_Documento_Prefijo], T1.[VW_Mov");
            eSqlBuilder.Append("imientos_Caja.ID_Movimiento_Caja], T1.[VW_Movimientos_Caja.Cotizacion], T1.[VW_M");
            eSqlBuilder.Append("ovimientos_Caja.Extornado], T1.[VW_Movimientos_Caja.Serie_Pre_Imp], T1.[VW_Movim");
            eSqlBuilder.Append("ientos_Caja.Numero_Pre_Imp], T1.[VW_Movimientos_Caja.Tipo_Documento_Manual], T1.");
            eSqlBuilder.Append("[VW_Movimientos_Caja.ID_Arqueo_Apertura], T1.[VW_Movimientos_Caja.ID_Plan_Pagos]");
            eSqlBuilder.Append(", T1.[VW_Movimientos_Caja.ID_Tipo_Documento_Vale], T1.[VW_Movimientos_Caja.Plan_");
            // Bach_ID is filled from the conceptual property Batch_ID through the alias further
            // down. Together with the three Timpo_ columns, these are the only places in this view
            // where the conceptual and store names differ.
            eSqlBuilder.Append("Pagos_Nombre], T1.[VW_Movimientos_Caja.Bach_ID], T1.[VW_Movimientos_Caja.Nro_Com");
            eSqlBuilder.Append("probante], T1.[VW_Movimientos_Caja.ID_Factura_Medio_Pago], T1.[VW_Movimientos_Ca");
            // The list ends with UsuarioCreacion, and FROM opens T1. The inner SELECT must produce
            // an alias for every argument named above; its own order does not matter, because the
            // references are by alias.
            eSqlBuilder.Append("ja.Tarjeta_Credito], T1.[VW_Movimientos_Caja.UsuarioCreacion])\r\n    FROM (\r\n    ");
            // Columns are read from T, the conceptual entity, and aliased as
            // [VW_Movimientos_Caja.Name] so the outer constructor can address them. For example,
            // T.Monto becomes T1.[VW_Movimientos_Caja.Monto], the fifth constructor argument.
            eSqlBuilder.Append("    SELECT \r\n            T.ID_Caja AS [VW_Movimientos_Caja.ID_Caja], \r\n         ");
            eSqlBuilder.Append("   T.ID_Tipo_Movimiento_Caja AS [VW_Movimientos_Caja.ID_Tipo_Movimiento_Caja], \r");
            eSqlBuilder.Append("\n            T.Descripcion AS [VW_Movimientos_Caja.Descripcion], \r\n            T");
            eSqlBuilder.Append(".Fecha_Hora AS [VW_Movimientos_Caja.Fecha_Hora], \r\n            T.Monto AS [VW_Mo");
            eSqlBuilder.Append("vimientos_Caja.Monto], \r\n            T.ID_Tipo_Medio_Pago AS [VW_Movimientos_Caj");
            eSqlBuilder.Append("a.ID_Tipo_Medio_Pago], \r\n            T.ID_Moneda AS [VW_Movimientos_Caja.ID_Mone");
            eSqlBuilder.Append("da], \r\n            T.ID_Documento AS [VW_Movimientos_Caja.ID_Documento], \r\n     ");
            // Three renames follow in a row: T.Tipo_Mov_Caja_Codigo, _Nombre and _Signo are
            // exposed under the Timpo_ names that the store type uses. Changing one of these
            // aliases needs the same change in the constructor list.
            eSqlBuilder.Append("       T.Tipo_Mov_Caja_Codigo AS [VW_Movimientos_Caja.Timpo_Mov_Caja_Codigo], \r\n");
            eSqlBuilder.Append("            T.Tipo_Mov_Caja_Nombre AS [VW_Movimientos_Caja.Timpo_Mov_Caja_Nombre");
            eSqlBuilder.Append("], \r\n            T.Tipo_Mov_Caja_Signo AS [VW_Movimientos_Caja.Timpo_Mov_Caja_Si");
            eSqlBuilder.Append("gno], \r\n            T.Documento_Serie AS [VW_Movimientos_Caja.Documento_Serie], ");
            eSqlBuilder.Append("\r\n            T.Documento_Numero AS [VW_Movimientos_Caja.Documento_Numero], \r\n  ");
            eSqlBuilder.Append("          T.Manual AS [VW_Movimientos_Caja.Manual], \r\n            T.Tipo_Medio_P");
            eSqlBuilder.Append("ago_Medio_Pago AS [VW_Movimientos_Caja.Tipo_Medio_Pago_Medio_Pago], \r\n          ");
            eSqlBuilder.Append("  T.Tipo_Medio_Pago_Nombre AS [VW_Movimientos_Caja.Tipo_Medio_Pago_Nombre], \r\n  ");
            eSqlBuilder.Append("          T.Moneda AS [VW_Movimientos_Caja.Moneda], \r\n            T.Moneda_Simbo");
            eSqlBuilder.Append("lo AS [VW_Movimientos_Caja.Moneda_Simbolo], \r\n            T.Tipo_Documento_Nombr");
            eSqlBuilder.Append("e AS [VW_Movimientos_Caja.Tipo_Documento_Nombre], \r\n            T.Tipo_Documento");
            eSqlBuilder.Append("_Prefijo AS [VW_Movimientos_Caja.Tipo_Documento_Prefijo], \r\n            T.ID_Mov");
            eSqlBuilder.Append("imiento_Caja AS [VW_Movimientos_Caja.ID_Movimiento_Caja], \r\n            T.Cotiza");
            eSqlBuilder.Append("cion AS [VW_Movimientos_Caja.Cotizacion], \r\n            T.Extornado AS [VW_Movim");
            eSqlBuilder.Append("ientos_Caja.Extornado], \r\n            T.Serie_Pre_Imp AS [VW_Movimientos_Caja.Se");
            eSqlBuilder.Append("rie_Pre_Imp], \r\n            T.Numero_Pre_Imp AS [VW_Movimientos_Caja.Numero_Pre_");
            eSqlBuilder.Append("Imp], \r\n            T.Tipo_Documento_Manual AS [VW_Movimientos_Caja.Tipo_Documen");
            eSqlBuilder.Append("to_Manual], \r\n            T.ID_Arqueo_Apertura AS [VW_Movimientos_Caja.ID_Arqueo");
            eSqlBuilder.Append("_Apertura], \r\n            T.ID_Plan_Pagos AS [VW_Movimientos_Caja.ID_Plan_Pagos]");
            eSqlBuilder.Append(", \r\n            T.ID_Tipo_Documento_Vale AS [VW_Movimientos_Caja.ID_Tipo_Documen");
            eSqlBuilder.Append("to_Vale], \r\n            T.Plan_Pagos_Nombre AS [VW_Movimientos_Caja.Plan_Pagos_N");
            // Batch_ID on the entity becomes the alias Bach_ID, which the constructor passes into
            // the store column of that name.
            eSqlBuilder.Append("ombre], \r\n            T.Batch_ID AS [VW_Movimientos_Caja.Bach_ID], \r\n           ");
            eSqlBuilder.Append(" T.Nro_Comprobante AS [VW_Movimientos_Caja.Nro_Comprobante], \r\n            T.ID_");
            eSqlBuilder.Append("Factura_Medio_Pago AS [VW_Movimientos_Caja.ID_Factura_Medio_Pago], \r\n           ");
            eSqlBuilder.Append(" T.Tarjeta_Credito AS [VW_Movimientos_Caja.Tarjeta_Credito], \r\n            T.Usu");
            eSqlBuilder.Append("arioCreacion AS [VW_Movimientos_Caja.UsuarioCreacion], \r\n            True AS _fr");
            // The source is MileLioEntities.VW_Movimientos_Caja, the conceptual set, with no
            // filter, so each entity in the set produces one store row.
            eSqlBuilder.Append("om0\r\n        FROM MileLioEntities.VW_Movimientos_Caja AS T\r\n    ) AS T1");
            
            // The key names the store extent, MileLioModelStoreContainer.VW_Movimientos_Caja, the
            // opposite side from GetView500's key. The container prefix is what tells which side
            // of the mapping this text is for.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.VW_Movimientos_Caja", eSqlBuilder.ToString());
        }
    }
}
