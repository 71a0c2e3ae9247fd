/*
 * Supplies Entity Framework with ready-made mapping views for four tables or database views, each
 * view returned as a string pair: the full name of the extent the view produces, and an Entity SQL
 * query that builds that extent. Every table is covered twice. One method rebuilds the store
 * extent from the conceptual entity set, which is the direction used when saving changes. Its
 * partner rebuilds the entity set from the store extent, which is the direction used when reading.
 * The methods share no state, can run in any order, and each returns a new pair; paired queries
 * must remain exact inverses, column for property.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Mapping;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side extent VW_CONTROL_FORMULARIOS from the conceptual set
        /// VWControlFormulariosSet. The key names the extent being produced, and the FROM clause
        /// names the source, so swapping either one inverts the direction of the view.
        /// </summary>
        private KeyValuePair<string,string> GetView509()
        {
            // The capacity only pre-reserves buffer space. If the appended text is longer,
            // StringBuilder grows, so this number affects allocation but never the resulting
            // query.
            StringBuilder viewConstructor = new StringBuilder(2896);
            // The fragments are joined with no separator, so breaks such as "VW_CONTROL_FOR" +
            // "MULARIOS" fall inside identifiers. Edit the joined text, not a single piece, or a
            // name will be split or duplicated.
            viewConstructor.Append("\r\n    SELECT VALUE -- Constructing VW_CONTROL_FORMULARIOS\r\n        [MileLioModel.");
            viewConstructor.Append("Store.VW_CONTROL_FORMULARIOS](T1.[VW_CONTROL_FORMULARIOS.ID], T1.[VW_CONTROL_FOR");
            viewConstructor.Append("MULARIOS.ID_Sucursal], T1.[VW_CONTROL_FORMULARIOS.Sucursal_Nombre], T1.[VW_CONTR");
            viewConstructor.Append("OL_FORMULARIOS.ID_POS], T1.[VW_CONTROL_FORMULARIOS.POS_Numero], T1.[VW_CONTROL_F");
            viewConstructor.Append("ORMULARIOS.POS_Descripcion], T1.[VW_CONTROL_FORMULARIOS.id_Tipo_Documento], T1.[");
            viewConstructor.Append("VW_CONTROL_FORMULARIOS.Tipo_Documento_Nombre], T1.[VW_CONTROL_FORMULARIOS.Serie_");
            viewConstructor.Append("Interna], T1.[VW_CONTROL_FORMULARIOS.Numero_Interno], T1.[VW_CONTROL_FORMULARIOS");
            viewConstructor.Append(".Serie_Pre_Imp], T1.[VW_CONTROL_FORMULARIOS.Numero_Pre_Imp], T1.[VW_CONTROL_FORM");
            viewConstructor.Append("ULARIOS.Nro_Via], T1.[VW_CONTROL_FORMULARIOS.Fecha_Impresion], T1.[VW_CONTROL_FO");
            viewConstructor.Append("RMULARIOS.Fecha_Documento], T1.[VW_CONTROL_FORMULARIOS.ID_motivo_Reimp_Doc], T1.");
            viewConstructor.Append("[VW_CONTROL_FORMULARIOS.Motivo], T1.[VW_CONTROL_FORMULARIOS.Comentario], T1.[VW_");
            viewConstructor.Append("CONTROL_FORMULARIOS.Tipo_Registro], T1.[VW_CONTROL_FORMULARIOS.ID_Documento], T1");
            viewConstructor.Append(".[VW_CONTROL_FORMULARIOS.ID_Apertura_Caja], T1.[VW_CONTROL_FORMULARIOS.ID_Impres");
            // The store type constructor takes its arguments by position. The T1 columns listed
            // above must therefore follow the declared column order of VW_CONTROL_FORMULARIOS,
            // from ID through Impresora_Nombre.
            viewConstructor.Append("ora], T1.[VW_CONTROL_FORMULARIOS.Impresora_Nombre])\r\n    FROM (\r\n        SELECT ");
            // Aliases contain a dot, so they are bracketed both here and where T1 reads them. The
            // store key column ID is filled from the entity property IDDocFormularioOAnulacion.
            viewConstructor.Append("\r\n            T.IDDocFormularioOAnulacion AS [VW_CONTROL_FORMULARIOS.ID], \r\n    ");
            viewConstructor.Append("        T.IDSucursal AS [VW_CONTROL_FORMULARIOS.ID_Sucursal], \r\n            T.Su");
            viewConstructor.Append("cursalNombre AS [VW_CONTROL_FORMULARIOS.Sucursal_Nombre], \r\n            T.IDPOS ");
            viewConstructor.Append("AS [VW_CONTROL_FORMULARIOS.ID_POS], \r\n            T.POSNumero AS [VW_CONTROL_FOR");
            viewConstructor.Append("MULARIOS.POS_Numero], \r\n            T.POSDescripcion AS [VW_CONTROL_FORMULARIOS.");
            viewConstructor.Append("POS_Descripcion], \r\n            T.IDTipoDocumento AS [VW_CONTROL_FORMULARIOS.id_");
            viewConstructor.Append("Tipo_Documento], \r\n            T.TipoDocumentoNombre AS [VW_CONTROL_FORMULARIOS.");
            viewConstructor.Append("Tipo_Documento_Nombre], \r\n            T.SerieInterna AS [VW_CONTROL_FORMULARIOS.");
            viewConstructor.Append("Serie_Interna], \r\n            T.NumeroInterno AS [VW_CONTROL_FORMULARIOS.Numero_");
            viewConstructor.Append("Interno], \r\n            T.SeriePreImpresa AS [VW_CONTROL_FORMULARIOS.Serie_Pre_I");
            viewConstructor.Append("mp], \r\n            T.NumeroPreImpreso AS [VW_CONTROL_FORMULARIOS.Numero_Pre_Imp]");
            viewConstructor.Append(", \r\n            T.NumeroVia AS [VW_CONTROL_FORMULARIOS.Nro_Via], \r\n            T");
            viewConstructor.Append(".FechaImpresion AS [VW_CONTROL_FORMULARIOS.Fecha_Impresion], \r\n            T.Fec");
            viewConstructor.Append("haDocumento AS [VW_CONTROL_FORMULARIOS.Fecha_Documento], \r\n            T.IDMotiv");
            viewConstructor.Append("oReimpDoc AS [VW_CONTROL_FORMULARIOS.ID_motivo_Reimp_Doc], \r\n            T.Motiv");
            viewConstructor.Append("o AS [VW_CONTROL_FORMULARIOS.Motivo], \r\n            T.Comentario AS [VW_CONTROL_");
            viewConstructor.Append("FORMULARIOS.Comentario], \r\n            T.tTipoRegistro AS [VW_CONTROL_FORMULARIO");
            viewConstructor.Append("S.Tipo_Registro], \r\n            T.IDDocumento AS [VW_CONTROL_FORMULARIOS.ID_Docu");
            viewConstructor.Append("mento], \r\n            T.ID_Apertura_Caja AS [VW_CONTROL_FORMULARIOS.ID_Apertura_");
            // Here the entity property IDFormulario feeds the column ID_Impresora, and
            // FormularioNombre feeds Impresora_Nombre. GetView510 reverses exactly this pairing,
            // so renaming one side requires changing both methods.
            viewConstructor.Append("Caja], \r\n            T.IDFormulario AS [VW_CONTROL_FORMULARIOS.ID_Impresora], \r\n");
            viewConstructor.Append("            T.FormularioNombre AS [VW_CONTROL_FORMULARIOS.Impresora_Nombre], \r\n ");
            // _from0 is a constant flag that the outer SELECT VALUE never reads. The inner query
            // has one source and no filter, so every entity yields exactly one store row.
            viewConstructor.Append("           True AS _from0\r\n        FROM MileLioEntities.VWControlFormulariosSet A");
            viewConstructor.Append("S T\r\n    ) AS T1");
            // The key uses the store container prefix MileLioModelStoreContainer. The conceptual
            // twin in GetView510 uses MileLioEntities, and the two prefixes are what keep the keys
            // distinct.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.VW_CONTROL_FORMULARIOS", viewConstructor.ToString());
        }
        /// <summary>
        /// Builds the conceptual set VWControlFormulariosSet from the store extent
        /// VW_CONTROL_FORMULARIOS. This is the inverse of GetView509, so every column it reads must
        /// come back out there under the matching property.
        /// </summary>
        private KeyValuePair<string,string> GetView510()
        {
            // As in GetView509, this capacity is a buffer hint only. The text is built from many
            // small appends and then turned into a string once.
            StringBuilder viewConstructor = new StringBuilder(2731);
            // The entity constructor is positional and follows the property order of
            // MileLioModel.VWControlFormularios. That is why IDDocFormularioOAnulacion, the source
            // of the store ID, comes last here even though it comes first on the store side.
            viewConstructor.Append("\r\n    SELECT VALUE -- Constructing VWControlFormulariosSet\r\n        [MileLioModel");
            viewConstructor.Append(".VWControlFormularios](T1.VWControlFormularios_IDSucursal, T1.VWControlFormulari");
            viewConstructor.Append("os_SucursalNombre, T1.VWControlFormularios_IDPOS, T1.VWControlFormularios_POSNum");
            viewConstructor.Append("ero, T1.VWControlFormularios_POSDescripcion, T1.VWControlFormularios_IDTipoDocum");
            viewConstructor.Append("ento, T1.VWControlFormularios_TipoDocumentoNombre, T1.VWControlFormularios_Serie");
            viewConstructor.Append("Interna, T1.VWControlFormularios_NumeroInterno, T1.VWControlFormularios_SeriePre");
            viewConstructor.Append("Impresa, T1.VWControlFormularios_NumeroPreImpreso, T1.VWControlFormularios_Numer");
            viewConstructor.Append("oVia, T1.VWControlFormularios_FechaImpresion, T1.VWControlFormularios_FechaDocum");
            viewConstructor.Append("ento, T1.VWControlFormularios_IDMotivoReimpDoc, T1.VWControlFormularios_Motivo, ");
            viewConstructor.Append("T1.VWControlFormularios_Comentario, T1.VWControlFormularios_tTipoRegistro, T1.VW");
            // This single argument uses a bracketed dotted alias, unlike its underscore-named
            // neighbours. The reference must match the alias defined in the inner SELECT character
            // for character, or the query fails to resolve.
            viewConstructor.Append("ControlFormularios_IDDocumento, T1.[VWControlFormularios.ID_Apertura_Caja], T1.V");
            viewConstructor.Append("WControlFormularios_IDFormulario, T1.VWControlFormularios_FormularioNombre, T1.V");
            // Each inner alias follows the pattern TypeName_PropertyName. The outer constructor
            // reads the aliases by name, so a renamed alias has to be changed in both places.
            viewConstructor.Append("WControlFormularios_IDDocFormularioOAnulacion)\r\n    FROM (\r\n        SELECT \r\n   ");
            viewConstructor.Append("         T.ID_Sucursal AS VWControlFormularios_IDSucursal, \r\n            T.Sucur");
            viewConstructor.Append("sal_Nombre AS VWControlFormularios_SucursalNombre, \r\n            T.ID_POS AS VWC");
            viewConstructor.Append("ontrolFormularios_IDPOS, \r\n            T.POS_Numero AS VWControlFormularios_POSN");
            viewConstructor.Append("umero, \r\n            T.POS_Descripcion AS VWControlFormularios_POSDescripcion, \r");
            viewConstructor.Append("\n            T.id_Tipo_Documento AS VWControlFormularios_IDTipoDocumento, \r\n    ");
            viewConstructor.Append("        T.Tipo_Documento_Nombre AS VWControlFormularios_TipoDocumentoNombre, \r\n ");
            viewConstructor.Append("           T.Serie_Interna AS VWControlFormularios_SerieInterna, \r\n            T");
            viewConstructor.Append(".Numero_Interno AS VWControlFormularios_NumeroInterno, \r\n            T.Serie_Pre");
            viewConstructor.Append("_Imp AS VWControlFormularios_SeriePreImpresa, \r\n            T.Numero_Pre_Imp AS ");
            viewConstructor.Append("VWControlFormularios_NumeroPreImpreso, \r\n            T.Nro_Via AS VWControlFormu");
            viewConstructor.Append("larios_NumeroVia, \r\n            T.Fecha_Impresion AS VWControlFormularios_FechaI");
            viewConstructor.Append("mpresion, \r\n            T.Fecha_Documento AS VWControlFormularios_FechaDocumento");
            viewConstructor.Append(", \r\n            T.ID_motivo_Reimp_Doc AS VWControlFormularios_IDMotivoReimpDoc, ");
            viewConstructor.Append("\r\n            T.Motivo AS VWControlFormularios_Motivo, \r\n            T.Comentari");
            viewConstructor.Append("o AS VWControlFormularios_Comentario, \r\n            T.Tipo_Registro AS VWControl");
            viewConstructor.Append("Formularios_tTipoRegistro, \r\n            T.ID_Documento AS VWControlFormularios_");
            viewConstructor.Append("IDDocumento, \r\n            T.ID_Apertura_Caja AS [VWControlFormularios.ID_Apertu");
            // ID_Impresora and Impresora_Nombre come back into IDFormulario and FormularioNombre.
            // This mirrors the pairing written by GetView509.
            viewConstructor.Append("ra_Caja], \r\n            T.ID_Impresora AS VWControlFormularios_IDFormulario, \r\n ");
            viewConstructor.Append("           T.Impresora_Nombre AS VWControlFormularios_FormularioNombre, \r\n      ");
            // The store column ID becomes IDDocFormularioOAnulacion, closing the round trip with
            // GetView509.
            viewConstructor.Append("      T.ID AS VWControlFormularios_IDDocFormularioOAnulacion, \r\n            True");
            viewConstructor.Append(" AS _from0\r\n        FROM MileLioModelStoreContainer.VW_CONTROL_FORMULARIOS AS T\r\n");
            viewConstructor.Append("    ) AS T1");
            // The key is the conceptual extent name that this query fills. Its FROM source is the
            // store extent keyed in GetView509.
            return new KeyValuePair<string, string>("MileLioEntities.VWControlFormulariosSet", viewConstructor.ToString());
        }
        /// <summary>
        /// Builds the store extent CasoUsoGrid_View from CasoUsoGridViewSet. The whole query is a
        /// single string literal because nothing in it varies.
        /// </summary>
        private KeyValuePair<string,string> GetView511()
        {
            // Each of the sixteen properties maps one-to-one onto a column whose name differs only
            // by underscores. Layout and the Dato1–Dato6 columns pass through unchanged, and no
            // column is computed or filtered.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.CasoUsoGrid_View", "\r\n    SELECT VALUE -- Constructing CasoUsoGrid_View\r\n        [MileLioModel.Store.CasoUsoGrid_View](T1.[CasoUsoGrid_View.ID_CasoUsoGrid_View], T1.[CasoUsoGrid_View.Nombre_Pantalla_Grilla], T1.[CasoUsoGrid_View.Nombre_Vista], T1.[CasoUsoGrid_View.Publica], T1.[CasoUsoGrid_View.Layout], T1.[CasoUsoGrid_View.Usr_Creacion], T1.[CasoUsoGrid_View.Fecha_Creacion], T1.[CasoUsoGrid_View.Usr_Modificacion], T1.[CasoUsoGrid_View.Fecha_Modificacion], T1.[CasoUsoGrid_View.Row_Version], T1.[CasoUsoGrid_View.Dato1], T1.[CasoUsoGrid_View.Dato2], T1.[CasoUsoGrid_View.Dato3], T1.[CasoUsoGrid_View.Dato4], T1.[CasoUsoGrid_View.Dato5], T1.[CasoUsoGrid_View.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDCasoUsoGridView AS [CasoUsoGrid_View.ID_CasoUsoGrid_View], \r\n            T.NombrePantallaGrilla AS [CasoUsoGrid_View.Nombre_Pantalla_Grilla], \r\n            T.NombreVista AS [CasoUsoGrid_View.Nombre_Vista], \r\n            T.Publica AS [CasoUsoGrid_View.Publica], \r\n            T.Layout AS [CasoUsoGrid_View.Layout], \r\n            T.UsrCreacion AS [CasoUsoGrid_View.Usr_Creacion], \r\n            T.FechaCreacion AS [CasoUsoGrid_View.Fecha_Creacion], \r\n            T.UsrModificacion AS [CasoUsoGrid_View.Usr_Modificacion], \r\n            T.FechaModificacion AS [CasoUsoGrid_View.Fecha_Modificacion], \r\n            T.RowVersion AS [CasoUsoGrid_View.Row_Version], \r\n            T.Dato1 AS [CasoUsoGrid_View.Dato1], \r\n            T.Dato2 AS [CasoUsoGrid_View.Dato2], \r\n            T.Dato3 AS [CasoUsoGrid_View.Dato3], \r\n            T.Dato4 AS [CasoUsoGrid_View.Dato4], \r\n            T.Dato5 AS [CasoUsoGrid_View.Dato5], \r\n            T.Dato6 AS [CasoUsoGrid_View.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.CasoUsoGridViewSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds CasoUsoGridViewSet from the store extent CasoUsoGrid_View. This is the inverse of
        /// GetView511.
        /// </summary>
        private KeyValuePair<string,string> GetView512()
        {
            // The constructor arguments follow the property order of MileLioModel.CasoUsoGridView,
            // which matches the store column order here. Adding a property means adding it to this
            // list, to the inner SELECT, and to GetView511.
            return new KeyValuePair<string, string>("MileLioEntities.CasoUsoGridViewSet", "\r\n    SELECT VALUE -- Constructing CasoUsoGridViewSet\r\n        [MileLioModel.CasoUsoGridView](T1.CasoUsoGridView_IDCasoUsoGridView, T1.CasoUsoGridView_NombrePantallaGrilla, T1.CasoUsoGridView_NombreVista, T1.CasoUsoGridView_Publica, T1.CasoUsoGridView_Layout, T1.CasoUsoGridView_UsrCreacion, T1.CasoUsoGridView_FechaCreacion, T1.CasoUsoGridView_UsrModificacion, T1.CasoUsoGridView_FechaModificacion, T1.CasoUsoGridView_RowVersion, T1.CasoUsoGridView_Dato1, T1.CasoUsoGridView_Dato2, T1.CasoUsoGridView_Dato3, T1.CasoUsoGridView_Dato4, T1.CasoUsoGridView_Dato5, T1.CasoUsoGridView_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.ID_CasoUsoGrid_View AS CasoUsoGridView_IDCasoUsoGridView, \r\n            T.Nombre_Pantalla_Grilla AS CasoUsoGridView_NombrePantallaGrilla, \r\n            T.Nombre_Vista AS CasoUsoGridView_NombreVista, \r\n            T.Publica AS CasoUsoGridView_Publica, \r\n            T.Layout AS CasoUsoGridView_Layout, \r\n            T.Usr_Creacion AS CasoUsoGridView_UsrCreacion, \r\n            T.Fecha_Creacion AS CasoUsoGridView_FechaCreacion, \r\n            T.Usr_Modificacion AS CasoUsoGridView_UsrModificacion, \r\n            T.Fecha_Modificacion AS CasoUsoGridView_FechaModificacion, \r\n            T.Row_Version AS CasoUsoGridView_RowVersion, \r\n            T.Dato1 AS CasoUsoGridView_Dato1, \r\n            T.Dato2 AS CasoUsoGridView_Dato2, \r\n            T.Dato3 AS CasoUsoGridView_Dato3, \r\n            T.Dato4 AS CasoUsoGridView_Dato4, \r\n            T.Dato5 AS CasoUsoGridView_Dato5, \r\n            T.Dato6 AS CasoUsoGridView_Dato6, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.CasoUsoGrid_View AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the store extent CALENDARIO_COMERCIAL from the conceptual set, which has the same
        /// short name. The two views are told apart only by their container prefix.
        /// </summary>
        private KeyValuePair<string,string> GetView513()
        {
            // PrimerLunesMes feeds Fecha_Primer_Lunes_Mes, which is the last argument here because
            // it is the table's last column. ANO and MES are filled from Ano and Mes.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.CALENDARIO_COMERCIAL", "\r\n    SELECT VALUE -- Constructing CALENDARIO_COMERCIAL\r\n        [MileLioModel.Store.CALENDARIO_COMERCIAL](T1.[CALENDARIO_COMERCIAL.ID_CALENDARIO_COMERCIAL], T1.[CALENDARIO_COMERCIAL.ANO], T1.[CALENDARIO_COMERCIAL.MES], T1.[CALENDARIO_COMERCIAL.Usr_Creacion], T1.[CALENDARIO_COMERCIAL.Fecha_Creacion], T1.[CALENDARIO_COMERCIAL.Usr_Modificacion], T1.[CALENDARIO_COMERCIAL.Fecha_Modificacion], T1.[CALENDARIO_COMERCIAL.Row_Version], T1.[CALENDARIO_COMERCIAL.Dato1], T1.[CALENDARIO_COMERCIAL.Dato2], T1.[CALENDARIO_COMERCIAL.Dato3], T1.[CALENDARIO_COMERCIAL.Dato4], T1.[CALENDARIO_COMERCIAL.Dato5], T1.[CALENDARIO_COMERCIAL.Dato6], T1.[CALENDARIO_COMERCIAL.Fecha_Primer_Lunes_Mes])\r\n    FROM (\r\n        SELECT \r\n            T.IDCalendarioComercial AS [CALENDARIO_COMERCIAL.ID_CALENDARIO_COMERCIAL], \r\n            T.Ano AS [CALENDARIO_COMERCIAL.ANO], \r\n            T.Mes AS [CALENDARIO_COMERCIAL.MES], \r\n            T.UsrCreacion AS [CALENDARIO_COMERCIAL.Usr_Creacion], \r\n            T.FechaCreacion AS [CALENDARIO_COMERCIAL.Fecha_Creacion], \r\n            T.UsrModificacion AS [CALENDARIO_COMERCIAL.Usr_Modificacion], \r\n            T.FechaModificacion AS [CALENDARIO_COMERCIAL.Fecha_Modificacion], \r\n            T.RowVersion AS [CALENDARIO_COMERCIAL.Row_Version], \r\n            T.Dato1 AS [CALENDARIO_COMERCIAL.Dato1], \r\n            T.Dato2 AS [CALENDARIO_COMERCIAL.Dato2], \r\n            T.Dato3 AS [CALENDARIO_COMERCIAL.Dato3], \r\n            T.Dato4 AS [CALENDARIO_COMERCIAL.Dato4], \r\n            T.Dato5 AS [CALENDARIO_COMERCIAL.Dato5], \r\n            T.Dato6 AS [CALENDARIO_COMERCIAL.Dato6], \r\n            T.PrimerLunesMes AS [CALENDARIO_COMERCIAL.Fecha_Primer_Lunes_Mes], \r\n            True AS _from0\r\n        FROM MileLioEntities.CALENDARIO_COMERCIAL AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the conceptual set MileLioEntities.CALENDARIO_COMERCIAL, whose element type is
        /// MileLioModel.CalendarioComercial, from the store table. This is the inverse of
        /// GetView513.
        /// </summary>
        private KeyValuePair<string,string> GetView514()
        {
            // Here PrimerLunesMes is the fourth constructor argument, after Mes. It follows the
            // entity's property order rather than the table's, so each side's argument order must
            // be kept separately.
            return new KeyValuePair<string, string>("MileLioEntities.CALENDARIO_COMERCIAL", "\r\n    SELECT VALUE -- Constructing CALENDARIO_COMERCIAL\r\n        [MileLioModel.CalendarioComercial](T1.CalendarioComercial_IDCalendarioComercial, T1.CalendarioComercial_Ano, T1.CalendarioComercial_Mes, T1.CalendarioComercial_PrimerLunesMes, T1.CalendarioComercial_UsrCreacion, T1.CalendarioComercial_FechaCreacion, T1.CalendarioComercial_UsrModificacion, T1.CalendarioComercial_FechaModificacion, T1.CalendarioComercial_RowVersion, T1.CalendarioComercial_Dato1, T1.CalendarioComercial_Dato2, T1.CalendarioComercial_Dato3, T1.CalendarioComercial_Dato4, T1.CalendarioComercial_Dato5, T1.CalendarioComercial_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.ID_CALENDARIO_COMERCIAL AS CalendarioComercial_IDCalendarioComercial, \r\n            T.ANO AS CalendarioComercial_Ano, \r\n            T.MES AS CalendarioComercial_Mes, \r\n            T.Fecha_Primer_Lunes_Mes AS CalendarioComercial_PrimerLunesMes, \r\n            T.Usr_Creacion AS CalendarioComercial_UsrCreacion, \r\n            T.Fecha_Creacion AS CalendarioComercial_FechaCreacion, \r\n            T.Usr_Modificacion AS CalendarioComercial_UsrModificacion, \r\n            T.Fecha_Modificacion AS CalendarioComercial_FechaModificacion, \r\n            T.Row_Version AS CalendarioComercial_RowVersion, \r\n            T.Dato1 AS CalendarioComercial_Dato1, \r\n            T.Dato2 AS CalendarioComercial_Dato2, \r\n            T.Dato3 AS CalendarioComercial_Dato3, \r\n            T.Dato4 AS CalendarioComercial_Dato4, \r\n            T.Dato5 AS CalendarioComercial_Dato5, \r\n            T.Dato6 AS CalendarioComercial_Dato6, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.CALENDARIO_COMERCIAL AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the store extent Cotizacion_Interbancaria from CotizacionInterbancariaSet.
        /// ID_PAIS, ID_MONEDA, FECHA and VALOR are copied straight from IDPais, IDMoneda, Fecha and
        /// Valor, with no conversion.
        /// </summary>
        private KeyValuePair<string,string> GetView515()
        {
            // RowVersion is mapped like any other column, with no special handling in the query.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Cotizacion_Interbancaria", "\r\n    SELECT VALUE -- Constructing Cotizacion_Interbancaria\r\n        [MileLioModel.Store.Cotizacion_Interbancaria](T1.[Cotizacion_Interbancaria.ID_Cotizacion_Interbancaria], T1.[Cotizacion_Interbancaria.ID_PAIS], T1.[Cotizacion_Interbancaria.ID_MONEDA], T1.[Cotizacion_Interbancaria.FECHA], T1.[Cotizacion_Interbancaria.VALOR], T1.[Cotizacion_Interbancaria.Usr_Creacion], T1.[Cotizacion_Interbancaria.Fecha_Creacion], T1.[Cotizacion_Interbancaria.Usr_Modificacion], T1.[Cotizacion_Interbancaria.Fecha_Modificacion], T1.[Cotizacion_Interbancaria.Row_Version], T1.[Cotizacion_Interbancaria.Dato1], T1.[Cotizacion_Interbancaria.Dato2], T1.[Cotizacion_Interbancaria.Dato3], T1.[Cotizacion_Interbancaria.Dato4], T1.[Cotizacion_Interbancaria.Dato5], T1.[Cotizacion_Interbancaria.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDCotizacionInterbancaria AS [Cotizacion_Interbancaria.ID_Cotizacion_Interbancaria], \r\n            T.IDPais AS [Cotizacion_Interbancaria.ID_PAIS], \r\n            T.IDMoneda AS [Cotizacion_Interbancaria.ID_MONEDA], \r\n            T.Fecha AS [Cotizacion_Interbancaria.FECHA], \r\n            T.Valor AS [Cotizacion_Interbancaria.VALOR], \r\n            T.UsrCreacion AS [Cotizacion_Interbancaria.Usr_Creacion], \r\n            T.FechaCreacion AS [Cotizacion_Interbancaria.Fecha_Creacion], \r\n            T.UsrModificacion AS [Cotizacion_Interbancaria.Usr_Modificacion], \r\n            T.FechaModificacion AS [Cotizacion_Interbancaria.Fecha_Modificacion], \r\n            T.RowVersion AS [Cotizacion_Interbancaria.Row_Version], \r\n            T.Dato1 AS [Cotizacion_Interbancaria.Dato1], \r\n            T.Dato2 AS [Cotizacion_Interbancaria.Dato2], \r\n            T.Dato3 AS [Cotizacion_Interbancaria.Dato3], \r\n            T.Dato4 AS [Cotizacion_Interbancaria.Dato4], \r\n            T.Dato5 AS [Cotizacion_Interbancaria.Dato5], \r\n            T.Dato6 AS [Cotizacion_Interbancaria.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.CotizacionInterbancariaSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds CotizacionInterbancariaSet from the store table Cotizacion_Interbancaria. This is
        /// the inverse of GetView515, and the argument order is the same on both sides.
        /// </summary>
        private KeyValuePair<string,string> GetView516()
        {
            // The sixteen aliases must match the sixteen columns produced in GetView515. Otherwise
            // a value read back from the database would land in a different property from the one
            // it was saved from.
            return new KeyValuePair<string, string>("MileLioEntities.CotizacionInterbancariaSet", "\r\n    SELECT VALUE -- Constructing CotizacionInterbancariaSet\r\n        [MileLioModel.CotizacionInterbancaria](T1.CotizacionInterbancaria_IDCotizacionInterbancaria, T1.CotizacionInterbancaria_IDPais, T1.CotizacionInterbancaria_IDMoneda, T1.CotizacionInterbancaria_Fecha, T1.CotizacionInterbancaria_Valor, T1.CotizacionInterbancaria_UsrCreacion, T1.CotizacionInterbancaria_FechaCreacion, T1.CotizacionInterbancaria_UsrModificacion, T1.CotizacionInterbancaria_FechaModificacion, T1.CotizacionInterbancaria_RowVersion, T1.CotizacionInterbancaria_Dato1, T1.CotizacionInterbancaria_Dato2, T1.CotizacionInterbancaria_Dato3, T1.CotizacionInterbancaria_Dato4, T1.CotizacionInterbancaria_Dato5, T1.CotizacionInterbancaria_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Cotizacion_Interbancaria AS CotizacionInterbancaria_IDCotizacionInterbancaria, \r\n            T.ID_PAIS AS CotizacionInterbancaria_IDPais, \r\n            T.ID_MONEDA AS CotizacionInterbancaria_IDMoneda, \r\n            T.FECHA AS CotizacionInterbancaria_Fecha, \r\n            T.VALOR AS CotizacionInterbancaria_Valor, \r\n            T.Usr_Creacion AS CotizacionInterbancaria_UsrCreacion, \r\n            T.Fecha_Creacion AS CotizacionInterbancaria_FechaCreacion, \r\n            T.Usr_Modificacion AS CotizacionInterbancaria_UsrModificacion, \r\n            T.Fecha_Modificacion AS CotizacionInterbancaria_FechaModificacion, \r\n            T.Row_Version AS CotizacionInterbancaria_RowVersion, \r\n            T.Dato1 AS CotizacionInterbancaria_Dato1, \r\n            T.Dato2 AS CotizacionInterbancaria_Dato2, \r\n            T.Dato3 AS CotizacionInterbancaria_Dato3, \r\n            T.Dato4 AS CotizacionInterbancaria_Dato4, \r\n            T.Dato5 AS CotizacionInterbancaria_Dato5, \r\n            T.Dato6 AS CotizacionInterbancaria_Dato6, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Cotizacion_Interbancaria AS T\r\n    ) AS T1");
        }
    }
}
