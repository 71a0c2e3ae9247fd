/*
 * Supplies Entity SQL view definitions for EntityViewContainer from System.Data.Mapping. Each
 * method returns a pair: the name of an extent and the query text that rebuilds that extent's rows
 * from the other side of the mapping. Three of the extents come in pairs. A conceptual entity set
 * is built by selecting from its store extent, and the store extent is built back from that entity
 * set, so the two queries rename the same columns in opposite directions. Each method takes no
 * input and touches no shared state, so the methods can run in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view that fills MileLioEntities.VWControlFormulariosSet. It reads each row of
        /// the store view VW_CONTROL_FORMULARIOS and renames its 23 columns to the values the
        /// entity type's constructor takes.
        /// </summary>
        private KeyValuePair<string, string> GetView503()
        {
            // The capacity of 2731 only sets the starting buffer size. Longer text makes the
            // builder grow and shorter text leaves room unused, so edits to the query never need
            // this number changed to stay correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2731);
            // The appended pieces are cut at fixed widths, often in the middle of an identifier,
            // and only their joined text has meaning. For example, "[MileLioModel" +
            // ".VWControlFormularios]" gives [MileLioModel.VWControlFormularios]. The "--" starts
            // an Entity SQL comment that runs to the end of the line. The \r\n after "Constructing
            // VWControlFormulariosSet" ends that comment, which lets the type constructor on the
            // next line be parsed.
            builder.Append("\r\n    SELECT VALUE -- Constructing VWControlFormulariosSet\r\n        [MileLioModel");
            // Constructor arguments are positional: the n-th value fills the n-th declared
            // property of the entity type. The order of this list, not the alias names, decides
            // which property receives which column.
            builder.Append(".VWControlFormularios](T1.VWControlFormularios_IDSucursal, T1.VWControlFormulari");
            builder.Append("os_SucursalNombre, T1.VWControlFormularios_IDPOS, T1.VWControlFormularios_POSNum");
            builder.Append("ero, T1.VWControlFormularios_POSDescripcion, T1.VWControlFormularios_IDTipoDocum");
            builder.Append("ento, T1.VWControlFormularios_TipoDocumentoNombre, T1.VWControlFormularios_Serie");
            builder.Append("Interna, T1.VWControlFormularios_NumeroInterno, T1.VWControlFormularios_SeriePre");
            builder.Append("Impresa, T1.VWControlFormularios_NumeroPreImpreso, T1.VWControlFormularios_Numer");
            builder.Append("oVia, T1.VWControlFormularios_FechaImpresion, T1.VWControlFormularios_FechaDocum");
            builder.Append("ento, T1.VWControlFormularios_IDMotivoReimpDoc, T1.VWControlFormularios_Motivo, ");
            builder.Append("T1.VWControlFormularios_Comentario, T1.VWControlFormularios_tTipoRegistro, T1.VW");
            // The alias [VWControlFormularios.ID_Apertura_Caja] contains a dot, so it is bracketed
            // both where it is defined and where it is read. Without the brackets,
            // T1.VWControlFormularios.ID_Apertura_Caja would be read as a chain of member
            // accesses.
            builder.Append("ControlFormularios_IDDocumento, T1.[VWControlFormularios.ID_Apertura_Caja], T1.V");
            builder.Append("WControlFormularios_IDFormulario, T1.VWControlFormularios_FormularioNombre, T1.V");
            // The inner SELECT renames store columns to the aliases the constructor reads, and the
            // names are not always copied one to one. ID_Impresora becomes
            // VWControlFormularios_IDFormulario, Impresora_Nombre becomes
            // VWControlFormularios_FormularioNombre, and the store column ID becomes
            // VWControlFormularios_IDDocFormularioOAnulacion.
            builder.Append("WControlFormularios_IDDocFormularioOAnulacion)\r\n    FROM (\r\n        SELECT \r\n   ");
            builder.Append("         T.ID_Sucursal AS VWControlFormularios_IDSucursal, \r\n            T.Sucur");
            builder.Append("sal_Nombre AS VWControlFormularios_SucursalNombre, \r\n            T.ID_POS AS VWC");
            builder.Append("ontrolFormularios_IDPOS, \r\n            T.POS_Numero AS VWControlFormularios_POSN");
            builder.Append("umero, \r\n            T.POS_Descripcion AS VWControlFormularios_POSDescripcion, \r");
            builder.Append("\n            T.id_Tipo_Documento AS VWControlFormularios_IDTipoDocumento, \r\n    ");
            builder.Append("        T.Tipo_Documento_Nombre AS VWControlFormularios_TipoDocumentoNombre, \r\n ");
            builder.Append("           T.Serie_Interna AS VWControlFormularios_SerieInterna, \r\n            T");
            builder.Append(".Numero_Interno AS VWControlFormularios_NumeroInterno, \r\n            T.Serie_Pre");
            builder.Append("_Imp AS VWControlFormularios_SeriePreImpresa, \r\n            T.Numero_Pre_Imp AS ");
            builder.Append("VWControlFormularios_NumeroPreImpreso, \r\n            T.Nro_Via AS VWControlFormu");
            builder.Append("larios_NumeroVia, \r\n            T.Fecha_Impresion AS VWControlFormularios_FechaI");
            builder.Append("mpresion, \r\n            T.Fecha_Documento AS VWControlFormularios_FechaDocumento");
            builder.Append(", \r\n            T.ID_motivo_Reimp_Doc AS VWControlFormularios_IDMotivoReimpDoc, ");
            builder.Append("\r\n            T.Motivo AS VWControlFormularios_Motivo, \r\n            T.Comentari");
            builder.Append("o AS VWControlFormularios_Comentario, \r\n            T.Tipo_Registro AS VWControl");
            builder.Append("Formularios_tTipoRegistro, \r\n            T.ID_Documento AS VWControlFormularios_");
            builder.Append("IDDocumento, \r\n            T.ID_Apertura_Caja AS [VWControlFormularios.ID_Apertu");
            builder.Append("ra_Caja], \r\n            T.ID_Impresora AS VWControlFormularios_IDFormulario, \r\n ");
            builder.Append("           T.Impresora_Nombre AS VWControlFormularios_FormularioNombre, \r\n      ");
            builder.Append("      T.ID AS VWControlFormularios_IDDocFormularioOAnulacion, \r\n            True");
            builder.Append(" AS _from0\r\n        FROM MileLioModelStoreContainer.VW_CONTROL_FORMULARIOS AS T\r\n");
            builder.Append("    ) AS T1");
            // The key names the entity set that the query defines, and the value is the joined
            // query text.
            return new KeyValuePair<string, string>("MileLioEntities.VWControlFormulariosSet", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the store extent CasoUsoGrid_View by reading the conceptual set
        /// CasoUsoGridViewSet, the reverse of GetView505. Renaming a column or property means
        /// editing both queries so they stay in step.
        /// </summary>
        private KeyValuePair<string, string> GetView504()
        {
            // Round-trip example: property IDCasoUsoGridView is passed first, as
            // [CasoUsoGrid_View.ID_CasoUsoGrid_View], to the store type's constructor. GetView505
            // then reads the store column ID_CasoUsoGrid_View back as
            // CasoUsoGridView_IDCasoUsoGridView. The + pieces also break inside words: "Nom" +
            // "bre" + "PantallaGrilla" gives NombrePantallaGrilla.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.CasoUsoGrid_View", "\r\n    SELECT VALUE -- Constructing CasoUsoGrid_View\r\n        [MileLioModel.Store.CasoUsoGrid_View]" +
                    "(T1.[CasoUsoGrid_View.ID_CasoUsoGrid_View], T1.[CasoUsoGrid_View.Nombre_Pantalla_Grilla], T1.[Ca" +
                    "soUsoGrid_View.Nombre_Vista], T1.[CasoUsoGrid_View.Publica], T1.[CasoUsoGrid_View.Layout], T1.[Ca" +
                    "soUsoGrid_View.Usr_Creacion], T1.[CasoUsoGrid_View.Fecha_Creacion], T1.[CasoUsoGrid_View.Usr_Modifi" +
                    "cacion], T1.[CasoUsoGrid_View.Fecha_Modificacion], T1.[CasoUsoGrid_View.Row_Version], T1.[CasoUsoG" +
                    "rid_View.Dato1], T1.[CasoUsoGrid_View.Dato2], T1.[CasoUsoGrid_View.Dato3], T1.[CasoUsoGrid_View.Dat" +
                    "o4], T1.[CasoUsoGrid_View.Dato5], T1.[CasoUsoGrid_View.Dato6])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.IDCasoUsoGridView AS [CasoUsoGrid_View.ID_CasoUsoGrid_View], \r\n            T.Nom" +
                    "bre" +
                    "PantallaGrilla AS [CasoUsoGrid_View.Nombre_Pantalla_Grilla], \r\n            T.NombreVista AS [Ca" +
                    "soUsoGrid_View.Nombre_Vista], \r\n            T.Publica AS [CasoUsoGrid_View.Publica], \r\n            T" +
                    ".Layout AS [CasoUsoGrid_View.Layout], \r\n            T.UsrCreacion AS [CasoUsoGrid_View.Usr_Creacio" +
                    "n], \r\n            T.FechaCreacion AS [CasoUsoGrid_View.Fecha_Creacion], \r\n            T.UsrMod" +
                    "ificacion AS [CasoUsoGrid_View.Usr_Modificacion], \r\n            T.FechaModificacion AS [CasoUso" +
                    "Grid_View.Fecha_Modificacion], \r\n            T.RowVersion AS [CasoUsoGrid_View.Row_Version]," +
                    " \r\n            T.Dato1 AS [CasoUsoGrid_View.Dato1], \r\n            T.Dato2 AS [CasoUsoGrid_View" +
                    ".Dato2], \r\n            T.Dato3 AS [CasoUsoGrid_View.Dato3], \r\n            T.Dato4 AS [CasoUsoGri" +
                    "d_View.Dato4], \r\n            T.Dato5 AS [CasoUsoGrid_View.Dato5], \r\n            T.Dato6 AS [C" +
                    "asoUsoGrid_View.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.CasoUsoGri" +
                    "dViewSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the conceptual set CasoUsoGridViewSet from the store extent CasoUsoGrid_View. It
        /// turns underscored column names into property aliases, so Usr_Creacion supplies the value
        /// aliased CasoUsoGridView_UsrCreacion.
        /// </summary>
        private KeyValuePair<string, string> GetView505()
        {
            // All 16 columns pass through with only a rename. With no filter or computed value in
            // the inner SELECT, each store row yields exactly one entity.
            return new KeyValuePair<string, string>("MileLioEntities.CasoUsoGridViewSet", "\r\n    SELECT VALUE -- Constructing CasoUsoGridViewSet\r\n        [MileLioModel.CasoUsoGridView]" +
                    "(T1.CasoUsoGridView_IDCasoUsoGridView, T1.CasoUsoGridView_NombrePantallaGrilla, T1.CasoUsoGridVie" +
                    "w_NombreVista, T1.CasoUsoGridView_Publica, T1.CasoUsoGridView_Layout, T1.CasoUsoGridView_UsrCreaci" +
                    "on, T1.CasoUsoGridView_FechaCreacion, T1.CasoUsoGridView_UsrModificacion, T1.CasoUsoGridView_FechaM" +
                    "odificacion, T1.CasoUsoGridView_RowVersion, T1.CasoUsoGridView_Dato1, T1.CasoUsoGridView_Dato2, T1" +
                    ".CasoUsoGridView_Dato3, T1.CasoUsoGridView_Dato4, T1.CasoUsoGridView_Dato5, T1.CasoUsoGridView_Dato" +
                    "6)\r\n    FROM (\r\n        SELECT \r\n            T.ID_CasoUsoGrid_View AS CasoUsoGridView_IDCasoUs" +
                    "oGridView, \r\n            T.Nombre" +
                    "_Pantalla_Grilla AS CasoUsoGridView_NombrePantallaGrilla, \r\n            T.Nombre_Vista AS CasoUsoGri" +
                    "dView_NombreVista, \r\n            T.Publica AS CasoUsoGridView_Publica, \r\n            T.Layout AS C" +
                    "asoUsoGridView_Layout, \r\n            T.Usr_Creacion AS CasoUsoGridView_UsrCreacion, \r\n       " +
                    "     T.Fecha_Creacion AS CasoUsoGridView_FechaCreacion, \r\n            T.Usr_Modificacion AS C" +
                    "asoUsoGridView_UsrModificacion, \r\n            T.Fecha_Modificacion AS CasoUsoGridView_FechaMod" +
                    "ificacion, \r\n            T.Row_Version AS CasoUsoGridView_RowVersion, \r\n            T.Dato1 AS" +
                    "" +
                    " CasoUsoGridView_Dato1, \r\n            T.Dato2 AS CasoUsoGridView_Dato2, \r\n            T.Dato3 A" +
                    "S CasoUsoGridView_Dato3, \r\n            T.Dato4 AS CasoUsoGridView_Dato4, \r\n            T.Dato5 AS" +
                    " CasoUsoGridView_Dato5, \r\n            T.Dato6 AS CasoUsoGridView_Dato6, \r\n            True AS" +
                    " _from0\r\n        FROM MileLioModelStoreContainer.CasoUsoGrid_View AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the store extent CALENDARIO_COMERCIAL from the conceptual set of the same name,
        /// the reverse of GetView507.
        /// </summary>
        private KeyValuePair<string, string> GetView506()
        {
            // Argument order differs between the two sides. Here the Fecha_Primer_Lunes_Mes value,
            // read from property PrimerLunesMes, is the last of 15 arguments, while GetView507
            // passes PrimerLunesMes fourth, right after Mes. Each list follows its own type's
            // declared member order, so the two lists cannot be reordered to match each other.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.CALENDARIO_COMERCIAL", "\r\n    SELECT VALUE -- Constructing CALENDARIO_COMERCIAL\r\n        [MileLioModel.Store.CALENDARIO_" +
                    "COMERCIAL](T1.[CALENDARIO_COMERCIAL.ID_CALENDARIO_COMERCIAL], T1.[CALENDARIO_COMERCIAL.ANO], T1.[" +
                    "CALENDARIO_COMERCIAL.MES], T1.[CALENDARIO_COMERCIAL.Usr_Creacion], T1.[CALENDARIO_COMERCIAL.Fecha_" +
                    "Creacion], T1.[CALENDARIO_COMERCIAL.Usr_Modificacion], T1.[CALENDARIO_COMERCIAL.Fecha_Modificacion]" +
                    ", T1.[CALENDARIO_COMERCIAL.Row_Version], T1.[CALENDARIO_COMERCIAL.Dato1], T1.[CALENDARIO_COMERCIAL.D" +
                    "ato2], T1.[CALENDARIO_COMERCIAL.Dato3], T1.[CALENDARIO_COMERCIAL.Dato4], T1.[CALENDARIO_COMERCIAL.D" +
                    "ato5], T1.[CALENDARIO_COMERCIAL.Dato6], T1.[CALENDARIO_COMERCIAL.Fecha_Primer_Lunes_Mes])\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.IDCalendarioComercial AS [CALENDARIO_COMERCIAL.ID_CALENDA" +
                    "RIO_COMERCIAL], \r\n            T.Ano AS [CALENDARIO_COMERCIAL.ANO], \r\n            T.Mes AS [CAL" +
                    "ENDARIO_COMERCIAL.MES], \r\n            T.UsrCreacion AS [CALENDARIO_COMERCIAL.Usr_Creacion], \r\n " +
                    "           T.FechaCreacion AS [CALENDARIO_COMERCIAL.Fecha_Creacion], \r\n            T.UsrModific" +
                    "acion AS [CALENDARIO_COMERCIAL.Usr_Modificacion], \r\n            T.FechaModificacion AS [CALEND" +
                    "ARIO_COMERCIAL.Fecha_Modificacion], \r\n            T.RowVersion AS [CALENDARIO_COMERCIAL.Row_Ve" +
                    "rsion], \r\n            T.Dato1 AS [CALENDARIO_COMERCIAL.Dato1], \r\n            T.Dato2 AS [CALEN" +
                    "DARIO_COMERCIAL.Dato2], \r\n            T.Dato3 AS [CALENDARIO_COMERCIAL.Dato3], \r\n            T.D" +
                    "ato4 AS [CALENDARIO_COMERCIAL.Dato4], \r\n            T.Dato5 AS [CALENDARIO_COMERCIAL.Dato5], \r\n   " +
                    "         T.Dato6 AS [CALENDARIO_COMERCIAL.Dato6], \r\n            T.PrimerLunesMes AS [CALENDAR" +
                    "IO_COMERCIAL.Fecha_Primer_Lunes_Mes], \r\n            True AS _from0\r\n        FROM MileLioEntit" +
                    "ies.CALENDARIO_COMERCIAL AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the conceptual set CALENDARIO_COMERCIAL from the store table. It maps ANO and MES
        /// to the Ano and Mes aliases and Fecha_Primer_Lunes_Mes to
        /// CalendarioComercial_PrimerLunesMes.
        /// </summary>
        private KeyValuePair<string, string> GetView507()
        {
            // The set and the store table share the spelling CALENDARIO_COMERCIAL. The key is
            // qualified by MileLioEntities and the FROM clause by MileLioModelStoreContainer, and
            // that container prefix is what tells the two extents apart. The constructed type is
            // MileLioModel.CalendarioComercial.
            return new KeyValuePair<string, string>("MileLioEntities.CALENDARIO_COMERCIAL", "\r\n    SELECT VALUE -- Constructing CALENDARIO_COMERCIAL\r\n        [MileLioModel.CalendarioCome" +
                    "rcial](T1.CalendarioComercial_IDCalendarioComercial, T1.CalendarioComercial_Ano, T1.CalendarioCom" +
                    "ercial_Mes, T1.CalendarioComercial_PrimerLunesMes, T1.CalendarioComercial_UsrCreacion, T1.Calendar" +
                    "ioComercial_FechaCreacion, T1.CalendarioComercial_UsrModificacion, T1.CalendarioComercial_FechaModi" +
                    "ficacion, T1.CalendarioComercial_RowVersion, T1.CalendarioComercial_Dato1, T1.CalendarioComercial_" +
                    "Dato2, T1.CalendarioComercial_Dato3, T1.CalendarioComercial_Dato4, T1.CalendarioComercial_Dato5, T1" +
                    ".CalendarioComercial_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.ID_CALENDARIO_COMERC" +
                    "IAL AS CalendarioComercial_IDCalendarioComercial, \r\n            T.ANO AS CalendarioComercial_A" +
                    "no" +
                    ", \r\n            T.MES AS CalendarioComercial_Mes, \r\n            T.Fecha_Primer_Lunes_Mes AS " +
                    "CalendarioComercial_PrimerLunesMes, \r\n            T.Usr_Creacion AS CalendarioComercial_UsrCreac" +
                    "ion, \r\n            T.Fecha_Creacion AS CalendarioComercial_FechaCreacion, \r\n            T.Usr_Modific" +
                    "acion AS CalendarioComercial_UsrModificacion, \r\n            T.Fecha_Modificacion AS Calendari" +
                    "oComercial_FechaModificacion, \r\n            T.Row_Version AS CalendarioComercial_RowVersion, \r" +
                    "\n            T.Dato1 AS CalendarioComercial_Dato1, \r\n            T.Dato2 AS CalendarioComercial_D" +
                    "ato2, \r\n            T.Dato3 AS CalendarioComercial_Dato3, \r\n            T.Dato4 AS CalendarioComer" +
                    "cial_Dato4, \r\n            T.Dato5 AS CalendarioComercial_Dato5, \r\n            T.Dato6 AS CalendarioComer" +
                    "cial_Dato6, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.CALENDARIO_COMERC" +
                    "IAL AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the store extent Cotizacion_Interbancaria from the conceptual set
        /// CotizacionInterbancariaSet, the reverse of GetView509.
        /// </summary>
        private KeyValuePair<string, string> GetView508()
        {
            // Properties map to upper-case store columns through bracketed aliases. For example,
            // IDPais becomes [Cotizacion_Interbancaria.ID_PAIS] and Valor becomes
            // [Cotizacion_Interbancaria.VALOR]. A rename on either side has to be repeated in
            // GetView509.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Cotizacion_Interbancaria", "\r\n    SELECT VALUE -- Constructing Cotizacion_Interb" +
                    "ancaria\r\n        [MileLioModel.Store.Cotizacion_Interbancaria](T1.[Cotizacion_Interbancaria.ID_Cotiz" +
                    "acion_Interbancaria], T1.[Cotizacion_Interbancaria.ID_PAIS], T1.[Cotizacion_Interbancaria.ID_MONED" +
                    "A], T1.[Cotizacion_Interbancaria.FECHA], T1.[Cotizacion_Interbancaria.VALOR], T1.[Cotizacion_Interb" +
                    "ancaria.Usr_Creacion], T1.[Cotizacion_Interbancaria.Fecha_Creacion], T1.[Cotizacion_Interbancaria.U" +
                    "sr_Modificacion], T1.[Cotizacion_Interbancaria.Fecha_Modificacion], T1.[Cotizacion_Interbancaria.Ro" +
                    "w_Version], T1.[Cotizacion_Interbancaria.Dato1], T1.[Cotizacion_Interbancaria.Dato2], T1.[Cotizaci" +
                    "on_Interbancaria.Dato3], T1.[Cotizacion_Interbancaria.Dato4], T1.[Cotizacion_Interbancaria.Dato5], " +
                    "T1.[Cotizacion_Interbancaria.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDCotizacio" +
                    "nInterbancaria AS [Cotizacion_Interbancaria.ID_Cotizacion_Interbancaria], \r\n            T.IDPai" +
                    "s AS [Cotizacion_Interbancaria.ID_PAIS], \r\n            T.IDMoneda AS [Cotizacion_Interbancaria" +
                    ".ID_MONEDA], \r\n            T.Fecha AS [Cotizacion_Interbancaria.FECHA], \r\n            T.Valor" +
                    " AS [Cotizacion_Interbancaria.VALOR], \r\n            T.UsrCreacion AS [Cotizacion_Interbancaria" +
                    ".Usr_Creacion], \r\n            T.FechaCreacion AS [Cotizacion_Interbancaria.Fecha_Creacion], " +
                    "\r\n            T.UsrModificacion AS [Cotizacion_Interbancaria.Usr_Modificacion], \r\n      " +
                    "      T.FechaModificacion AS [Cotizacion_Interbancaria.Fecha_Modificacion], \r\n            T" +
                    ".RowVersion AS [Cotizacion_Interbancaria.Row_Version], \r\n            T.Dato1 AS [Cotizacion_In" +
                    "terbancaria.Dato1], \r\n            T.Dato2 AS [Cotizacion_Interbancaria.Dato2], \r\n            T" +
                    ".Dato3 AS [Cotizacion_Interbancaria.Dato3], \r\n            T.Dato4 AS [Cotizacion_Interbancaria" +
                    ".Dato4], \r\n            T.Dato5 AS [Cotizacion_Interbancaria.Dato5], \r\n            T.Dato6 AS " +
                    "[Cotizacion_Interbancaria.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.Co" +
                    "tizacionInterbancariaSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds CotizacionInterbancariaSet from the store extent Cotizacion_Interbancaria. It
        /// reads ID_PAIS, ID_MONEDA, FECHA and VALOR back as the aliases ending in IDPais,
        /// IDMoneda, Fecha and Valor.
        /// </summary>
        private KeyValuePair<string, string> GetView509()
        {
            // The 16 constructor arguments match the 16 named aliases of the inner SELECT one for
            // one. Adding a column means adding it in both places, with the constructor argument
            // placed in the entity type's declared member order.
            return new KeyValuePair<string, string>("MileLioEntities.CotizacionInterbancariaSet", "\r\n    SELECT VALUE -- Constructing CotizacionInterban" +
                    "cariaSet\r\n        [MileLioModel.CotizacionInterbancaria](T1.CotizacionInterbancaria_IDCotizacionInterbancar" +
                    "ia, T1.CotizacionInterbancaria_IDPais, T1.CotizacionInterbancaria_IDMoneda, T1.CotizacionInterbanca" +
                    "ria_Fecha, T1.CotizacionInterbancaria_Valor, T1.CotizacionInterbancaria_UsrCreacion, T1.Cotizacion" +
                    "Interbancaria_FechaCreacion, T1.CotizacionInterbancaria_UsrModificacion, T1.CotizacionInterbancaria" +
                    "_FechaModificacion, T1.CotizacionInterbancaria_RowVersion, T1.CotizacionInterbancaria_Dato1, T1.Cot" +
                    "izacionInterbancaria_Dato2, T1.CotizacionInterbancaria_Dato3, T1.CotizacionInterbancaria_Dato4, T1." +
                    "CotizacionInterbancaria_Dato5, T1.CotizacionInterbancaria_Dato6)\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.ID_Cotizacion_Interbancaria AS CotizacionInterbancaria_IDCotizacionInterbancaria" +
                    ", \r\n            T.ID_PAIS AS CotizacionInterbancaria_IDPais, \r\n            T.ID_MONEDA AS Cotiza" +
                    "cionInterbancaria_IDMoneda, \r\n            T.FECHA AS CotizacionInterbancaria_Fecha, \r\n            T" +
                    ".VALOR AS CotizacionInterbancaria_Valor, \r\n            T.Usr_Creacion AS CotizacionInterbanca" +
                    "ria_UsrCreacion, \r\n            T.Fecha_Creacion AS CotizacionInterbancaria_FechaCreacion, \r\n    " +
                    "        T.Usr_Modificacion AS CotizacionInterbancaria_UsrModificacion, \r\n            T.Fecha_" +
                    "Modificacion AS CotizacionInterbancaria_FechaModificacion, \r\n            T.Row_Version AS Cot" +
                    "izacionInterbancaria_RowVersion, \r\n            T.Dato1 AS CotizacionInterbancaria_Dato1, \r\n    " +
                    "        T.Dato2 AS CotizacionInterbancaria_Dato2, \r\n            T.Dato3 AS CotizacionInterban" +
                    "caria_Dato3, \r\n            T.Dato4 AS CotizacionInterbancaria_Dato4, \r\n            T.Dato5 AS Coti" +
                    "zacionInterbancaria_Dato5, \r\n            T.Dato6 AS CotizacionInterbancaria_Dato6, \r\n    " +
                    "        True AS _from0\r\n        FROM MileLioModelStoreContainer.Cotizacion_Interbancaria AS T\r\n    " +
                    ") AS T1");
        }
    }
}
