/*
 * Supplies Entity SQL view definitions that map twelve entity sets of the MileLioEntities
 * container onto tables of MileLioModelStoreContainer, one view per private method. Each method
 * returns a pair whose key is the container-qualified entity set name and whose value is a query
 * with two levels. The inner SELECT reads one store table and renames each listed column to an
 * alias prefixed with the entity name. The outer SELECT VALUE passes those aliases, in order, to
 * the MileLioModel type constructor, so the result is entity instances rather than rows. The
 * methods share no state, take no input and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Edm_EntityMappingGeneratedViews
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : EntityViewContainer
    {
        /// <summary>
        /// Maps ClienteSuspencionesSet onto the Cliente_Suspenciones table. The constructor
        /// receives eighteen arguments: the key, Suspendido, Motivo, Responsable, IDCliente and
        /// VigenciaHasta, then four audit fields, Dato1 to Dato6, RowVersion and Borrado. Entity
        /// SQL constructor arguments are bound by position to the type's properties. Adding or
        /// moving a column therefore means editing the outer argument list and the inner alias list
        /// together, in the type's property order.
        /// </summary>
        private KeyValuePair<string, string> GetView262()
        {
            // The \r\n after "-- Constructing ClienteSuspencionesSet" ends an Entity SQL line
            // comment; without it, the rest of the query would be swallowed by the comment. Store
            // names such as ID_Cliente_Suspenciones are aliased to
            // ClienteSuspenciones_IDClienteSuspenciones. The outer list names only T1 aliases,
            // never raw store columns.
            return new KeyValuePair<string,string>("MileLioEntities.ClienteSuspencionesSet",
"\r\n    SELECT VALUE -- Constructing ClienteSuspencionesSet\r\n        [MileLioModel.ClienteSu" +
"spenciones](T1.ClienteSuspenciones_IDClienteSuspenciones, T1.ClienteSuspenciones_Susp" +
"endido, T1.ClienteSuspenciones_Motivo, T1.ClienteSuspenciones_Responsable, T1.Cliente" +
"Suspenciones_IDCliente, T1.ClienteSuspenciones_VigenciaHasta, T1.ClienteSuspenciones_U" +
"srCreacion, T1.ClienteSuspenciones_FechaCreacion, T1.ClienteSuspenciones_UsrModificaci" +
"on, T1.ClienteSuspenciones_FechaModificacion, T1.ClienteSuspenciones_Dato1, T1.Cliente" +
"Suspenciones_Dato2, T1.ClienteSuspenciones_Dato3, T1.ClienteSuspenciones_Dato4, T1.Cli" +
"enteSuspenciones_Dato5, T1.ClienteSuspenciones_Dato6, T1.ClienteSuspenciones_RowVersio" +
"n, T1.ClienteSuspenciones_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Client" +
"e_Suspenciones AS ClienteSuspenciones_IDClienteSuspenciones, \r\n            T.Suspendi" +
"do AS ClienteSuspenciones_Suspendido, \r\n            T.Motivo AS ClienteSuspenciones_" +
"Motivo, \r\n            T.Responsable AS ClienteSuspenciones_Responsable, \r\n            " +
"T.ID_Cliente AS ClienteSuspenciones_IDCliente, \r\n            T.Vigencia_Hasta AS Client" +
"eSuspenciones_VigenciaHasta, \r\n            T.Usr_Creacion AS ClienteSuspenciones_UsrCre" +
"acion, \r\n            T.Fecha_Creacion AS ClienteSuspenciones_FechaCreacion, \r\n         " +
"   T.Usr_Modificacion AS ClienteSuspenciones_UsrModificacion, \r\n            T.Fecha_Mo" +
"dificacion AS ClienteSuspenciones_FechaModificacion, \r\n            T.Dato1 AS ClienteSus" +
"penciones_Dato1, \r\n            T.Dato2 AS ClienteSuspenciones_Dato2, \r\n            T.Dato" +
"3 AS ClienteSuspenciones_Dato3, \r\n            T.Dato4 AS ClienteSuspenciones_Dato4, \r\n  " +
"          T.Dato5 AS ClienteSuspenciones_Dato5, \r\n            T.Dato6 AS ClienteSuspenci" +
"ones_Dato6, \r\n            T.Row_Version AS ClienteSuspenciones_RowVersion, \r\n            " +
"T.Borrado AS ClienteSuspenciones_Borrado, \r\n            True AS _from0\r\n        FROM MileLio" +
"ModelStoreContainer.Cliente_Suspenciones AS T\r\n    ) AS T1"
);
        }
        /// <summary>
        /// Maps CodigoBarraSet onto the Codigo_Barra table through sixteen positional constructor
        /// arguments. The row carries its own key, the CodigoBarras value, the EsInterno flag and
        /// two foreign-key-style ids, IDSKUEmpresa and IDProveedor. The usual audit, Dato and
        /// RowVersion fields follow. Unlike the ClienteSuspenciones view, this one passes no
        /// Borrado argument, so the list ends at RowVersion.
        /// </summary>
        private KeyValuePair<string, string> GetView263()
        {
            // The literal pieces joined with + are all constants, so they form one string with no
            // run-time joining. The splits fall at fixed widths, for example "T1.C" +
            // "odigoBarra_IDSKUEmpresa". Any edit must keep the joined text correct, not each
            // fragment on its own.
            return new KeyValuePair<string,string>("MileLioEntities.CodigoBarraSet",
"\r\n    SELECT VALUE -- Constructing CodigoBarraSet\r\n        [MileLioModel.CodigoBarra](T1" +
".CodigoBarra_IDCodigoBarra, T1.CodigoBarra_CodigoBarras, T1.CodigoBarra_EsInterno, T1.C" +
"odigoBarra_IDSKUEmpresa, T1.CodigoBarra_IDProveedor, T1.CodigoBarra_UsrCreacion, T1.Cod" +
"igoBarra_FechaCreacion, T1.CodigoBarra_UsrModificacion, T1.CodigoBarra_FechaModificaci" +
"on, T1.CodigoBarra_Dato1, T1.CodigoBarra_Dato2, T1.CodigoBarra_Dato3, T1.CodigoBarra_Da" +
"to4, T1.CodigoBarra_Dato5, T1.CodigoBarra_Dato6, T1.CodigoBarra_RowVersion)\r\n    FROM (" +
"\r\n        SELECT \r\n            T.ID_Codigo_Barra AS CodigoBarra_IDCodigoBarra, \r\n       " +
"     T.Codigo_Barras AS CodigoBarra_CodigoBarras, \r\n            T.Es_Interno AS CodigoB" +
"arra_EsInterno, \r\n            T.ID_SKU_Empresa AS CodigoBarra_IDSKUEmpresa, \r\n            T" +
".ID_Proveedor AS CodigoBarra_IDProveedor, \r\n            T.Usr_Creacion AS CodigoBarra_Us" +
"rCreacion, \r\n            T.Fecha_Creacion AS CodigoBarra_FechaCreacion, \r\n            T.U" +
"sr_Modificacion AS CodigoBarra_UsrModificacion, \r\n            T.Fecha_Modificacion AS Cod" +
"igoBarra_FechaModificacion, \r\n            T.Dato1 AS CodigoBarra_Dato1, \r\n            T.D" +
"ato2 AS CodigoBarra_Dato2, \r\n            T.Dato3 AS CodigoBarra_Dato3, \r\n            T.Dato4" +
" AS CodigoBarra_Dato4, \r\n            T.Dato5 AS CodigoBarra_Dato5, \r\n            T.Dato6 AS" +
" CodigoBarra_Dato6, \r\n            T.Row_Version AS CodigoBarra_RowVersion, \r\n            T" +
"rue AS _from0\r\n        FROM MileLioModelStoreContainer.Codigo_Barra AS T\r\n    ) AS T1"
);
        }
        /// <summary>
        /// Maps ConfiguracionCodBarrasSet onto the Config_Cod_Barras table with fifteen arguments.
        /// After the key come IDUnidadGestion and IDEmpresa, then the audit, Dato and RowVersion
        /// fields. IgnorarCodCalidadInicial comes last, read from the upper-case column
        /// IGNORAR_COD_CALIDAD_INICIAL. Its trailing position mirrors the inner SELECT, and it must
        /// match the property's place in the entity type.
        /// </summary>
        private KeyValuePair<string, string> GetView264()
        {
            // The store column keeps its upper-case spelling here while the alias uses the
            // entity's mixed-case naming. Only the alias,
            // ConfiguracionCodBarras_IgnorarCodCalidadInicial, is referenced by the outer
            // constructor call.
            return new KeyValuePair<string,string>("MileLioEntities.ConfiguracionCodBarrasSet",
"\r\n    SELECT VALUE -- Constructing ConfiguracionCodBarrasSet\r\n        [MileLioModel.Confi" +
"guracionCodBarras](T1.ConfiguracionCodBarras_IDConfigCodBarras, T1.ConfiguracionCodBarr" +
"as_IDUnidadGestion, T1.ConfiguracionCodBarras_IDEmpresa, T1.ConfiguracionCodBarras_Usr" +
"Creacion, T1.ConfiguracionCodBarras_FechaCreacion, T1.ConfiguracionCodBarras_UsrModifi" +
"cacion, T1.ConfiguracionCodBarras_FechaModificacion, T1.ConfiguracionCodBarras_Dato1, T" +
"1.ConfiguracionCodBarras_Dato2, T1.ConfiguracionCodBarras_Dato3, T1.ConfiguracionCodBar" +
"ras_Dato4, T1.ConfiguracionCodBarras_Dato5, T1.ConfiguracionCodBarras_Dato6, T1.Configu" +
"racionCodBarras_RowVersion, T1.ConfiguracionCodBarras_IgnorarCodCalidadInicial)\r\n    FR" +
"OM (\r\n        SELECT \r\n            T.ID_Config_Cod_Barras AS ConfiguracionCodBarras_IDC" +
"onfigCodBarras, \r\n            T.ID_Unidad_Gestion AS ConfiguracionCodBarras_IDUnidadG" +
"estion, \r\n            T.ID_Empresa AS ConfiguracionCodBarras_IDEmpresa, \r\n            T.Us" +
"r_Creacion AS ConfiguracionCodBarras_UsrCreacion, \r\n            T.Fecha_Creacion AS Conf" +
"iguracionCodBarras_FechaCreacion, \r\n            T.Usr_Modificacion AS ConfiguracionCodBa" +
"rras_UsrModificacion, \r\n            T.Fecha_Modificacion AS ConfiguracionCodBarras_Fecha" +
"Modificacion, \r\n            T.Dato1 AS ConfiguracionCodBarras_Dato1, \r\n            T.Dato" +
"2 AS ConfiguracionCodBarras_Dato2, \r\n            T.Dato3 AS ConfiguracionCodBarras_Dato3, " +
"\r\n            T.Dato4 AS ConfiguracionCodBarras_Dato4, \r\n            T.Dato5 AS Configura" +
"cionCodBarras_Dato5, \r\n            T.Dato6 AS ConfiguracionCodBarras_Dato6, \r\n            " +
"T.Row_Version AS ConfiguracionCodBarras_RowVersion, \r\n            T.IGNORAR_COD_CALIDAD_IN" +
"ICIAL AS ConfiguracionCodBarras_IgnorarCodCalidadInicial, \r\n            True AS _from0\r\n     " +
"   FROM MileLioModelStoreContainer.Config_Cod_Barras AS T\r\n    ) AS T1"
);
        }
        /// <summary>
        /// Maps ConfiguracionCodBarrasItemSet onto Config_Cod_Barras_Item with twenty positional
        /// arguments. These are the item key, the parent IDConfigCodBarras, Posicion, Digitos,
        /// tTipoItemCodigo and IDCategoriaProducto, then four audit fields, Dato1 to Dato6 and
        /// RowVersion. CaracterRelleno, tTipoRelleno and DigitosDesde come last. The tTipo names
        /// are used exactly as the entity type declares them.
        /// </summary>
        private KeyValuePair<string, string> GetView265()
        {
            // The initial capacity sizes the buffer for the whole query. If the appended text
            // grows past 2555 characters, the builder simply reallocates, so a low figure costs a
            // copy, not a failure.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2555);
// Each Append adds a fixed-width slice that often cuts through an identifier, as with
// "ConfigCodBarr" followed by "asItem". Changes must be checked against the concatenated query,
// and the appends must stay in this order.
builder.Append("\r\n    SELECT VALUE -- Constructing ConfiguracionCodBarrasItemSet\r\n        [MileLio");
builder.Append("Model.ConfiguracionCodBarrasItem](T1.ConfiguracionCodBarrasItem_IDConfigCodBarr");
builder.Append("asItem, T1.ConfiguracionCodBarrasItem_IDConfigCodBarras, T1.ConfiguracionCodBarr");
builder.Append("asItem_Posicion, T1.ConfiguracionCodBarrasItem_Digitos, T1.ConfiguracionCodBarra");
builder.Append("sItem_tTipoItemCodigo, T1.ConfiguracionCodBarrasItem_IDCategoriaProducto, T1.Con");
builder.Append("figuracionCodBarrasItem_UsrCreacion, T1.ConfiguracionCodBarrasItem_FechaCreacion");
builder.Append(", T1.ConfiguracionCodBarrasItem_UsrModificacion, T1.ConfiguracionCodBarrasItem_F");
builder.Append("echaModificacion, T1.ConfiguracionCodBarrasItem_Dato1, T1.ConfiguracionCodBarras");
builder.Append("Item_Dato2, T1.ConfiguracionCodBarrasItem_Dato3, T1.ConfiguracionCodBarrasItem_D");
builder.Append("ato4, T1.ConfiguracionCodBarrasItem_Dato5, T1.ConfiguracionCodBarrasItem_Dato6, ");
builder.Append("T1.ConfiguracionCodBarrasItem_RowVersion, T1.ConfiguracionCodBarrasItem_Caracter");
builder.Append("Relleno, T1.ConfiguracionCodBarrasItem_tTipoRelleno, T1.ConfiguracionCodBarrasIt");
// This slice closes the constructor argument list and opens the inner SELECT. Dropping or
// reordering it would leave the parentheses of the outer call unbalanced.
builder.Append("em_DigitosDesde)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Config_Cod_Barra");
builder.Append("s_Item AS ConfiguracionCodBarrasItem_IDConfigCodBarrasItem, \r\n            T.ID_C");
builder.Append("onfig_Cod_Barras AS ConfiguracionCodBarrasItem_IDConfigCodBarras, \r\n            ");
builder.Append("T.Posicion AS ConfiguracionCodBarrasItem_Posicion, \r\n            T.Digitos AS Co");
builder.Append("nfiguracionCodBarrasItem_Digitos, \r\n            T.Tipo_Item_Codigo AS Configurac");
builder.Append("ionCodBarrasItem_tTipoItemCodigo, \r\n            T.ID_Categoria_Producto AS Confi");
builder.Append("guracionCodBarrasItem_IDCategoriaProducto, \r\n            T.Usr_Creacion AS Confi");
builder.Append("guracionCodBarrasItem_UsrCreacion, \r\n            T.Fecha_Creacion AS Configuraci");
builder.Append("onCodBarrasItem_FechaCreacion, \r\n            T.Usr_Modificacion AS Configuracion");
builder.Append("CodBarrasItem_UsrModificacion, \r\n            T.Fecha_Modificacion AS Configuraci");
builder.Append("onCodBarrasItem_FechaModificacion, \r\n            T.Dato1 AS ConfiguracionCodBarr");
builder.Append("asItem_Dato1, \r\n            T.Dato2 AS ConfiguracionCodBarrasItem_Dato2, \r\n     ");
builder.Append("       T.Dato3 AS ConfiguracionCodBarrasItem_Dato3, \r\n            T.Dato4 AS Con");
builder.Append("figuracionCodBarrasItem_Dato4, \r\n            T.Dato5 AS ConfiguracionCodBarrasIt");
builder.Append("em_Dato5, \r\n            T.Dato6 AS ConfiguracionCodBarrasItem_Dato6, \r\n         ");
builder.Append("   T.Row_Version AS ConfiguracionCodBarrasItem_RowVersion, \r\n            T.Carac");
builder.Append("ter_Relleno AS ConfiguracionCodBarrasItem_CaracterRelleno, \r\n            T.Tipo_");
builder.Append("Relleno AS ConfiguracionCodBarrasItem_tTipoRelleno, \r\n            T.Digitos_Desd");
builder.Append("e AS ConfiguracionCodBarrasItem_DigitosDesde, \r\n            True AS _from0\r\n    ");
builder.Append("    FROM MileLioModelStoreContainer.Config_Cod_Barras_Item AS T\r\n    ) AS T1");
            // The key is paired with the finished text; ToString is called only after the last
            // Append, so the value holds the full query.
            return new KeyValuePair<string,string>("MileLioEntities.ConfiguracionCodBarrasItemSet", builder.ToString());
        }
        /// <summary>
        /// Maps ConversionUnidadSet onto the Conversion_Unidad table with fifteen arguments. These
        /// are the key, IDUnidadOrigen, IDUnidadDestino and the Conversion value, followed by the
        /// audit, Dato and RowVersion fields. Origin and destination ids are separate columns, so
        /// their relative order in both lists decides which store column feeds which property.
        /// </summary>
        private KeyValuePair<string, string> GetView266()
        {
            // The store column Conversion shares its name with part of the entity name. The alias
            // ConversionUnidad_Conversion keeps the two distinct inside the outer call.
            return new KeyValuePair<string,string>("MileLioEntities.ConversionUnidadSet",
"\r\n    SELECT VALUE -- Constructing ConversionUnidadSet\r\n        [MileLioModel.ConversionUn" +
"idad](T1.ConversionUnidad_IDConversionUnidad, T1.ConversionUnidad_IDUnidadOrigen, T1.Co" +
"nversionUnidad_IDUnidadDestino, T1.ConversionUnidad_Conversion, T1.ConversionUnidad_Usr" +
"Creacion, T1.ConversionUnidad_FechaCreacion, T1.ConversionUnidad_UsrModificacion, T1.Con" +
"versionUnidad_FechaModificacion, T1.ConversionUnidad_Dato1, T1.ConversionUnidad_Dato2, " +
"T1.ConversionUnidad_Dato3, T1.ConversionUnidad_Dato4, T1.ConversionUnidad_Dato5, T1.Conv" +
"ersionUnidad_Dato6, T1.ConversionUnidad_RowVersion)\r\n    FROM (\r\n        SELECT \r\n      " +
"      T.ID_Conversion_Unidad AS ConversionUnidad_IDConversionUnidad, \r\n            T.ID_" +
"Unidad_Origen AS ConversionUnidad_IDUnidadOrigen, \r\n            T.ID_Unidad_Destino AS C" +
"onversionUnidad_IDUnidadDestino, \r\n            T.Conversion AS ConversionUnidad_Conversion" +
", \r\n            T.Usr_Creacion AS ConversionUnidad_UsrCreacion, \r\n            T.Fecha_Creac" +
"ion AS ConversionUnidad_FechaCreacion, \r\n            T.Usr_Modificacion AS ConversionUnid" +
"ad_UsrModificacion, \r\n            T.Fecha_Modificacion AS ConversionUnidad_FechaModificacio" +
"n, \r\n            T.Dato1 AS ConversionUnidad_Dato1, \r\n            T.Dato2 AS ConversionU" +
"nidad_Dato2, \r\n            T.Dato3 AS ConversionUnidad_Dato3, \r\n            T.Dato4 AS Conv" +
"ersionUnidad_Dato4, \r\n            T.Dato5 AS ConversionUnidad_Dato5, \r\n            T.Dato6" +
" AS ConversionUnidad_Dato6, \r\n            T.Row_Version AS ConversionUnidad_RowVersion, " +
"\r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Conversion_Unidad AS " +
"T\r\n    ) AS T1"
);
        }
        /// <summary>
        /// Maps CostoSet onto the Costo_SKU table with nineteen arguments, ending in RowVersion and
        /// IDEmpresa. The key comes from ID_Costo_SKU, and the store column Costo becomes the
        /// CostoValor property. Prtje_Costo_Segunda feeds PorcetajeCostoSegunda, spelled as the
        /// entity type has it, and Prtje_Prevision_Obs feeds PorcentajePrevisionObs.
        /// </summary>
        private KeyValuePair<string, string> GetView267()
        {
            // ID_EMPRESA is read in upper case and placed after Row_Version, matching the last
            // constructor argument, Costo_IDEmpresa. Moving it in only one of the two lists would
            // shift every later value by position.
            return new KeyValuePair<string,string>("MileLioEntities.CostoSet",
"\r\n    SELECT VALUE -- Constructing CostoSet\r\n        [MileLioModel.Costo](T1.Costo_ID" +
"Costo, T1.Costo_CostoValor, T1.Costo_CostoFinanciero, T1.Costo_PorcetajeCostoSegunda, T" +
"1.Costo_PorcentajePrevisionObs, T1.Costo_Vigencia, T1.Costo_IDMoneda, T1.Costo_UsrCreac" +
"ion, T1.Costo_FechaCreacion, T1.Costo_UsrModificacion, T1.Costo_FechaModificacion, T1.Co" +
"sto_Dato1, T1.Costo_Dato2, T1.Costo_Dato3, T1.Costo_Dato4, T1.Costo_Dato5, T1.Costo_Dat" +
"o6, T1.Costo_RowVersion, T1.Costo_IDEmpresa)\r\n    FROM (\r\n        SELECT \r\n            " +
"T.ID_Costo_SKU AS Costo_IDCosto, \r\n            T.Costo AS Costo_CostoValor, \r\n           " +
" T.Costo_Financiero AS Costo_CostoFinanciero, \r\n            T.Prtje_Costo_Segunda AS Cos" +
"to_PorcetajeCostoSegunda, \r\n            T.Prtje_Prevision_Obs AS Costo_PorcentajePrevisio" +
"nObs, \r\n            T.Vigencia AS Costo_Vigencia, \r\n            T.ID_Moneda AS Costo_IDMon" +
"eda, \r\n            T.Usr_Creacion AS Costo_UsrCreacion, \r\n            T.Fecha_Creacion AS C" +
"osto_FechaCreacion, \r\n            T.Usr_Modificacion AS Costo_UsrModificacion, \r\n         " +
"   T.Fecha_Modificacion AS Costo_FechaModificacion, \r\n            T.Dato1 AS Costo_Dato1, \r" +
"\n            T.Dato2 AS Costo_Dato2, \r\n            T.Dato3 AS Costo_Dato3, \r\n            T.Da" +
"to4 AS Costo_Dato4, \r\n            T.Dato5 AS Costo_Dato5, \r\n            T.Dato6 AS Costo_Da" +
"to6, \r\n            T.Row_Version AS Costo_RowVersion, \r\n            T.ID_EMPRESA AS Costo_I" +
"DEmpresa, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Costo_SKU AS " +
"T\r\n    ) AS T1"
);
        }
        /// <summary>
        /// Maps CreditoGeneradoSet onto Credito_Generado with twenty arguments. Eight domain fields
        /// come first: the key, CreditoActual, CreditoOriginal, Descripcion, Fecha, Usado,
        /// Vencimiento and IDClienteRetail. Four audit fields, Dato1 to Dato6, RowVersion and
        /// Borrado follow. CreditoActual and CreditoOriginal are distinct store columns, so
        /// swapping their positions would silently exchange the two values.
        /// </summary>
        private KeyValuePair<string, string> GetView268()
        {
            // Each inner alias keeps the CreditoGenerado_ prefix, for example Credito_Actual
            // becomes CreditoGenerado_CreditoActual, so the outer list and inner list can be
            // matched name by name.
            return new KeyValuePair<string,string>("MileLioEntities.CreditoGeneradoSet",
"\r\n    SELECT VALUE -- Constructing CreditoGeneradoSet\r\n        [MileLioModel.CreditoGener" +
"ado](T1.CreditoGenerado_IDCreditoGenerado, T1.CreditoGenerado_CreditoActual, T1.Credito" +
"Generado_CreditoOriginal, T1.CreditoGenerado_Descripcion, T1.CreditoGenerado_Fecha, T1.C" +
"reditoGenerado_Usado, T1.CreditoGenerado_Vencimiento, T1.CreditoGenerado_IDClienteRetai" +
"l, T1.CreditoGenerado_UsrCreacion, T1.CreditoGenerado_FechaCreacion, T1.CreditoGenerado_" +
"UsrModificacion, T1.CreditoGenerado_FechaModificacion, T1.CreditoGenerado_Dato1, T1.Cred" +
"itoGenerado_Dato2, T1.CreditoGenerado_Dato3, T1.CreditoGenerado_Dato4, T1.CreditoGenerad" +
"o_Dato5, T1.CreditoGenerado_Dato6, T1.CreditoGenerado_RowVersion, T1.CreditoGenerado_Bor" +
"rado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Credito_Generado AS CreditoGenerad" +
"o_IDCreditoGenerado, \r\n            T.Credito_Actual AS CreditoGenerado_CreditoActual, \r\n    " +
"        T.Credito_Original AS CreditoGenerado_CreditoOriginal, \r\n            T.Descripcion " +
"AS CreditoGenerado_Descripcion, \r\n            T.Fecha AS CreditoGenerado_Fecha, \r\n        " +
"    T.Usado AS CreditoGenerado_Usado, \r\n            T.Vencimiento AS CreditoGenerado_Venci" +
"miento, \r\n            T.ID_Cliente_Retail AS CreditoGenerado_IDClienteRetail, \r\n          " +
"  T.Usr_Creacion AS CreditoGenerado_UsrCreacion, \r\n            T.Fecha_Creacion AS CreditoG" +
"enerado_FechaCreacion, \r\n            T.Usr_Modificacion AS CreditoGenerado_UsrModificacion" +
", \r\n            T.Fecha_Modificacion AS CreditoGenerado_FechaModificacion, \r\n            " +
"T.Dato1 AS CreditoGenerado_Dato1, \r\n            T.Dato2 AS CreditoGenerado_Dato2, \r\n       " +
"     T.Dato3 AS CreditoGenerado_Dato3, \r\n            T.Dato4 AS CreditoGenerado_Dato4, \r\n " +
"           T.Dato5 AS CreditoGenerado_Dato5, \r\n            T.Dato6 AS CreditoGenerado_Dato" +
"6, \r\n            T.Row_Version AS CreditoGenerado_RowVersion, \r\n            T.Borrado AS Cr" +
"editoGenerado_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer" +
".Credito_Generado AS T\r\n    ) AS T1"
);
        }
        /// <summary>
        /// Maps CuentaContableSet onto Cuenta_Contable with twenty-three arguments. Borrado sits
        /// sixteenth, right after RowVersion, and seven fields follow it, ending in IDEmpresa and
        /// NetearCuenta. The order follows the entity type's property order, not a grouping of
        /// audit fields at the end as in other views.
        /// </summary>
        private KeyValuePair<string, string> GetView269()
        {
            // The 2272-character capacity is a sizing hint for this query only; exceeding it
            // triggers a regrowth rather than an error.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2272);
// Fragments are cut at fixed widths, as with "Cuent" + "aContable". Edit the combined text, not
// individual pieces.
builder.Append("\r\n    SELECT VALUE -- Constructing CuentaContableSet\r\n        [MileLioModel.Cuent");
builder.Append("aContable](T1.CuentaContable_IDCuentaContable, T1.CuentaContable_Codigo, T1.Cuen");
builder.Append("taContable_Nombre, T1.CuentaContable_Descripcion, T1.CuentaContable_UsrCreacion,");
builder.Append(" T1.CuentaContable_FechaCreacion, T1.CuentaContable_UsrModificacion, T1.CuentaCo");
builder.Append("ntable_FechaModificacion, T1.CuentaContable_Dato1, T1.CuentaContable_Dato2, T1.C");
builder.Append("uentaContable_Dato3, T1.CuentaContable_Dato4, T1.CuentaContable_Dato5, T1.Cuenta");
builder.Append("Contable_Dato6, T1.CuentaContable_RowVersion, T1.CuentaContable_Borrado, T1.Cuen");
builder.Append("taContable_NumeroAuxiliar, T1.CuentaContable_NumeroCentroCostos, T1.CuentaContab");
builder.Append("le_NombreAuxiliar, T1.CuentaContable_MuevePorAuxSucursal, T1.CuentaContable_Muev");
builder.Append("ePorCCSucursal, T1.CuentaContable_IDEmpresa, T1.CuentaContable_NetearCuenta)\r\n  ");
// Nro_Auxiliar becomes NumeroAuxiliar and Nro_CC becomes NumeroCentroCostos. The store column
// descripcion is lower case, and the rest use mixed case.
builder.Append("  FROM (\r\n        SELECT \r\n            T.ID_Cuenta_Contable AS CuentaContable_ID");
builder.Append("CuentaContable, \r\n            T.Codigo AS CuentaContable_Codigo, \r\n            T");
builder.Append(".Nombre AS CuentaContable_Nombre, \r\n            T.descripcion AS CuentaContable_");
builder.Append("Descripcion, \r\n            T.Usr_Creacion AS CuentaContable_UsrCreacion, \r\n     ");
builder.Append("       T.Fecha_Creacion AS CuentaContable_FechaCreacion, \r\n            T.Usr_Mod");
builder.Append("ificacion AS CuentaContable_UsrModificacion, \r\n            T.Fecha_Modificacion ");
builder.Append("AS CuentaContable_FechaModificacion, \r\n            T.Dato1 AS CuentaContable_Dat");
builder.Append("o1, \r\n            T.Dato2 AS CuentaContable_Dato2, \r\n            T.Dato3 AS Cuen");
builder.Append("taContable_Dato3, \r\n            T.Dato4 AS CuentaContable_Dato4, \r\n            T");
builder.Append(".Dato5 AS CuentaContable_Dato5, \r\n            T.Dato6 AS CuentaContable_Dato6, \r");
builder.Append("\n            T.Row_Version AS CuentaContable_RowVersion, \r\n            T.Borrado");
builder.Append(" AS CuentaContable_Borrado, \r\n            T.Nro_Auxiliar AS CuentaContable_Numer");
builder.Append("oAuxiliar, \r\n            T.Nro_CC AS CuentaContable_NumeroCentroCostos, \r\n      ");
builder.Append("      T.Nombre_Auxiliar AS CuentaContable_NombreAuxiliar, \r\n            T.Mueve_");
builder.Append("por_Aux_Sucursal AS CuentaContable_MuevePorAuxSucursal, \r\n            T.Mueve_po");
builder.Append("r_CC_Sucursal AS CuentaContable_MuevePorCCSucursal, \r\n            T.ID_Empresa A");
builder.Append("S CuentaContable_IDEmpresa, \r\n            T.Netear_Cuenta AS CuentaContable_Nete");
builder.Append("arCuenta, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.C");
builder.Append("uenta_Contable AS T\r\n    ) AS T1");
            // Pairs the set name with the assembled query, read once after all appends.
            return new KeyValuePair<string,string>("MileLioEntities.CuentaContableSet", builder.ToString());
        }
        /// <summary>
        /// Maps CuotaVendedorMayoristaSet onto Cuota_Vendedor_Mayorista with sixteen arguments. The
        /// IDVendedorMayorista property is fed from the store column ID_Cliente_Mayorista, not from
        /// a column with a matching name. Ano_Mes becomes AnoMes, and Cantidad and IDSKUEmpresa
        /// complete the domain fields before the audit, Dato and RowVersion fields.
        /// </summary>
        private KeyValuePair<string, string> GetView270()
        {
            // A rename of the ID_Cliente_Mayorista store column has to be reflected in the inner
            // SELECT. The outer list only sees the alias
            // CuotaVendedorMayorista_IDVendedorMayorista.
            return new KeyValuePair<string,string>("MileLioEntities.CuotaVendedorMayoristaSet",
"\r\n    SELECT VALUE -- Constructing CuotaVendedorMayoristaSet\r\n        [MileLioModel.Cuota" +
"VendedorMayorista](T1.CuotaVendedorMayorista_IDCuotaVendedorMayorista, T1.CuotaVendedorM" +
"ayorista_AnoMes, T1.CuotaVendedorMayorista_Cantidad, T1.CuotaVendedorMayorista_IDVendedo" +
"rMayorista, T1.CuotaVendedorMayorista_IDSKUEmpresa, T1.CuotaVendedorMayorista_UsrCreacio" +
"n, T1.CuotaVendedorMayorista_FechaCreacion, T1.CuotaVendedorMayorista_UsrModificacion, T" +
"1.CuotaVendedorMayorista_FechaModificacion, T1.CuotaVendedorMayorista_Dato1, T1.CuotaVen" +
"dedorMayorista_Dato2, T1.CuotaVendedorMayorista_Dato3, T1.CuotaVendedorMayorista_Dato4, " +
"T1.CuotaVendedorMayorista_Dato5, T1.CuotaVendedorMayorista_Dato6, T1.CuotaVendedorMayoris" +
"ta_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Cuota_Vendedor_Mayorista AS" +
" CuotaVendedorMayorista_IDCuotaVendedorMayorista, \r\n            T.Ano_Mes AS CuotaVende" +
"dorMayorista_AnoMes, \r\n            T.Cantidad AS CuotaVendedorMayorista_Cantidad, \r\n       " +
"     T.ID_Cliente_Mayorista AS CuotaVendedorMayorista_IDVendedorMayorista, \r\n            " +
"T.ID_SKU_Empresa AS CuotaVendedorMayorista_IDSKUEmpresa, \r\n            T.Usr_Creacion AS Cu" +
"otaVendedorMayorista_UsrCreacion, \r\n            T.Fecha_Creacion AS CuotaVendedorMayorista_" +
"FechaCreacion, \r\n            T.Usr_Modificacion AS CuotaVendedorMayorista_UsrModificacion, " +
"\r\n            T.Fecha_Modificacion AS CuotaVendedorMayorista_FechaModificacion, \r\n         " +
"   T.Dato1 AS CuotaVendedorMayorista_Dato1, \r\n            T.Dato2 AS CuotaVendedorMayorista" +
"_Dato2, \r\n            T.Dato3 AS CuotaVendedorMayorista_Dato3, \r\n            T.Dato4 AS Cuo" +
"taVendedorMayorista_Dato4, \r\n            T.Dato5 AS CuotaVendedorMayorista_Dato5, \r\n        " +
"    T.Dato6 AS CuotaVendedorMayorista_Dato6, \r\n            T.Row_Version AS CuotaVendedorMay" +
"orista_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Cuo" +
"ta_Vendedor_Mayorista AS T\r\n    ) AS T1"
);
        }
        /// <summary>
        /// Maps CurvaTallesSet onto Curva_Talles with twelve arguments. These are the key, four
        /// audit fields, Dato1 to Dato6 and RowVersion; the row holds no other domain column.
        /// </summary>
        private KeyValuePair<string, string> GetView271()
        {
            // The final pieces split "AS T" from "1". The closing alias T1 exists only in the
            // joined string, and the outer query refers to it.
            return new KeyValuePair<string,string>("MileLioEntities.CurvaTallesSet",
"\r\n    SELECT VALUE -- Constructing CurvaTallesSet\r\n        [MileLioModel.CurvaTalles](T1" +
".CurvaTalles_IDCurvaTalles, T1.CurvaTalles_UsrCreacion, T1.CurvaTalles_FechaCreacion, T1" +
".CurvaTalles_UsrModificacion, T1.CurvaTalles_FechaModificacion, T1.CurvaTalles_Dato1, T1" +
".CurvaTalles_Dato2, T1.CurvaTalles_Dato3, T1.CurvaTalles_Dato4, T1.CurvaTalles_Dato5, T1." +
"CurvaTalles_Dato6, T1.CurvaTalles_RowVersion)\r\n    FROM (\r\n        SELECT \r\n           " +
" T.ID_Curva_Talles AS CurvaTalles_IDCurvaTalles, \r\n            T.Usr_Creacion AS CurvaTa" +
"lles_UsrCreacion, \r\n            T.Fecha_Creacion AS CurvaTalles_FechaCreacion, \r\n        " +
"    T.Usr_Modificacion AS CurvaTalles_UsrModificacion, \r\n            T.Fecha_Modificacion" +
" AS CurvaTalles_FechaModificacion, \r\n            T.Dato1 AS CurvaTalles_Dato1, \r\n         " +
"   T.Dato2 AS CurvaTalles_Dato2, \r\n            T.Dato3 AS CurvaTalles_Dato3, \r\n            " +
"T.Dato4 AS CurvaTalles_Dato4, \r\n            T.Dato5 AS CurvaTalles_Dato5, \r\n            T." +
"Dato6 AS CurvaTalles_Dato6, \r\n            T.Row_Version AS CurvaTalles_RowVersion, \r\n     " +
"       True AS _from0\r\n        FROM MileLioModelStoreContainer.Curva_Talles AS T\r\n    ) AS T" +
"1"
);
        }
        /// <summary>
        /// Maps CurvaTallesItemSet onto Curva_Talles_Item with fourteen arguments. The row has no
        /// separate item id: IDCurvaTalles and IDTalle come first, then Cantidad, then the audit,
        /// Dato and RowVersion fields. IDCurvaTalles reads ID_Curva_Talles, the same column name
        /// that CurvaTalles uses for its own key.
        /// </summary>
        private KeyValuePair<string, string> GetView272()
        {
            // Aliases use the CurvaTallesItem_ prefix, so they cannot be confused with the
            // CurvaTalles_ aliases of the parent set's view.
            return new KeyValuePair<string,string>("MileLioEntities.CurvaTallesItemSet",
"\r\n    SELECT VALUE -- Constructing CurvaTallesItemSet\r\n        [MileLioModel.CurvaTallesI" +
"tem](T1.CurvaTallesItem_IDCurvaTalles, T1.CurvaTallesItem_IDTalle, T1.CurvaTallesItem_Ca" +
"ntidad, T1.CurvaTallesItem_UsrCreacion, T1.CurvaTallesItem_FechaCreacion, T1.CurvaTalles" +
"Item_UsrModificacion, T1.CurvaTallesItem_FechaModificacion, T1.CurvaTallesItem_Dato1, T1" +
".CurvaTallesItem_Dato2, T1.CurvaTallesItem_Dato3, T1.CurvaTallesItem_Dato4, T1.CurvaTall" +
"esItem_Dato5, T1.CurvaTallesItem_Dato6, T1.CurvaTallesItem_RowVersion)\r\n    FROM (\r\n   " +
"     SELECT \r\n            T.ID_Curva_Talles AS CurvaTallesItem_IDCurvaTalles, \r\n          " +
"  T.ID_Talle AS CurvaTallesItem_IDTalle, \r\n            T.Cantidad AS CurvaTallesItem_Cant" +
"idad, \r\n            T.Usr_Creacion AS CurvaTallesItem_UsrCreacion, \r\n            T.Fecha_C" +
"reacion AS CurvaTallesItem_FechaCreacion, \r\n            T.Usr_Modificacion AS CurvaTallesIt" +
"em_UsrModificacion, \r\n            T.Fecha_Modificacion AS CurvaTallesItem_FechaModificacion, " +
"\r\n            T.Dato1 AS CurvaTallesItem_Dato1, \r\n            T.Dato2 AS CurvaTallesItem_D" +
"ato2, \r\n            T.Dato3 AS CurvaTallesItem_Dato3, \r\n            T.Dato4 AS CurvaTallesIt" +
"em_Dato4, \r\n            T.Dato5 AS CurvaTallesItem_Dato5, \r\n            T.Dato6 AS CurvaTalles" +
"Item_Dato6, \r\n            T.Row_Version AS CurvaTallesItem_RowVersion, \r\n            True A" +
"S _from0\r\n        FROM MileLioModelStoreContainer.Curva_Talles_Item AS T\r\n    ) AS T1"
);
        }
        /// <summary>
        /// Maps DatosEmpresaSet onto Datos_Empresa with thirteen arguments. These are the key and
        /// IDContacto, then four audit fields, Dato1 to Dato6 and RowVersion.
        /// </summary>
        private KeyValuePair<string, string> GetView273()
        {
            // As in every view here, the inner projection also emits a constant column after
            // Row_Version. The outer constructor lists only the thirteen entity aliases.
            return new KeyValuePair<string,string>("MileLioEntities.DatosEmpresaSet",
"\r\n    SELECT VALUE -- Constructing DatosEmpresaSet\r\n        [MileLioModel.DatosEmpresa](" +
"T1.DatosEmpresa_IDDatosEmpresa, T1.DatosEmpresa_IDContacto, T1.DatosEmpresa_UsrCreacion," +
" T1.DatosEmpresa_FechaCreacion, T1.DatosEmpresa_UsrModificacion, T1.DatosEmpresa_FechaMo" +
"dificacion, T1.DatosEmpresa_Dato1, T1.DatosEmpresa_Dato2, T1.DatosEmpresa_Dato3, T1.Datos" +
"Empresa_Dato4, T1.DatosEmpresa_Dato5, T1.DatosEmpresa_Dato6, T1.DatosEmpresa_RowVersion)" +
"\r\n    FROM (\r\n        SELECT \r\n            T.ID_Datos_Empresa AS DatosEmpresa_IDDatosE" +
"mpresa, \r\n            T.ID_Contacto AS DatosEmpresa_IDContacto, \r\n            T.Usr_Creaci" +
"on AS DatosEmpresa_UsrCreacion, \r\n            T.Fecha_Creacion AS DatosEmpresa_FechaCreaci" +
"on, \r\n            T.Usr_Modificacion AS DatosEmpresa_UsrModificacion, \r\n            T.Fech" +
"a_Modificacion AS DatosEmpresa_FechaModificacion, \r\n            T.Dato1 AS DatosEmpresa_D" +
"ato1, \r\n            T.Dato2 AS DatosEmpresa_Dato2, \r\n            T.Dato3 AS DatosEmpresa_Dat" +
"o3, \r\n            T.Dato4 AS DatosEmpresa_Dato4, \r\n            T.Dato5 AS DatosEmpresa_Dato" +
"5, \r\n            T.Dato6 AS DatosEmpresa_Dato6, \r\n            T.Row_Version AS DatosEmpresa" +
"_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Datos_Em" +
"presa AS T\r\n    ) AS T1"
);
        }
    }
}
