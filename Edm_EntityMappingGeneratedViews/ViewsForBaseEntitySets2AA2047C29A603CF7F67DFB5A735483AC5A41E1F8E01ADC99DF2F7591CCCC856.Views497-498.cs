/*
 * Supplies two Entity SQL view definitions for the ALL_SKU_INFO entity set, one for each direction
 * of the mapping between the store schema and the conceptual model, as members of an Entity
 * Framework EntityViewContainer. Each private method builds its query text in a StringBuilder from
 * fixed fragments. It returns a pair whose key names the entity set the view produces and whose
 * value is the query that builds that set from the opposite side. GetView497 builds store rows
 * from the conceptual set MileLioEntities.ALL_SKU_INFO, and GetView498 builds conceptual entities
 * from the store set MileLioModelStoreContainer.ALL_SKU_INFO. The two methods share no state, so
 * their call order does not matter.
 */
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.Mapping;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Edm_EntityMappingGeneratedViews
{
    #region Views
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store set MileLioModelStoreContainer.ALL_SKU_INFO. An inner
        /// SELECT reads every entity of MileLioEntities.ALL_SKU_INFO and gives each property a
        /// bracketed alias, and the outer SELECT VALUE passes those aliases to the constructor of
        /// the store type MileLioModel.Store.ALL_SKU_INFO. The text is rebuilt on every call
        /// because nothing here caches it.
        /// </summary>
        private KeyValuePair<String, String> GetView497()
        {
            // The capacity is only a starting size. If the finished text is longer, the builder
            // grows, so a wrong number costs extra allocation but never changes the returned
            // query.
            StringBuilder eSqlBuilder = new StringBuilder(5364);
            
            // The "--" starts an Entity SQL comment that runs to the next line break. The embedded
            // \r\n is therefore needed, since removing it would comment out the constructor that
            // follows. SELECT VALUE yields one constructed object per row instead of a row of
            // columns.
            eSqlBuilder.Append("\r\n    SELECT VALUE -- Constructing ALL_SKU_INFO\r\n        [MileLioModel.Store.ALL_");
            // Fragments are joined with no separator and often split inside a name. For example,
            // "[MileLioModel.Store.ALL_" plus "SKU_INFO](" forms one bracketed type name. The
            // split points carry no meaning, so an edit must keep the joined text valid, not each
            // fragment on its own.
            eSqlBuilder.Append("SKU_INFO](T1.[ALL_SKU_INFO.ID_SKU_Empresa], T1.[ALL_SKU_INFO.ID_SKU], T1.[ALL_SK");
            eSqlBuilder.Append("U_INFO.Es_Saldo], T1.[ALL_SKU_INFO.Estado], T1.[ALL_SKU_INFO.ID_Producto_Empresa");
            eSqlBuilder.Append("], T1.[ALL_SKU_INFO.ID_Empresa], T1.[ALL_SKU_INFO.ID_Unidad_Stock], T1.[ALL_SKU_");
            eSqlBuilder.Append("INFO.ID_Unidad_Venta], T1.[ALL_SKU_INFO.ID_Calidad], T1.[ALL_SKU_INFO.ID_Lote], ");
            eSqlBuilder.Append("T1.[ALL_SKU_INFO.Borrado_SKU_EMPRESA], T1.[ALL_SKU_INFO.ID_Producto], T1.[ALL_SK");
            eSqlBuilder.Append("U_INFO.Codigo_Interno], T1.[ALL_SKU_INFO.Codigo_Origen], T1.[ALL_SKU_INFO.Descri");
            eSqlBuilder.Append("pcion], T1.[ALL_SKU_INFO.Descripcion_Abreviada], T1.[ALL_SKU_INFO.Descripcion_Or");
            eSqlBuilder.Append("igen], T1.[ALL_SKU_INFO.Descripcion_Completa], T1.[ALL_SKU_INFO.Nombre_Producto]");
            eSqlBuilder.Append(", T1.[ALL_SKU_INFO.Requiere_Talle], T1.[ALL_SKU_INFO.ID_Talleria_Producto], T1.[");
            eSqlBuilder.Append("ALL_SKU_INFO.ID_Temporada], T1.[ALL_SKU_INFO.Temporalidad], T1.[ALL_SKU_INFO.ID_");
            eSqlBuilder.Append("Tipo_Producto], T1.[ALL_SKU_INFO.ID_Unidad_Gestion], T1.[ALL_SKU_INFO.Unidad_Ges");
            eSqlBuilder.Append("tion_Codigo], T1.[ALL_SKU_INFO.Unidad_Gestion_Nombre], T1.[ALL_SKU_INFO.ID_Image");
            eSqlBuilder.Append("n_Principal], T1.[ALL_SKU_INFO.Borrado_Producto], T1.[ALL_SKU_INFO.CALIDAD_COD],");
            eSqlBuilder.Append(" T1.[ALL_SKU_INFO.Calidad_Nombre], T1.[ALL_SKU_INFO.TALLE_COD], T1.[ALL_SKU_INFO");
            eSqlBuilder.Append(".TALLE_VAL1], T1.[ALL_SKU_INFO.TALLE_VAL2], T1.[ALL_SKU_INFO.TALLE_VAL3], T1.[AL");
            eSqlBuilder.Append("L_SKU_INFO.TALLE_Orden], T1.[ALL_SKU_INFO.ID_Talle], T1.[ALL_SKU_INFO.Codigo_Bar");
            eSqlBuilder.Append("ras], T1.[ALL_SKU_INFO.ID_Codigo_Barra], T1.[ALL_SKU_INFO.COD_BARRA_ES_INTERNO],");
            eSqlBuilder.Append(" T1.[ALL_SKU_INFO.TEMPORADA_COD], T1.[ALL_SKU_INFO.TEMPORADA_NOMBRE], T1.[ALL_SK");
            eSqlBuilder.Append("U_INFO.ID_Impuesto], T1.[ALL_SKU_INFO.Impuesto_Tasa], T1.[ALL_SKU_INFO.Impuesto_");
            eSqlBuilder.Append("Nombre], T1.[ALL_SKU_INFO.Activo], T1.[ALL_SKU_INFO.A_Liquidar], T1.[ALL_SKU_INF");
            eSqlBuilder.Append("O.TAG_ON], T1.[ALL_SKU_INFO.Importado], T1.[ALL_SKU_INFO.Saldo_Nivel_Producto], ");
            eSqlBuilder.Append("T1.[ALL_SKU_INFO.ID_PROVEEDOR], T1.[ALL_SKU_INFO.Fecha_Inicio_Venta], T1.[ALL_SK");
            // The closing parenthesis after ID_COSTO_SKU ends the constructor's argument list.
            // FROM then opens a derived table, aliased T1 at the end of the query, whose columns
            // feed those arguments.
            eSqlBuilder.Append("U_INFO.ID_COSTO_SKU])\r\n    FROM (\r\n        SELECT \r\n            T.ID_SKU_Empresa");
            // Because of the brackets, the dot in [ALL_SKU_INFO.ID_SKU_Empresa] is part of a
            // single identifier and not a member access. The outer constructor refers to exactly
            // this text as T1.[ALL_SKU_INFO.ID_SKU_Empresa], so renaming an alias on only one side
            // breaks the query.
            eSqlBuilder.Append(" AS [ALL_SKU_INFO.ID_SKU_Empresa], \r\n            T.ID_SKU AS [ALL_SKU_INFO.ID_SK");
            eSqlBuilder.Append("U], \r\n            T.Es_Saldo AS [ALL_SKU_INFO.Es_Saldo], \r\n            T.Estado ");
            eSqlBuilder.Append("AS [ALL_SKU_INFO.Estado], \r\n            T.ID_Producto_Empresa AS [ALL_SKU_INFO.I");
            eSqlBuilder.Append("D_Producto_Empresa], \r\n            T.ID_Empresa AS [ALL_SKU_INFO.ID_Empresa], \r\n");
            eSqlBuilder.Append("            T.ID_Unidad_Stock AS [ALL_SKU_INFO.ID_Unidad_Stock], \r\n            T");
            eSqlBuilder.Append(".ID_Unidad_Venta AS [ALL_SKU_INFO.ID_Unidad_Venta], \r\n            T.ID_Calidad A");
            eSqlBuilder.Append("S [ALL_SKU_INFO.ID_Calidad], \r\n            T.ID_Lote AS [ALL_SKU_INFO.ID_Lote], ");
            eSqlBuilder.Append("\r\n            T.Borrado_SKU_EMPRESA AS [ALL_SKU_INFO.Borrado_SKU_EMPRESA], \r\n   ");
            eSqlBuilder.Append("         T.ID_Producto AS [ALL_SKU_INFO.ID_Producto], \r\n            T.Codigo_Int");
            eSqlBuilder.Append("erno AS [ALL_SKU_INFO.Codigo_Interno], \r\n            T.Codigo_Origen AS [ALL_SKU");
            eSqlBuilder.Append("_INFO.Codigo_Origen], \r\n            T.Descripcion AS [ALL_SKU_INFO.Descripcion],");
            eSqlBuilder.Append(" \r\n            T.Descripcion_Abreviada AS [ALL_SKU_INFO.Descripcion_Abreviada], ");
            eSqlBuilder.Append("\r\n            T.Descripcion_Origen AS [ALL_SKU_INFO.Descripcion_Origen], \r\n     ");
            eSqlBuilder.Append("       T.Descripcion_Completa AS [ALL_SKU_INFO.Descripcion_Completa], \r\n        ");
            eSqlBuilder.Append("    T.Nombre_Producto AS [ALL_SKU_INFO.Nombre_Producto], \r\n            T.Requier");
            eSqlBuilder.Append("e_Talle AS [ALL_SKU_INFO.Requiere_Talle], \r\n            T.ID_Talleria_Producto A");
            eSqlBuilder.Append("S [ALL_SKU_INFO.ID_Talleria_Producto], \r\n            T.ID_Temporada AS [ALL_SKU_");
            // This is the one column whose names differ between the two sides. The conceptual
            // property tTemporalidad is exposed under the store-side name Temporalidad, and
            // GetView498 maps it back the other way.
            eSqlBuilder.Append("INFO.ID_Temporada], \r\n            T.tTemporalidad AS [ALL_SKU_INFO.Temporalidad]");
            eSqlBuilder.Append(", \r\n            T.ID_Tipo_Producto AS [ALL_SKU_INFO.ID_Tipo_Producto], \r\n       ");
            eSqlBuilder.Append("     T.ID_Unidad_Gestion AS [ALL_SKU_INFO.ID_Unidad_Gestion], \r\n            T.Un");
            eSqlBuilder.Append("idad_Gestion_Codigo AS [ALL_SKU_INFO.Unidad_Gestion_Codigo], \r\n            T.Uni");
            eSqlBuilder.Append("dad_Gestion_Nombre AS [ALL_SKU_INFO.Unidad_Gestion_Nombre], \r\n            T.ID_I");
            eSqlBuilder.Append("magen_Principal AS [ALL_SKU_INFO.ID_Imagen_Principal], \r\n            T.Borrado_P");
            eSqlBuilder.Append("roducto AS [ALL_SKU_INFO.Borrado_Producto], \r\n            T.CALIDAD_COD AS [ALL_");
            eSqlBuilder.Append("SKU_INFO.CALIDAD_COD], \r\n            T.Calidad_Nombre AS [ALL_SKU_INFO.Calidad_N");
            eSqlBuilder.Append("ombre], \r\n            T.TALLE_COD AS [ALL_SKU_INFO.TALLE_COD], \r\n            T.T");
            eSqlBuilder.Append("ALLE_VAL1 AS [ALL_SKU_INFO.TALLE_VAL1], \r\n            T.TALLE_VAL2 AS [ALL_SKU_I");
            eSqlBuilder.Append("NFO.TALLE_VAL2], \r\n            T.TALLE_VAL3 AS [ALL_SKU_INFO.TALLE_VAL3], \r\n    ");
            eSqlBuilder.Append("        T.TALLE_Orden AS [ALL_SKU_INFO.TALLE_Orden], \r\n            T.ID_Talle AS");
            eSqlBuilder.Append(" [ALL_SKU_INFO.ID_Talle], \r\n            T.Codigo_Barras AS [ALL_SKU_INFO.Codigo_");
            eSqlBuilder.Append("Barras], \r\n            T.ID_Codigo_Barra AS [ALL_SKU_INFO.ID_Codigo_Barra], \r\n  ");
            eSqlBuilder.Append("          T.COD_BARRA_ES_INTERNO AS [ALL_SKU_INFO.COD_BARRA_ES_INTERNO], \r\n     ");
            eSqlBuilder.Append("       T.TEMPORADA_COD AS [ALL_SKU_INFO.TEMPORADA_COD], \r\n            T.TEMPORAD");
            eSqlBuilder.Append("A_NOMBRE AS [ALL_SKU_INFO.TEMPORADA_NOMBRE], \r\n            T.ID_Impuesto AS [ALL");
            eSqlBuilder.Append("_SKU_INFO.ID_Impuesto], \r\n            T.Impuesto_Tasa AS [ALL_SKU_INFO.Impuesto_");
            eSqlBuilder.Append("Tasa], \r\n            T.Impuesto_Nombre AS [ALL_SKU_INFO.Impuesto_Nombre], \r\n    ");
            eSqlBuilder.Append("        T.Activo AS [ALL_SKU_INFO.Activo], \r\n            T.A_Liquidar AS [ALL_SK");
            eSqlBuilder.Append("U_INFO.A_Liquidar], \r\n            T.TAG_ON AS [ALL_SKU_INFO.TAG_ON], \r\n         ");
            eSqlBuilder.Append("   T.Importado AS [ALL_SKU_INFO.Importado], \r\n            T.Saldo_Nivel_Producto");
            eSqlBuilder.Append(" AS [ALL_SKU_INFO.Saldo_Nivel_Producto], \r\n            T.ID_PROVEEDOR AS [ALL_SK");
            eSqlBuilder.Append("U_INFO.ID_PROVEEDOR], \r\n            T.Fecha_Inicio_Venta AS [ALL_SKU_INFO.Fecha_");
            eSqlBuilder.Append("Inicio_Venta], \r\n            T.ID_COSTO_SKU AS [ALL_SKU_INFO.ID_COSTO_SKU], \r\n  ");
            // The source is the conceptual set MileLioEntities.ALL_SKU_INFO, aliased T. There is
            // no WHERE clause, so each entity in the set yields exactly one store row.
            eSqlBuilder.Append("          True AS _from0\r\n        FROM MileLioEntities.ALL_SKU_INFO AS T\r\n    ) A");
            eSqlBuilder.Append("S T1");
            
            // The key is the store set this view defines, and the value is the complete query
            // text. The FROM source above is the set that GetView498 uses as its key.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.ALL_SKU_INFO", eSqlBuilder.ToString());
        }

        /// <summary>
        /// Builds the reverse view for the conceptual set MileLioEntities.ALL_SKU_INFO. It has the
        /// same two-level shape as GetView497: the inner SELECT aliases each store column of
        /// MileLioModelStoreContainer.ALL_SKU_INFO, and the outer SELECT VALUE feeds the aliases to
        /// the conceptual type's constructor.
        /// </summary>
        private KeyValuePair<String, String> GetView498()
        {
            // The capacity is again only an initial size hint. It differs from GetView497 only
            // because this query text has a slightly different length.
            StringBuilder eSqlBuilder = new StringBuilder(5370);
            
            // The constructed type is MileLioModel.ALL_SKU_INFO, with no Store segment, which
            // makes it the conceptual entity type and not the store type built in GetView497.
            eSqlBuilder.Append("\r\n    SELECT VALUE -- Constructing ALL_SKU_INFO\r\n        [MileLioModel.ALL_SKU_IN");
            eSqlBuilder.Append("FO](T1.[ALL_SKU_INFO.ID_SKU_Empresa], T1.[ALL_SKU_INFO.ID_SKU], T1.[ALL_SKU_INFO");
            eSqlBuilder.Append(".Es_Saldo], T1.[ALL_SKU_INFO.Estado], T1.[ALL_SKU_INFO.ID_Producto_Empresa], T1.");
            eSqlBuilder.Append("[ALL_SKU_INFO.ID_Empresa], T1.[ALL_SKU_INFO.ID_Unidad_Stock], T1.[ALL_SKU_INFO.I");
            eSqlBuilder.Append("D_Unidad_Venta], T1.[ALL_SKU_INFO.ID_Calidad], T1.[ALL_SKU_INFO.ID_Lote], T1.[AL");
            eSqlBuilder.Append("L_SKU_INFO.Borrado_SKU_EMPRESA], T1.[ALL_SKU_INFO.ID_Producto], T1.[ALL_SKU_INFO");
            eSqlBuilder.Append(".Codigo_Interno], T1.[ALL_SKU_INFO.Codigo_Origen], T1.[ALL_SKU_INFO.Descripcion]");
            // The argument order here differs from GetView497. For example, Descripcion_Abreviada
            // sits right after Descripcion there but comes near the end of this list. Entity SQL
            // constructor arguments are positional and follow the property order of the type being
            // built, so copying one method's order into the other would put values into the wrong
            // properties.
            eSqlBuilder.Append(", T1.[ALL_SKU_INFO.Descripcion_Origen], T1.[ALL_SKU_INFO.Descripcion_Completa], ");
            eSqlBuilder.Append("T1.[ALL_SKU_INFO.Nombre_Producto], T1.[ALL_SKU_INFO.Requiere_Talle], T1.[ALL_SKU");
            eSqlBuilder.Append("_INFO.ID_Talleria_Producto], T1.[ALL_SKU_INFO.ID_Temporada], T1.[ALL_SKU_INFO.ID");
            eSqlBuilder.Append("_Tipo_Producto], T1.[ALL_SKU_INFO.ID_Unidad_Gestion], T1.[ALL_SKU_INFO.ID_Imagen");
            eSqlBuilder.Append("_Principal], T1.[ALL_SKU_INFO.Borrado_Producto], T1.[ALL_SKU_INFO.CALIDAD_COD], ");
            eSqlBuilder.Append("T1.[ALL_SKU_INFO.TALLE_COD], T1.[ALL_SKU_INFO.TALLE_VAL1], T1.[ALL_SKU_INFO.TALL");
            eSqlBuilder.Append("E_VAL2], T1.[ALL_SKU_INFO.TALLE_VAL3], T1.[ALL_SKU_INFO.ID_Talle], T1.[ALL_SKU_I");
            eSqlBuilder.Append("NFO.Codigo_Barras], T1.[ALL_SKU_INFO.COD_BARRA_ES_INTERNO], T1.[ALL_SKU_INFO.TEM");
            eSqlBuilder.Append("PORADA_COD], T1.[ALL_SKU_INFO.TEMPORADA_NOMBRE], T1.[ALL_SKU_INFO.Calidad_Nombre");
            eSqlBuilder.Append("], T1.[ALL_SKU_INFO.ID_Impuesto], T1.[ALL_SKU_INFO.Impuesto_Tasa], T1.[ALL_SKU_I");
            eSqlBuilder.Append("NFO.Impuesto_Nombre], T1.[ALL_SKU_INFO.Activo], T1.[ALL_SKU_INFO.ID_Codigo_Barra");
            eSqlBuilder.Append("], T1.[ALL_SKU_INFO.A_Liquidar], T1.[ALL_SKU_INFO.Saldo_Nivel_Producto], T1.[ALL");
            eSqlBuilder.Append("_SKU_INFO.Unidad_Gestion_Codigo], T1.[ALL_SKU_INFO.Unidad_Gestion_Nombre], T1.[A");
            eSqlBuilder.Append("LL_SKU_INFO.Descripcion_Abreviada], T1.[ALL_SKU_INFO.TAG_ON], T1.[ALL_SKU_INFO.I");
            // The argument T1.[ALL_SKU_INFO.tTemporalidad] is filled from the store column
            // Temporalidad through the alias in the inner SELECT. This reverses the renaming done
            // in GetView497.
            eSqlBuilder.Append("mportado], T1.[ALL_SKU_INFO.TALLE_Orden], T1.[ALL_SKU_INFO.tTemporalidad], T1.[A");
            eSqlBuilder.Append("LL_SKU_INFO.ID_PROVEEDOR], T1.[ALL_SKU_INFO.ID_COSTO_SKU], T1.[ALL_SKU_INFO.Fech");
            // This is the same derived-table pattern as GetView497. Each store column is aliased
            // with a dotted, bracketed name that the outer constructor refers to exactly.
            eSqlBuilder.Append("a_Inicio_Venta])\r\n    FROM (\r\n        SELECT \r\n            T.ID_SKU_Empresa AS [");
            eSqlBuilder.Append("ALL_SKU_INFO.ID_SKU_Empresa], \r\n            T.ID_SKU AS [ALL_SKU_INFO.ID_SKU], \r");
            eSqlBuilder.Append("\n            T.Es_Saldo AS [ALL_SKU_INFO.Es_Saldo], \r\n            T.Estado AS [A");
            eSqlBuilder.Append("LL_SKU_INFO.Estado], \r\n            T.ID_Producto_Empresa AS [ALL_SKU_INFO.ID_Pro");
            eSqlBuilder.Append("ducto_Empresa], \r\n            T.ID_Empresa AS [ALL_SKU_INFO.ID_Empresa], \r\n     ");
            eSqlBuilder.Append("       T.ID_Unidad_Stock AS [ALL_SKU_INFO.ID_Unidad_Stock], \r\n            T.ID_U");
            eSqlBuilder.Append("nidad_Venta AS [ALL_SKU_INFO.ID_Unidad_Venta], \r\n            T.ID_Calidad AS [AL");
            eSqlBuilder.Append("L_SKU_INFO.ID_Calidad], \r\n            T.ID_Lote AS [ALL_SKU_INFO.ID_Lote], \r\n   ");
            eSqlBuilder.Append("         T.Borrado_SKU_EMPRESA AS [ALL_SKU_INFO.Borrado_SKU_EMPRESA], \r\n        ");
            eSqlBuilder.Append("    T.ID_Producto AS [ALL_SKU_INFO.ID_Producto], \r\n            T.Codigo_Interno ");
            eSqlBuilder.Append("AS [ALL_SKU_INFO.Codigo_Interno], \r\n            T.Codigo_Origen AS [ALL_SKU_INFO");
            eSqlBuilder.Append(".Codigo_Origen], \r\n            T.Descripcion AS [ALL_SKU_INFO.Descripcion], \r\n  ");
            eSqlBuilder.Append("          T.Descripcion_Origen AS [ALL_SKU_INFO.Descripcion_Origen], \r\n         ");
            eSqlBuilder.Append("   T.Descripcion_Completa AS [ALL_SKU_INFO.Descripcion_Completa], \r\n            ");
            eSqlBuilder.Append("T.Nombre_Producto AS [ALL_SKU_INFO.Nombre_Producto], \r\n            T.Requiere_Ta");
            eSqlBuilder.Append("lle AS [ALL_SKU_INFO.Requiere_Talle], \r\n            T.ID_Talleria_Producto AS [A");
            eSqlBuilder.Append("LL_SKU_INFO.ID_Talleria_Producto], \r\n            T.ID_Temporada AS [ALL_SKU_INFO");
            eSqlBuilder.Append(".ID_Temporada], \r\n            T.ID_Tipo_Producto AS [ALL_SKU_INFO.ID_Tipo_Produc");
            eSqlBuilder.Append("to], \r\n            T.ID_Unidad_Gestion AS [ALL_SKU_INFO.ID_Unidad_Gestion], \r\n  ");
            eSqlBuilder.Append("          T.ID_Imagen_Principal AS [ALL_SKU_INFO.ID_Imagen_Principal], \r\n       ");
            eSqlBuilder.Append("     T.Borrado_Producto AS [ALL_SKU_INFO.Borrado_Producto], \r\n            T.CALI");
            eSqlBuilder.Append("DAD_COD AS [ALL_SKU_INFO.CALIDAD_COD], \r\n            T.TALLE_COD AS [ALL_SKU_INF");
            eSqlBuilder.Append("O.TALLE_COD], \r\n            T.TALLE_VAL1 AS [ALL_SKU_INFO.TALLE_VAL1], \r\n       ");
            eSqlBuilder.Append("     T.TALLE_VAL2 AS [ALL_SKU_INFO.TALLE_VAL2], \r\n            T.TALLE_VAL3 AS [A");
            eSqlBuilder.Append("LL_SKU_INFO.TALLE_VAL3], \r\n            T.ID_Talle AS [ALL_SKU_INFO.ID_Talle], \r\n");
            eSqlBuilder.Append("            T.Codigo_Barras AS [ALL_SKU_INFO.Codigo_Barras], \r\n            T.COD");
            eSqlBuilder.Append("_BARRA_ES_INTERNO AS [ALL_SKU_INFO.COD_BARRA_ES_INTERNO], \r\n            T.TEMPOR");
            eSqlBuilder.Append("ADA_COD AS [ALL_SKU_INFO.TEMPORADA_COD], \r\n            T.TEMPORADA_NOMBRE AS [AL");
            eSqlBuilder.Append("L_SKU_INFO.TEMPORADA_NOMBRE], \r\n            T.Calidad_Nombre AS [ALL_SKU_INFO.Ca");
            eSqlBuilder.Append("lidad_Nombre], \r\n            T.ID_Impuesto AS [ALL_SKU_INFO.ID_Impuesto], \r\n    ");
            eSqlBuilder.Append("        T.Impuesto_Tasa AS [ALL_SKU_INFO.Impuesto_Tasa], \r\n            T.Impuest");
            eSqlBuilder.Append("o_Nombre AS [ALL_SKU_INFO.Impuesto_Nombre], \r\n            T.Activo AS [ALL_SKU_I");
            eSqlBuilder.Append("NFO.Activo], \r\n            T.ID_Codigo_Barra AS [ALL_SKU_INFO.ID_Codigo_Barra], ");
            eSqlBuilder.Append("\r\n            T.A_Liquidar AS [ALL_SKU_INFO.A_Liquidar], \r\n            T.Saldo_N");
            eSqlBuilder.Append("ivel_Producto AS [ALL_SKU_INFO.Saldo_Nivel_Producto], \r\n            T.Unidad_Ges");
            eSqlBuilder.Append("tion_Codigo AS [ALL_SKU_INFO.Unidad_Gestion_Codigo], \r\n            T.Unidad_Gest");
            eSqlBuilder.Append("ion_Nombre AS [ALL_SKU_INFO.Unidad_Gestion_Nombre], \r\n            T.Descripcion_");
            eSqlBuilder.Append("Abreviada AS [ALL_SKU_INFO.Descripcion_Abreviada], \r\n            T.TAG_ON AS [AL");
            eSqlBuilder.Append("L_SKU_INFO.TAG_ON], \r\n            T.Importado AS [ALL_SKU_INFO.Importado], \r\n   ");
            eSqlBuilder.Append("         T.TALLE_Orden AS [ALL_SKU_INFO.TALLE_Orden], \r\n            T.Temporalid");
            // The store column Temporalidad is given the conceptual name as its alias,
            // [ALL_SKU_INFO.tTemporalidad]. That lets the outer constructor pick it up under the
            // name it expects.
            eSqlBuilder.Append("ad AS [ALL_SKU_INFO.tTemporalidad], \r\n            T.ID_PROVEEDOR AS [ALL_SKU_INF");
            eSqlBuilder.Append("O.ID_PROVEEDOR], \r\n            T.ID_COSTO_SKU AS [ALL_SKU_INFO.ID_COSTO_SKU], \r\n");
            eSqlBuilder.Append("            T.Fecha_Inicio_Venta AS [ALL_SKU_INFO.Fecha_Inicio_Venta], \r\n       ");
            // The source is the store set MileLioModelStoreContainer.ALL_SKU_INFO, aliased T.
            // There is no filter, so each store row becomes one conceptual entity.
            eSqlBuilder.Append("     True AS _from0\r\n        FROM MileLioModelStoreContainer.ALL_SKU_INFO AS T\r\n ");
            // This fragment closes the derived table and names it T1, the alias that every
            // constructor argument above uses. Dropping or renaming it would leave all of those
            // references unresolved.
            eSqlBuilder.Append("   ) AS T1");
            
            // The key is the conceptual set this view defines. The two methods swap keys and
            // sources: each one's key is the set the other reads from.
            return new KeyValuePair<string, string>("MileLioEntities.ALL_SKU_INFO", eSqlBuilder.ToString());
        }
    }

    #endregion
}
