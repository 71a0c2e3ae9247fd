/*
 * Supplies ready-made mapping views, one per store table, for the MileLioModelStoreContainer. Each
 * GetViewNN method returns a pair: the key names the store entity set, and the value is an Entity
 * SQL query that rebuilds that table's rows from a conceptual entity set in MileLioEntities. Every
 * query has the same two levels. An inner SELECT reads the conceptual set under the alias T and
 * renames each property to a bracketed store-column alias. An outer SELECT VALUE passes those
 * aliases, in order, to the store type's constructor. The methods share no state and can be called
 * in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;

    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the barcode table. It reads CodigoBarraSet and yields
        /// MileLioModel.Store.Codigo_Barra rows: the barcode text, an internal flag, the SKU and
        /// supplier references, the audit columns and the six Dato slots.
        /// </summary>
        private KeyValuePair<string, string> GetView21()
        {
            // Names like [Codigo_Barra.ID_Codigo_Barra] are single quoted identifiers that contain
            // a dot, not member access. The inner query creates each one as an alias, for example
            // T.IDCodigoBarra AS [Codigo_Barra.ID_Codigo_Barra], and the outer query reads it back
            // as T1.[...]. Alias spellings in the two parts must match character for character.
            // The + pieces join into one constant string, so the split points inside words have no
            // effect on the query.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Codigo_Barra", "\r\n    SELECT VALUE -- Constructing Codigo_Barra\r\n        [MileLioModel.Store" +
                    ".Codigo_Barra](T1.[Codigo_Barra.ID_Codigo_Barra], T1.[Codigo_Barra.Codigo_Barras" +
                    "], T1.[Codigo_Barra.Es_Interno], T1.[Codigo_Barra.ID_SKU_Empresa], T1.[Codigo_Ba" +
                    "rra.ID_Proveedor], T1.[Codigo_Barra.Usr_Creacion], T1.[Codigo_Barra.Fecha_Creaci" +
                    "on], T1.[Codigo_Barra.Usr_Modificacion], T1.[Codigo_Barra.Fecha_Modificacion], T1" +
                    ".[Codigo_Barra.Row_Version], T1.[Codigo_Barra.Dato1], T1.[Codigo_Barra.Dato2], T1" +
                    ".[Codigo_Barra.Dato3], T1.[Codigo_Barra.Dato4], T1.[Codigo_Barra.Dato5], T1.[Codi" +
                    "go_Barra.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDCodigoBarra AS" +
                    " [Codigo_Barra.ID_Codigo_Barra], \r\n            T.CodigoBarras AS [Codigo_Barra.C" +
                    "odigo_Barras], \r\n            T.EsInterno AS [Codigo_Barra.Es_Interno], \r\n        " +
                    "    T.IDSKUEmpresa AS [Codigo_Barra.ID_SKU_Empresa], \r\n            T.IDProveedor " +
                    "AS [Codigo_Barra.ID_Proveedor], \r\n            T.UsrCreacion AS [Codigo_Barra.Usr" +
                    "_Creacion], \r\n            T.FechaCreacion AS [Codigo_Barra.Fecha_Creacion], \r\n   " +
                    "         T.UsrModificacion AS [Codigo_Barra.Usr_Modificacion], \r\n            T.Fe" +
                    "chaModificacion AS [Codigo_Barra.Fecha_Modificacion], \r\n            T.RowVersion " +
                    "AS [Codigo_Barra.Row_Version], \r\n            T.Dato1 AS [Codigo_Barra.Dato1], \r\n" +
                    "            T.Dato2 AS [Codigo_Barra.Dato2], \r\n            T.Dato3 AS [Codigo_Bar" +
                    "ra.Dato3], \r\n            T.Dato4 AS [Codigo_Barra.Dato4], \r\n            T.Dato5 AS" +
                    " [Codigo_Barra.Dato5], \r\n            T.Dato6 AS [Codigo_Barra.Dato6], \r\n            " +
                    "True AS _from0\r\n        FROM MileLioEntities.CodigoBarraSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the barcode layout header table from ConfiguracionCodBarrasSet. Each
        /// row carries a management-unit reference, a company reference, one flag column, the audit
        /// columns and Dato1 to Dato6.
        /// </summary>
        private KeyValuePair<string, string> GetView22()
        {
            // The store column keeps the upper-case name IGNORAR_COD_CALIDAD_INICIAL, while the
            // conceptual property is IgnorarCodCalidadInicial. The inner SELECT is the only place
            // that links the two names. If either side is renamed, this alias must change with it.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Config_Cod_Barras", "\r\n    SELECT VALUE -- Constructing Config_Cod_Barras\r\n        [MileLioModel.Store.C" +
                    "onfig_Cod_Barras](T1.[Config_Cod_Barras.ID_Config_Cod_Barras], T1.[Config_Cod_Bar" +
                    "ras.ID_Unidad_Gestion], T1.[Config_Cod_Barras.ID_Empresa], T1.[Config_Cod_Barras." +
                    "IGNORAR_COD_CALIDAD_INICIAL], T1.[Config_Cod_Barras.Usr_Creacion], T1.[Config_Cod" +
                    "_Barras.Fecha_Creacion], T1.[Config_Cod_Barras.Usr_Modificacion], T1.[Config_Cod_" +
                    "Barras.Fecha_Modificacion], T1.[Config_Cod_Barras.Row_Version], T1.[Config_Cod_Ba" +
                    "rras.Dato1], T1.[Config_Cod_Barras.Dato2], T1.[Config_Cod_Barras.Dato3], T1.[Confi" +
                    "g_Cod_Barras.Dato4], T1.[Config_Cod_Barras.Dato5], T1.[Config_Cod_Barras.Dato6])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.IDConfigCodBarras AS [Config_Cod_Bar" +
                    "ras.ID_Config_Cod_Barras], \r\n            T.IDUnidadGestion AS [Config_Cod_Barras" +
                    ".ID_Unidad_Gestion], \r\n            T.IDEmpresa AS [Config_Cod_Barras.ID_Empresa], \r" +
                    "\n            T.IgnorarCodCalidadInicial AS [Config_Cod_Barras.IGNORAR_COD_CALIDAD_" +
                    "INICIAL], \r\n            T.UsrCreacion AS [Config_Cod_Barras.Usr_Creacion], \r\n   " +
                    "         T.FechaCreacion AS [Config_Cod_Barras.Fecha_Creacion], \r\n            T.Usr" +
                    "Modificacion AS [Config_Cod_Barras.Usr_Modificacion], \r\n            T.FechaModifica" +
                    "cion AS [Config_Cod_Barras.Fecha_Modificacion], \r\n            T.RowVersion AS [Co" +
                    "nfig_Cod_Barras.Row_Version], \r\n            T.Dato1 AS [Config_Cod_Barras.Dato1], \r" +
                    "\n            T.Dato2 AS [Config_Cod_Barras.Dato2], \r\n            T.Dato3 AS [Confi" +
                    "g_Cod_Barras.Dato3], \r\n            T.Dato4 AS [Config_Cod_Barras.Dato4], \r\n      " +
                    "      T.Dato5 AS [Config_Cod_Barras.Dato5], \r\n            T.Dato6 AS [Config_Cod" +
                    "_Barras.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.ConfiguracionCodBarrasSet AS T\r\n    " +
                    ") AS T1");
        }
        /// <summary>
        /// Builds the view for the barcode layout item rows from ConfiguracionCodBarrasItemSet.
        /// Each row links back to its header through ID_Config_Cod_Barras and carries Posicion,
        /// Digitos_Desde, Digitos, an item type, a product category, a padding character and a
        /// padding type, plus the usual audit and Dato columns.
        /// </summary>
        private KeyValuePair<string, string> GetView23()
        {
            // 2483 is only the builder's starting capacity in characters. If the appended text is
            // longer, the builder grows, so this number affects allocation and never the returned
            // query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2483);
            // The appends build the outer constructor call first. Its arguments are positional, so
            // the T1 columns must keep the store type's property order. Swapping two of them would
            // send values to the wrong columns or make the query fail type checking.
            builder.Append("\r\n    SELECT VALUE -- Constructing Config_Cod_Barras_Item\r\n        [MileLioModel.");
            builder.Append("Store.Config_Cod_Barras_Item](T1.[Config_Cod_Barras_Item.ID_Config_Cod_Ba");
            builder.Append("rras_Item], T1.[Config_Cod_Barras_Item.ID_Config_Cod_Barras], T1.[Config_");
            builder.Append("Cod_Barras_Item.Posicion], T1.[Config_Cod_Barras_Item.Digitos_Desde], T1.");
            // Tipo_Item_Codigo sits between Digitos and ID_Categoria_Producto in the constructor
            // list. The matching alias appears in the inner SELECT further down, fed from
            // T.tTipoItemCodigo.
            builder.Append("[Config_Cod_Barras_Item.Digitos], T1.[Config_Cod_Barras_Item.Tipo_Item_Cod");
            builder.Append("igo], T1.[Config_Cod_Barras_Item.ID_Categoria_Producto], T1.[Config_Cod_Bar");
            builder.Append("ras_Item.Caracter_Relleno], T1.[Config_Cod_Barras_Item.Tipo_Relleno], T1.[");
            builder.Append("Config_Cod_Barras_Item.Usr_Creacion], T1.[Config_Cod_Barras_Item.Fecha_Crea");
            builder.Append("cion], T1.[Config_Cod_Barras_Item.Usr_Modificacion], T1.[Config_Cod_Barras_");
            builder.Append("Item.Fecha_Modificacion], T1.[Config_Cod_Barras_Item.Row_Version], T1.[Conf");
            builder.Append("ig_Cod_Barras_Item.Dato1], T1.[Config_Cod_Barras_Item.Dato2], T1.[Config_Co");
            builder.Append("d_Barras_Item.Dato3], T1.[Config_Cod_Barras_Item.Dato4], T1.[Config_Cod_Bar");
            // The FROM part starts here. The conceptual properties tTipoItemCodigo and
            // tTipoRelleno keep their leading t, and the aliases drop it (Tipo_Item_Codigo,
            // Tipo_Relleno). The constant column True AS _from0 is produced by the inner row, but
            // it is not among the constructor arguments.
            builder.Append("ras_Item.Dato5], T1.[Config_Cod_Barras_Item.Dato6])\r\n    FROM (\r\n        SE" +
                    "LECT \r\n            T.IDConfigCodBarrasItem AS [Config_Cod_Barras_Item.ID_Config_Co" +
                    "d_Barras_Item], \r\n            T.IDConfigCodBarras AS [Config_Cod_Barras_Item.ID_C" +
                    "onfig_Cod_Barras], \r\n            T.Posicion AS [Config_Cod_Barras_Item.Posicion], " +
                    "\r\n            T.DigitosDesde AS [Config_Cod_Barras_Item.Digitos_Desde], \r\n        " +
                    "    T.Digitos AS [Config_Cod_Barras_Item.Digitos], \r\n            T.tTipoItemCodigo " +
                    "AS [Config_Cod_Barras_Item.Tipo_Item_Codigo], \r\n            T.IDCategoriaProducto A" +
                    "S [Config_Cod_Barras_Item.ID_Categoria_Producto], \r\n            T.CaracterRelleno" +
                    " AS [Config_Cod_Barras_Item.Caracter_Relleno], \r\n            T.tTipoRelleno AS [Con" +
                    "fig_Cod_Barras_Item.Tipo_Relleno], \r\n            T.UsrCreacion AS [Config_Cod_Barra" +
                    "s_Item.Usr_Creacion], \r\n            T.FechaCreacion AS [Config_Cod_Barras_Item.Fech" +
                    "a_Creacion], \r\n            T.UsrModificacion AS [Config_Cod_Barras_Item.Usr_Modifi" +
                    "cacion], \r\n            T.FechaModificacion AS [Config_Cod_Barras_Item.Fecha_Modifi" +
                    "cacion], \r\n            T.RowVersion AS [Config_Cod_Barras_Item.Row_Version], \r\n  " +
                    "          T.Dato1 AS [Config_Cod_Barras_Item.Dato1], \r\n            T.Dato2 AS [Config_Cod_Barras_Item.Dato2], \r\n            T.Dato3 AS [Config_Cod_Bar" +
                    "ras_Item.Dato3], \r\n            T.Dato4 AS [Config_Cod_Barras_Item.Dato4], \r\n     " +
                    "       T.Dato5 AS [Config_Cod_Barras_Item.Dato5], \r\n            T.Dato6 AS [Config" +
                    "_Cod_Barras_Item.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntitie" +
                    "s.ConfiguracionCodBarrasItemSet AS T\r\n    ) AS T1");
            // The key is the store extent name, and views are looked up by that name. The key must
            // read exactly MileLioModelStoreContainer.Config_Cod_Barras_Item, or this query will
            // never be matched to its table.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Config_Cod_Barras_Item", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the unit conversion table from ConversionUnidadSet. Each row pairs a
        /// source unit ID_Unidad_Origen with a target unit ID_Unidad_Destino and a Conversion
        /// value, followed by the audit and Dato columns.
        /// </summary>
        private KeyValuePair<string, string> GetView24()
        {
            // Here the conceptual and store names differ only by underscores, for example
            // IDUnidadOrigen becomes ID_Unidad_Origen and Conversion stays Conversion. The
            // constructor receives 15 arguments in the same order as the aliases.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Conversion_Unidad", "\r\n    SELECT VALUE -- Constructing Conversion_Unidad\r\n        [MileLioModel.Store.C" +
                    "onversion_Unidad](T1.[Conversion_Unidad.ID_Conversion_Unidad], T1.[Conversion_Uni" +
                    "dad.ID_Unidad_Origen], T1.[Conversion_Unidad.ID_Unidad_Destino], T1.[Conversion_U" +
                    "nidad.Conversion], T1.[Conversion_Unidad.Usr_Creacion], T1.[Conversion_Unidad.Fec" +
                    "ha_Creacion], T1.[Conversion_Unidad.Usr_Modificacion], T1.[Conversion_Unidad.Fecha" +
                    "_Modificacion], T1.[Conversion_Unidad.Row_Version], T1.[Conversion_Unidad.Dato1], " +
                    "T1.[Conversion_Unidad.Dato2], T1.[Conversion_Unidad.Dato3], T1.[Conversion_Unidad." +
                    "Dato4], T1.[Conversion_Unidad.Dato5], T1.[Conversion_Unidad.Dato6])\r\n    FROM (\r\n" +
                    "        SELECT \r\n            T.IDConversionUnidad AS [Conversion_Unidad.ID_Convers" +
                    "ion_Unidad], \r\n            T.IDUnidadOrigen AS [Conversion_Unidad.ID_Unidad_Origen]" +
                    ", \r\n            T.IDUnidadDestino AS [Conversion_Unidad.ID_Unidad_Destino], \r\n      " +
                    "      T.Conversion AS [Conversion_Unidad.Conversion], \r\n            T.UsrCreacion" +
                    " AS [Conversion_Unidad.Usr_Creacion], \r\n            T.FechaCreacion AS [Conversion" +
                    "_Unidad.Fecha_Creacion], \r\n            T.UsrModificacion AS [Conversion_Unidad.Usr" +
                    "_Modificacion], \r\n            T.FechaModificacion AS [Conversion_Unidad.Fecha_Mod" +
                    "ificacion], \r\n            T.RowVersion AS [Conversion_Unidad.Row_Version], \r\n  " +
                    "          T.Dato1 AS [Conversion_Unidad.Dato1], \r\n            T.Dato2 AS [Conversi" +
                    "on_Unidad.Dato2], \r\n            T.Dato3 AS [Conversion_Unidad.Dato3], \r\n            " +
                    "T.Dato4 AS [Conversion_Unidad.Dato4], \r\n            T.Dato5 AS [Conversion_Unidad.Dato5" +
                    "], \r\n            T.Dato6 AS [Conversion_Unidad.Dato6], \r\n            True AS _from" +
                    "0\r\n        FROM MileLioEntities.ConversionUnidadSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the item cost table from CostoSet. Each row holds the cost, a
        /// financial cost, two percentage fields, a company reference, Vigencia and a currency
        /// reference, plus the audit and Dato columns.
        /// </summary>
        private KeyValuePair<string, string> GetView25()
        {
            // Several conceptual names differ from their columns here. IDCosto feeds ID_Costo_SKU,
            // CostoValor feeds Costo, PorcetajeCostoSegunda feeds Prtje_Costo_Segunda, and
            // IDEmpresa feeds the upper-case ID_EMPRESA. A change to any of these properties needs
            // the matching alias changed here.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Costo_SKU", "\r\n    SELECT VALUE -- Constructing Costo_SKU\r\n        [MileLioModel.Store.Cos" +
                    "to_SKU](T1.[Costo_SKU.ID_Costo_SKU], T1.[Costo_SKU.Costo], T1.[Costo_SKU.Costo_Fi" +
                    "nanciero], T1.[Costo_SKU.Prtje_Costo_Segunda], T1.[Costo_SKU.Prtje_Prevision_Obs]" +
                    ", T1.[Costo_SKU.ID_EMPRESA], T1.[Costo_SKU.Vigencia], T1.[Costo_SKU.ID_Moneda], T1" +
                    ".[Costo_SKU.Usr_Creacion], T1.[Costo_SKU.Fecha_Creacion], T1.[Costo_SKU.Usr_Modifi" +
                    "cacion], T1.[Costo_SKU.Fecha_Modificacion], T1.[Costo_SKU.Row_Version], T1.[Costo_" +
                    "SKU.Dato1], T1.[Costo_SKU.Dato2], T1.[Costo_SKU.Dato3], T1.[Costo_SKU.Dato4], T1.[" +
                    "Costo_SKU.Dato5], T1.[Costo_SKU.Dato6])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.IDCosto AS [Costo_SKU.ID_Costo_SKU], \r\n            T.CostoValor AS [Costo_SKU.C" +
                    "osto], \r\n            T.CostoFinanciero AS [Costo_SKU.Costo_Financiero], \r\n        " +
                    "    T.PorcetajeCostoSegunda AS [Costo_SKU.Prtje_Costo_Segunda], \r\n            T.Porc" +
                    "entajePrevisionObs AS [Costo_SKU.Prtje_Prevision_Obs], \r\n            T.IDEmpresa AS " +
                    "[Costo_SKU.ID_EMPRESA], \r\n            T.Vigencia AS [Costo_SKU.Vigencia], \r\n        " +
                    "    T.IDMoneda AS [Costo_SKU.ID_Moneda], \r\n            T.UsrCreacion AS [Costo_SK" +
                    "U.Usr_Creacion], \r\n            T.FechaCreacion AS [Costo_SKU.Fecha_Creacion], \r\n  " +
                    "          T.UsrModificacion AS [Costo_SKU.Usr_Modificacion], \r\n            T.Fecha" +
                    "Modificacion AS [Costo_SKU.Fecha_Modificacion], \r\n            T.RowVersion AS [Cost" +
                    "o_SKU.Row_Version], \r\n            T.Dato1 AS [Costo_SKU.Dato1], \r\n            T.Dato" +
                    "2 AS [Costo_SKU.Dato2], \r\n            T.Dato3 AS [Costo_SKU.Dato3], \r\n            T.Da" +
                    "to4 AS [Costo_SKU.Dato4], \r\n            T.Dato5 AS [Costo_SKU.Dato5], \r\n            T" +
                    ".Dato6 AS [Costo_SKU.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEnt" +
                    "ities.CostoSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the generated customer credit table from CreditoGeneradoSet. Each
        /// row holds the current and original amounts, a description, a date, a Usado value, an
        /// expiry date and a retail customer reference. After the audit and Dato columns it also
        /// carries Borrado.
        /// </summary>
        private KeyValuePair<string, string> GetView26()
        {
            // 2127 is the builder's starting capacity, not a length the text must fit. A longer
            // query simply makes the builder grow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2127);
            // The outer constructor begins here. Credito_Actual comes before Credito_Original both
            // in this argument list and in the inner aliases, matching the store type's order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Credito_Generado\r\n        [MileLioModel.Store.");
            builder.Append("Credito_Generado](T1.[Credito_Generado.ID_Credito_Generado], T1.[Credito_G");
            builder.Append("enerado.Credito_Actual], T1.[Credito_Generado.Credito_Original], T1.[Credi");
            builder.Append("to_Generado.Descripcion], T1.[Credito_Generado.Fecha], T1.[Credito_Generad");
            builder.Append("o.Usado], T1.[Credito_Generado.Vencimiento], T1.[Credito_Generado.ID_Clien");
            builder.Append("te_Retail], T1.[Credito_Generado.Usr_Creacion], T1.[Credito_Generado.Fecha_");
            builder.Append("Creacion], T1.[Credito_Generado.Usr_Modificacion], T1.[Credito_Generado.Fe");
            builder.Append("cha_Modificacion], T1.[Credito_Generado.Row_Version], T1.[Credito_Generado.");
            builder.Append("Dato1], T1.[Credito_Generado.Dato2], T1.[Credito_Generado.Dato3], T1.[Credi");
            builder.Append("to_Generado.Dato4], T1.[Credito_Generado.Dato5], T1.[Credito_Generado.Dato6");
            // Borrado closes the constructor list, after Dato6. In the inner SELECT it is likewise
            // the last alias before _from0, so the two lists stay aligned position by position.
            builder.Append("], T1.[Credito_Generado.Borrado])\r\n    FROM (\r\n        SELECT \r\n           " +
                    " T.IDCreditoGenerado AS [Credito_Generado.ID_Credito_Generado], \r\n            T.C" +
                    "reditoActual AS [Credito_Generado.Credito_Actual], \r\n            T.CreditoOriginal " +
                    "AS [Credito_Generado.Credito_Original], \r\n            T.Descripcion AS [Credito_G" +
                    "enerado.Descripcion], \r\n            T.Fecha AS [Credito_Generado.Fecha], \r\n      " +
                    "      T.Usado AS [Credito_Generado.Usado], \r\n            T.Vencimiento AS [Credit" +
                    "o_Generado.Vencimiento], \r\n            T.IDClienteRetail AS [Credito_Generado.ID_" +
                    "Cliente_Retail], \r\n            T.UsrCreacion AS [Credito_Generado.Usr_Creacion], " +
                    "\r\n            T.FechaCreacion AS [Credito_Generado.Fecha_Creacion], \r\n            " +
                    "T.UsrModificacion AS [Credito_Generado.Usr_Modificacion], \r\n            T.FechaMo" +
                    "dificacion AS [Credito_Generado.Fecha_Modificacion], \r\n            T.RowVersion AS" +
                    " [Credito_Generado.Row_Version], \r\n            T.Dato1 AS [Credito_Generado.Dato1]" +
                    ", \r\n            T.Dato2 AS [Credito_Generado.Dato2], \r\n            T.Dato3 AS [C" +
                    "redito_Generado.Dato3], \r\n            T.Dato4 AS [Credito_Generado.Dato4], \r\n     " +
                    "       T.Dato5 AS [Credito_Generado.Dato5], \r\n            T.Dato6 AS [Credito_Gene" +
                    "rado.Dato6], \r\n            T.Borrado AS [Credito_Generado.Borrado], \r\n            " +
                    "True AS _from0\r\n        FROM MileLioEntities.CreditoGeneradoSet AS T\r\n    ) AS T1");
            // Joins the appended pieces into the query text and pairs it with the extent name
            // MileLioModelStoreContainer.Credito_Generado.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Credito_Generado", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the ledger account table from CuentaContableSet. Each row carries
        /// the account code, auxiliary and cost-centre numbers, name and description, the audit and
        /// Dato columns, Borrado, an auxiliary name, two branch flags, a company reference and
        /// Netear_Cuenta.
        /// </summary>
        private KeyValuePair<string, string> GetView27()
        {
            // 2408 is only the starting capacity of the builder. The returned text does not depend
            // on it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2408);
            builder.Append("\r\n    SELECT VALUE -- Constructing Cuenta_Contable\r\n        [MileLioModel.Store.C");
            builder.Append("uenta_Contable](T1.[Cuenta_Contable.ID_Cuenta_Contable], T1.[Cuenta_Contab");
            // NumeroAuxiliar and NumeroCentroCostos feed the short column names Nro_Auxiliar and
            // Nro_CC. The next append also sends Descripcion to the lower-case column descripcion,
            // and the alias spelling must keep that case.
            builder.Append("le.Codigo], T1.[Cuenta_Contable.Nro_Auxiliar], T1.[Cuenta_Contable.Nro_CC]");
            builder.Append(", T1.[Cuenta_Contable.Nombre], T1.[Cuenta_Contable.descripcion], T1.[Cuenta");
            builder.Append("_Contable.Usr_Creacion], T1.[Cuenta_Contable.Fecha_Creacion], T1.[Cuenta_Co");
            builder.Append("ntable.Usr_Modificacion], T1.[Cuenta_Contable.Fecha_Modificacion], T1.[Cuen");
            builder.Append("ta_Contable.Row_Version], T1.[Cuenta_Contable.Dato1], T1.[Cuenta_Contable.Da");
            builder.Append("to2], T1.[Cuenta_Contable.Dato3], T1.[Cuenta_Contable.Dato4], T1.[Cuenta_Con");
            builder.Append("table.Dato5], T1.[Cuenta_Contable.Dato6], T1.[Cuenta_Contable.Borrado], T1.");
            // These columns follow Borrado in the store type, so they come after the Dato block
            // here. The inner SELECT uses the same order: NombreAuxiliar, MuevePorAuxSucursal,
            // MuevePorCCSucursal, IDEmpresa, NetearCuenta.
            builder.Append("[Cuenta_Contable.Nombre_Auxiliar], T1.[Cuenta_Contable.Mueve_por_Aux_Sucursa");
            builder.Append("l], T1.[Cuenta_Contable.Mueve_por_CC_Sucursal], T1.[Cuenta_Contable.ID_Empre");
            // The inner SELECT starts here. It renames each property of CuentaContableSet to its
            // column alias, and its final True AS _from0 is not passed to the constructor.
            builder.Append("sa], T1.[Cuenta_Contable.Netear_Cuenta])\r\n    FROM (\r\n        SELECT \r\n    " +
                    "        T.IDCuentaContable AS [Cuenta_Contable.ID_Cuenta_Contable], \r\n            T" +
                    ".Codigo AS [Cuenta_Contable.Codigo], \r\n            T.NumeroAuxiliar AS [Cuenta_Cont" +
                    "able.Nro_Auxiliar], \r\n            T.NumeroCentroCostos AS [Cuenta_Contable.Nro_CC]," +
                    " \r\n            T.Nombre AS [Cuenta_Contable.Nombre], \r\n            T.Descripcio" +
                    "n AS [Cuenta_Contable.descripcion], \r\n            T.UsrCreacion AS [Cuenta_Contable." +
                    "Usr_Creacion], \r\n            T.FechaCreacion AS [Cuenta_Contable.Fecha_Creacion], \r" +
                    "\n            T.UsrModificacion AS [Cuenta_Contable.Usr_Modificacion], \r\n           " +
                    " T.FechaModificacion AS [Cuenta_Contable.Fecha_Modificacion], \r\n            T.RowV" +
                    "ersion AS [Cuenta_Contable.Row_Version], \r\n            T.Dato1 AS [Cuenta_Contable" +
                    ".Dato1], \r\n            T.Dato2 AS [Cuenta_Contable.Dato2], \r\n            T.Dato3 AS " +
                    "[Cuenta_Contable.Dato3], \r\n            T.Dato4 AS [Cuenta_Contable.Dato4], \r\n        " +
                    "    T.Dato5 AS [Cuenta_Contable.Dato5], \r\n            T.Dato6 AS [Cuenta_Contable.D" +
                    "ato6], \r\n            T.Borrado AS [Cuenta_Contable.Borrado], \r\n            T.Nombr" +
                    "eAuxiliar AS [Cuenta_Contable.Nombre_Auxiliar], \r\n            T.MuevePorAuxSucursal A" +
                    "S [Cuenta_Contable.Mueve_por_Aux_Sucursal], \r\n            T.MuevePorCCSucursal AS [Cue" +
                    "nta_Contable.Mueve_por_CC_Sucursal], \r\n            T.IDEmpresa AS [Cuenta_Contable" +
                    ".ID_Empresa], \r\n            T.NetearCuenta AS [Cuenta_Contable.Netear_Cuenta], \r\n" +
                    "            True AS _from0\r\n        FROM MileLioEntities.CuentaContableSet AS T\r\n    " +
                    ") AS T1");
            // Returns the finished ledger account query under the extent name
            // MileLioModelStoreContainer.Cuenta_Contable.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Cuenta_Contable", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the wholesale seller quota table from CuotaVendedorMayoristaSet.
        /// Each row carries a period, a quantity, a seller reference and an SKU reference, plus the
        /// audit and Dato columns.
        /// </summary>
        private KeyValuePair<string, string> GetView28()
        {
            // 2058 is the builder's starting capacity and has no effect on the query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2058);
            builder.Append("\r\n    SELECT VALUE -- Constructing Cuota_Vendedor_Mayorista\r\n        [MileLioMode");
            builder.Append("l.Store.Cuota_Vendedor_Mayorista](T1.[Cuota_Vendedor_Mayorista.ID_Cuota_V");
            // AnoMes feeds the store column Ano_Mes, and Cantidad keeps its name. Both sit between
            // the row's own ID and the seller reference in the argument order.
            builder.Append("endedor_Mayorista], T1.[Cuota_Vendedor_Mayorista.Ano_Mes], T1.[Cuota_Vende");
            builder.Append("dor_Mayorista.Cantidad], T1.[Cuota_Vendedor_Mayorista.ID_Cliente_Mayorista");
            builder.Append("], T1.[Cuota_Vendedor_Mayorista.ID_SKU_Empresa], T1.[Cuota_Vendedor_Mayoris");
            builder.Append("ta.Usr_Creacion], T1.[Cuota_Vendedor_Mayorista.Fecha_Creacion], T1.[Cuota_Ve");
            builder.Append("ndedor_Mayorista.Usr_Modificacion], T1.[Cuota_Vendedor_Mayorista.Fecha_Modif");
            builder.Append("icacion], T1.[Cuota_Vendedor_Mayorista.Row_Version], T1.[Cuota_Vendedor_Mayo");
            builder.Append("rista.Dato1], T1.[Cuota_Vendedor_Mayorista.Dato2], T1.[Cuota_Vendedor_Mayori");
            builder.Append("sta.Dato3], T1.[Cuota_Vendedor_Mayorista.Dato4], T1.[Cuota_Vendedor_Mayorist");
            // The FROM part begins here. The conceptual property IDVendedorMayorista is aliased to
            // the column ID_Cliente_Mayorista, so that column gets the seller reference. The alias
            // has to keep this exact name to line up with the constructor argument written above.
            builder.Append("a.Dato5], T1.[Cuota_Vendedor_Mayorista.Dato6])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.IDCuotaVendedorMayorista AS [Cuota_Vendedor_Mayorista.ID_Cuota_V" +
                    "endedor_Mayorista], \r\n            T.AnoMes AS [Cuota_Vendedor_Mayorista.Ano_Mes]," +
                    " \r\n            T.Cantidad AS [Cuota_Vendedor_Mayorista.Cantidad], \r\n            T" +
                    ".IDVendedorMayorista AS [Cuota_Vendedor_Mayorista.ID_Cliente_Mayorista], \r\n         " +
                    "   T.IDSKUEmpresa AS [Cuota_Vendedor_Mayorista.ID_SKU_Empresa], \r\n            T.Usr" +
                    "Creacion AS [Cuota_Vendedor_Mayorista.Usr_Creacion], \r\n            T.FechaCreacion" +
                    " AS [Cuota_Vendedor_Mayorista.Fecha_Creacion], \r\n            T.UsrModificacion AS " +
                    "[Cuota_Vendedor_Mayorista.Usr_Modificacion], \r\n            T.FechaModificacion AS" +
                    " [Cuota_Vendedor_Mayorista.Fecha_Modificacion], \r\n            T.RowVersion AS [Cuot" +
                    "a_Vendedor_Mayorista.Row_Version], \r\n            T.Dato1 AS [Cuota_Vendedor_Mayorist" +
                    "a.Dato1], \r\n            T.Dato2 AS [Cuota_Vendedor_Mayorista.Dato2], \r\n            " +
                    "T.Dato3 AS [Cuota_Vendedor_Mayorista.Dato3], \r\n            T.Dato4 AS [Cuota_Vendedor" +
                    "_Mayorista.Dato4], \r\n            T.Dato5 AS [Cuota_Vendedor_Mayorista.Dato5], \r\n     " +
                    "       T.Dato6 AS [Cuota_Vendedor_Mayorista.Dato6], \r\n            True AS _from0" +
                    "\r\n        FROM MileLioEntities.CuotaVendedorMayoristaSet AS T\r\n    ) AS T1");
            // Pairs the quota query with the extent name
            // MileLioModelStoreContainer.Cuota_Vendedor_Mayorista.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Cuota_Vendedor_Mayorista", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the size curve header table from CurvaTallesSet. Apart from
        /// ID_Curva_Talles, every column is an audit or Dato column, so the constructor takes 12
        /// arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView29()
        {
            // Each alias here is the property name with underscores added, for example
            // IDCurvaTalles becomes ID_Curva_Talles. The only work the query does is this renaming
            // plus the store type construction.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Curva_Talles", "\r\n    SELECT VALUE -- Constructing Curva_Talles\r\n        [MileLioModel.Store.Cur" +
                    "va_Talles](T1.[Curva_Talles.ID_Curva_Talles], T1.[Curva_Talles.Usr_Creacion], T1." +
                    "[Curva_Talles.Fecha_Creacion], T1.[Curva_Talles.Usr_Modificacion], T1.[Curva_Tall" +
                    "es.Fecha_Modificacion], T1.[Curva_Talles.Row_Version], T1.[Curva_Talles.Dato1], T" +
                    "1.[Curva_Talles.Dato2], T1.[Curva_Talles.Dato3], T1.[Curva_Talles.Dato4], T1.[Curv" +
                    "a_Talles.Dato5], T1.[Curva_Talles.Dato6])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.IDCurvaTalles AS [Curva_Talles.ID_Curva_Talles], \r\n            T.UsrCreacion AS " +
                    "[Curva_Talles.Usr_Creacion], \r\n            T.FechaCreacion AS [Curva_Talles.Fecha_C" +
                    "reacion], \r\n            T.UsrModificacion AS [Curva_Talles.Usr_Modificacion], \r\n  " +
                    "          T.FechaModificacion AS [Curva_Talles.Fecha_Modificacion], \r\n            T.Ro" +
                    "wVersion AS [Curva_Talles.Row_Version], \r\n            T.Dato1 AS [Curva_Talles.Dato" +
                    "1], \r\n            T.Dato2 AS [Curva_Talles.Dato2], \r\n            T.Dato3 AS [Curva_T" +
                    "alles.Dato3], \r\n            T.Dato4 AS [Curva_Talles.Dato4], \r\n            T.Dato5 AS" +
                    " [Curva_Talles.Dato5], \r\n            T.Dato6 AS [Curva_Talles.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.CurvaTallesSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the size curve item table from CurvaTallesItemSet. Each row has no
        /// ID of its own. It carries the parent ID_Curva_Talles, a size reference ID_Talle and a
        /// Cantidad, followed by the audit and Dato columns.
        /// </summary>
        private KeyValuePair<string, string> GetView30()
        {
            // ID_Curva_Talles comes first in both the constructor list and the aliases, and it
            // reuses the same property name, IDCurvaTalles, that the header view reads. The two
            // tables are therefore filled from matching identifiers.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Curva_Talles_Item", "\r\n    SELECT VALUE -- Constructing Curva_Talles_Item\r\n        [MileLioModel.Store." +
                    "Curva_Talles_Item](T1.[Curva_Talles_Item.ID_Curva_Talles], T1.[Curva_Talles_Item." +
                    "ID_Talle], T1.[Curva_Talles_Item.Cantidad], T1.[Curva_Talles_Item.Usr_Creacion], " +
                    "T1.[Curva_Talles_Item.Fecha_Creacion], T1.[Curva_Talles_Item.Usr_Modificacion], T1" +
                    ".[Curva_Talles_Item.Fecha_Modificacion], T1.[Curva_Talles_Item.Row_Version], T1.[C" +
                    "urva_Talles_Item.Dato1], T1.[Curva_Talles_Item.Dato2], T1.[Curva_Talles_Item.Dato3" +
                    "], T1.[Curva_Talles_Item.Dato4], T1.[Curva_Talles_Item.Dato5], T1.[Curva_Talles_It" +
                    "em.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDCurvaTalles AS [Curva_T" +
                    "alles_Item.ID_Curva_Talles], \r\n            T.IDTalle AS [Curva_Talles_Item.ID_Talle" +
                    "], \r\n            T.Cantidad AS [Curva_Talles_Item.Cantidad], \r\n            T.Usr" +
                    "Creacion AS [Curva_Talles_Item.Usr_Creacion], \r\n            T.FechaCreacion AS [Cu" +
                    "rva_Talles_Item.Fecha_Creacion], \r\n            T.UsrModificacion AS [Curva_Talles_" +
                    "Item.Usr_Modificacion], \r\n            T.FechaModificacion AS [Curva_Talles_Item.Fec" +
                    "ha_Modificacion], \r\n            T.RowVersion AS [Curva_Talles_Item.Row_Version], \r" +
                    "\n            T.Dato1 AS [Curva_Talles_Item.Dato1], \r\n            T.Dato2 AS [Curva_" +
                    "Talles_Item.Dato2], \r\n            T.Dato3 AS [Curva_Talles_Item.Dato3], \r\n            " +
                    "T.Dato4 AS [Curva_Talles_Item.Dato4], \r\n            T.Dato5 AS [Curva_Talles_Item.Dato5" +
                    "], \r\n            T.Dato6 AS [Curva_Talles_Item.Dato6], \r\n            True AS _from" +
                    "0\r\n        FROM MileLioEntities.CurvaTallesItemSet AS T\r\n    ) AS T1");
        }
    }
}
