/*
 * Supplies Entity SQL query views for eleven entity sets of the MileLioEntities container. Each
 * private method returns one pair whose key is the entity set name and whose value is the query
 * text. Every query reads all rows of one store table in MileLioModelStoreContainer, renames its
 * columns to aliases in an inner SELECT, and passes those aliases by position into a constructor
 * of the matching MileLioModel entity type. The class derives from EntityViewContainer, the Entity
 * Framework type through which mapping views are supplied ready-made instead of being computed
 * when the model loads. The methods share no state, can be called in any order, and build a new
 * string on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Holds the Entity-SQL views generated for the entity sets of the model
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view for MileLioEntities.DocumentoFormularioSet
        /// </summary>
        private KeyValuePair<string, string> GetView287()
        {
            // The capacity is only a hint that avoids regrowth while appending. If edited text
            // runs longer, StringBuilder enlarges itself, so an out-of-date number costs an extra
            // copy, not a wrong result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2182);
            // In Entity SQL the -- comment runs to the end of its line. The \r\n after
            // "Constructing DocumentoFormularioSet" ends that comment so the type constructor that
            // follows is parsed as code; without it the constructor would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing DocumentoFormularioSet\r\n        [MileLioModel.");
            // The pieces are cut at a fixed width that ignores identifiers, as here where
            // DocumentoFormulario is split across two appends. Only the joined text matters, so
            // any edit must keep the concatenated result exact, including spaces and commas at the
            // cut points.
            builder.Append("DocumentoFormulario](T1.DocumentoFormulario_IDDocumentoFormulario, T1.DocumentoF");
            // Arguments to [MileLioModel.DocumentoFormulario] bind to the entity type's properties
            // by position, not by name. The twenty aliases must therefore stay in the type's
            // property order; swapping two would put each value into the other's property or fail
            // the type check.
            builder.Append("ormulario_IDDocumento, T1.DocumentoFormulario_NroVia, T1.DocumentoFormulario_Nro");
            builder.Append("Hoja, T1.DocumentoFormulario_TotalMonto, T1.DocumentoFormulario_SeriePreImp, T1.");
            builder.Append("DocumentoFormulario_NumeroPreImp, T1.DocumentoFormulario_UsrCreacion, T1.Documen");
            builder.Append("toFormulario_FechaCreacion, T1.DocumentoFormulario_UsrModificacion, T1.Documento");
            builder.Append("Formulario_FechaModificacion, T1.DocumentoFormulario_Dato1, T1.DocumentoFormular");
            builder.Append("io_Dato2, T1.DocumentoFormulario_Dato3, T1.DocumentoFormulario_Dato4, T1.Documen");
            builder.Append("toFormulario_Dato5, T1.DocumentoFormulario_Dato6, T1.DocumentoFormulario_RowVers");
            builder.Append("ion, T1.DocumentoFormulario_IDFormulario, T1.DocumentoFormulario_Renumerando)\r\n ");
            // The inner SELECT renames each column of Documento_Formulario to an alias prefixed
            // with the entity name, and the outer constructor reads only those aliases. A renamed
            // store column therefore needs a change only on the left of its AS.
            builder.Append("   FROM (\r\n        SELECT \r\n            T.ID_Documento_Formulario AS DocumentoFo");
            builder.Append("rmulario_IDDocumentoFormulario, \r\n            T.ID_Documento AS DocumentoFormula");
            builder.Append("rio_IDDocumento, \r\n            T.Nro_Via AS DocumentoFormulario_NroVia, \r\n      ");
            builder.Append("      T.Nro_Hoja AS DocumentoFormulario_NroHoja, \r\n            T.Total_Monto AS ");
            builder.Append("DocumentoFormulario_TotalMonto, \r\n            T.Serie_Pre_Imp AS DocumentoFormul");
            builder.Append("ario_SeriePreImp, \r\n            T.Numero_Pre_Imp AS DocumentoFormulario_NumeroPr");
            builder.Append("eImp, \r\n            T.Usr_Creacion AS DocumentoFormulario_UsrCreacion, \r\n       ");
            builder.Append("     T.Fecha_Creacion AS DocumentoFormulario_FechaCreacion, \r\n            T.Usr_");
            builder.Append("Modificacion AS DocumentoFormulario_UsrModificacion, \r\n            T.Fecha_Modif");
            builder.Append("icacion AS DocumentoFormulario_FechaModificacion, \r\n            T.Dato1 AS Docum");
            builder.Append("entoFormulario_Dato1, \r\n            T.Dato2 AS DocumentoFormulario_Dato2, \r\n    ");
            builder.Append("        T.Dato3 AS DocumentoFormulario_Dato3, \r\n            T.Dato4 AS Documento");
            builder.Append("Formulario_Dato4, \r\n            T.Dato5 AS DocumentoFormulario_Dato5, \r\n        ");
            builder.Append("    T.Dato6 AS DocumentoFormulario_Dato6, \r\n            T.Row_Version AS Documen");
            // IDFormulario is filled from the store column ID_Impresora, not from a column with a
            // matching name. For example, a row with ID_Impresora 5 yields an entity whose
            // IDFormulario is 5.
            builder.Append("toFormulario_RowVersion, \r\n            T.ID_Impresora AS DocumentoFormulario_IDF");
            builder.Append("ormulario, \r\n            T.Renumerando AS DocumentoFormulario_Renumerando, \r\n   ");
            // A constant True column is added to every row beside the mapped columns. The outer
            // constructor lists only the entity aliases, so this value does not become a property.
            builder.Append("         True AS _from0\r\n        FROM MileLioModelStoreContainer.Documento_Formul");
            // There is no WHERE clause, so every row of the table becomes one entity, and an empty
            // table gives an empty set rather than an error.
            builder.Append("ario AS T\r\n    ) AS T1");
            // The key must name the entity set exactly as MileLioEntities.DocumentoFormularioSet.
            // The value is the finished query, and nothing is cached between calls.
            return new KeyValuePair<string, string>(@"MileLioEntities.DocumentoFormularioSet", builder.ToString());
        }
        /// <summary>
        /// Gets the view for MileLioEntities.EmpresaSet
        /// </summary>
        private KeyValuePair<string, string> GetView288()
        {
            // This is the largest capacity hint among these methods because Empresa has the most
            // columns. As elsewhere, the number affects only allocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3049);
            // The Empresa constructor takes thirty-four positional arguments, one per mapped
            // column, in the entity type's property order.
            builder.Append("\r\n    SELECT VALUE -- Constructing EmpresaSet\r\n        [MileLioModel.Empresa](T1.");
            builder.Append("Empresa_IDEmpresa, T1.Empresa_Codigo, T1.Empresa_Nombre, T1.Empresa_RazonSocial,");
            builder.Append(" T1.Empresa_Descripcion, T1.Empresa_EsFranquicia, T1.Empresa_UsaPresupuestoLiqui");
            builder.Append("dacion, T1.Empresa_tTipoCalculoCuotaVendedores, T1.Empresa_IDDireccion, T1.Empre");
            builder.Append("sa_IDListaPrecioValSaldos, T1.Empresa_IDGrupoComercial, T1.Empresa_IDImagen, T1.");
            builder.Append("Empresa_IDMonedaLocal, T1.Empresa_IDImpuestoIVA, T1.Empresa_ImplGadgetCotizacion");
            builder.Append("es, T1.Empresa_UsrCreacion, T1.Empresa_FechaCreacion, T1.Empresa_UsrModificacion");
            builder.Append(", T1.Empresa_FechaModificacion, T1.Empresa_Dato1, T1.Empresa_Dato2, T1.Empresa_D");
            builder.Append("ato3, T1.Empresa_Dato4, T1.Empresa_Dato5, T1.Empresa_Dato6, T1.Empresa_RowVersio");
            builder.Append("n, T1.Empresa_Borrado, T1.Empresa_NroRegImpositivo, T1.Empresa_CodigoValidacionT");
            builder.Append("C, T1.Empresa_IDPais, T1.Empresa_tTipoDocumentoRegImpositivoDefault, T1.Empresa_");
            builder.Append("IDTipoDocumentoIdentidadDefault, T1.Empresa_IDTerminoPagoDefault, T1.Empresa_Mar");
            // Each new Empresa property needs both an alias in this inner list and an argument at
            // the matching position in the constructor list above; adding only one of the two
            // breaks the query.
            builder.Append("kupObjetivo)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Empresa AS Empresa_I");
            builder.Append("DEmpresa, \r\n            T.Codigo AS Empresa_Codigo, \r\n            T.Nombre AS Em");
            builder.Append("presa_Nombre, \r\n            T.Razon_Social AS Empresa_RazonSocial, \r\n           ");
            builder.Append(" T.Descripcion AS Empresa_Descripcion, \r\n            T.Es_Franquicia AS Empresa_");
            builder.Append("EsFranquicia, \r\n            T.Usa_Presupuesto_Liquidacion AS Empresa_UsaPresupue");
            builder.Append("stoLiquidacion, \r\n            T.Tipo_Calculo_Cuota_Vendedores AS Empresa_tTipoCa");
            builder.Append("lculoCuotaVendedores, \r\n            T.ID_Direccion AS Empresa_IDDireccion, \r\n   ");
            builder.Append("         T.ID_Lista_Precio_Val_Saldos AS Empresa_IDListaPrecioValSaldos, \r\n     ");
            builder.Append("       T.ID_Grupo_Comercial AS Empresa_IDGrupoComercial, \r\n            T.ID_Imag");
            builder.Append("en AS Empresa_IDImagen, \r\n            T.ID_Moneda_Local AS Empresa_IDMonedaLocal");
            builder.Append(", \r\n            T.ID_ImpuestoIVA AS Empresa_IDImpuestoIVA, \r\n            T.Impl_");
            builder.Append("Gadget_Cotizaciones AS Empresa_ImplGadgetCotizaciones, \r\n            T.Usr_Creac");
            builder.Append("ion AS Empresa_UsrCreacion, \r\n            T.Fecha_Creacion AS Empresa_FechaCreac");
            builder.Append("ion, \r\n            T.Usr_Modificacion AS Empresa_UsrModificacion, \r\n            ");
            builder.Append("T.Fecha_Modificacion AS Empresa_FechaModificacion, \r\n            T.Dato1 AS Empr");
            builder.Append("esa_Dato1, \r\n            T.Dato2 AS Empresa_Dato2, \r\n            T.Dato3 AS Empr");
            builder.Append("esa_Dato3, \r\n            T.Dato4 AS Empresa_Dato4, \r\n            T.Dato5 AS Empr");
            builder.Append("esa_Dato5, \r\n            T.Dato6 AS Empresa_Dato6, \r\n            T.Row_Version A");
            // Borrado is mapped as an ordinary property. Because the query has no filter on it,
            // rows with any Borrado value appear in EmpresaSet.
            builder.Append("S Empresa_RowVersion, \r\n            T.Borrado AS Empresa_Borrado, \r\n            ");
            // Here property names differ from their columns by more than underscores.
            // CodigoValidacionTC is read from Cod_Valid_TC, and MarkupObjetivo further down from
            // the upper-case MARKUP_OBJETIVO.
            builder.Append("T.Nro_Reg_Impositivo AS Empresa_NroRegImpositivo, \r\n            T.Cod_Valid_TC A");
            builder.Append("S Empresa_CodigoValidacionTC, \r\n            T.ID_Pais AS Empresa_IDPais, \r\n     ");
            builder.Append("       T.Tipo_Documento_Reg_Impositivo_Default AS Empresa_tTipoDocumentoRegImpos");
            // IDTipoDocumentoIdentidadDefault comes from ID_Tipo_Documento_Id_Default, so when
            // tracing where it is stored, search by the column name rather than the property name.
            builder.Append("itivoDefault, \r\n            T.ID_Tipo_Documento_Id_Default AS Empresa_IDTipoDocu");
            builder.Append("mentoIdentidadDefault, \r\n            T.ID_Termino_Pago_Default AS Empresa_IDTerm");
            builder.Append("inoPagoDefault, \r\n            T.MARKUP_OBJETIVO AS Empresa_MarkupObjetivo, \r\n   ");
            // The True column sits last in the inner list, after MarkupObjetivo, and is followed
            // directly by the FROM clause that reads the Empresa store table.
            builder.Append("         True AS _from0\r\n        FROM MileLioModelStoreContainer.Empresa AS T\r\n  ");
            // This final piece closes the derived table T1 that the outer SELECT VALUE reads. The
            // query ends here with no trailing newline.
            builder.Append("  ) AS T1");
            // The key is the Empresa set name within MileLioEntities, paired with the assembled
            // query text.
            return new KeyValuePair<string, string>(@"MileLioEntities.EmpresaSet", builder.ToString());
        }
        /// <summary>
        /// Gets the view for MileLioEntities.EncuestaSet
        /// </summary>
        private KeyValuePair<string, string> GetView289()
        {
            // Here one literal holds the whole query instead of a builder, and the result is the
            // same kind of string. Unlike the sets built above, Encuesta passes FechaCreacion
            // last, after RowVersion, while UsrCreacion is sixth. The order must follow the
            // Encuesta type, not neighbouring views.
            return new KeyValuePair<string, string>(@"MileLioEntities.EncuestaSet", "\r\n    SELECT VALUE -- Constructing EncuestaSet\r\n        [MileLioModel.Encuesta](T1.Encuesta_IDEncuesta, T1.Encuesta_PorProducto, T1.Encuesta_Nombre, T1.Encuesta_Descripcion, T1.Encuesta_Fecha, T1.Encuesta_UsrCreacion, T1.Encuesta_UsrModificacion, T1.Encuesta_FechaModificacion, T1.Encuesta_RowVersion, T1.Encuesta_FechaCreacion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Encuesta AS Encuesta_IDEncuesta, \r\n            T.Por_Producto AS Encuesta_PorProducto, \r\n            T.Nombre AS Encuesta_Nombre, \r\n            T.Descripcion AS Encuesta_Descripcion, \r\n            T.Fecha AS Encuesta_Fecha, \r\n            T.Usr_Creacion AS Encuesta_UsrCreacion, \r\n            T.Usr_Modificacion AS Encuesta_UsrModificacion, \r\n            T.Fecha_Modificacion AS Encuesta_FechaModificacion, \r\n            T.Row_Version AS Encuesta_RowVersion, \r\n            T.Fecha_Creacion AS Encuesta_FechaCreacion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Encuesta AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets the view for MileLioEntities.EncuestaPregRespuestaSet
        /// </summary>
        private KeyValuePair<string, string> GetView290()
        {
            // IDTipoPregunta here is read from ID_Enc_Tipo_Pregunta of Encuesta_Preg_Respuesta, a
            // column of the same name that EncuestaPreguntaSet reads from its own table. Each view
            // reads only its own table.
            return new KeyValuePair<string, string>(@"MileLioEntities.EncuestaPregRespuestaSet", "\r\n    SELECT VALUE -- Constructing EncuestaPregRespuestaSet\r\n        [MileLioModel.EncuestaPregRespuesta](T1.EncuestaPregRespuesta_IDEncPregRespuesta, T1.EncuestaPregRespuesta_Valor, T1.EncuestaPregRespuesta_Orden, T1.EncuestaPregRespuesta_IDTipoPregunta, T1.EncuestaPregRespuesta_UsrCreacion, T1.EncuestaPregRespuesta_UsrModificacion, T1.EncuestaPregRespuesta_FechaModificacion, T1.EncuestaPregRespuesta_RowVersion, T1.EncuestaPregRespuesta_FechaCreacion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Enc_Preg_Respuesta AS EncuestaPregRespuesta_IDEncPregRespuesta, \r\n            T.Valor AS EncuestaPregRespuesta_Valor, \r\n            T.Orden AS EncuestaPregRespuesta_Orden, \r\n            T.ID_Enc_Tipo_Pregunta AS EncuestaPregRespuesta_IDTipoPregunta, \r\n            T.Usr_Creacion AS EncuestaPregRespuesta_UsrCreacion, \r\n            T.Usr_Modificacion AS EncuestaPregRespuesta_UsrModificacion, \r\n            T.Fecha_Modificacion AS EncuestaPregRespuesta_FechaModificacion, \r\n            T.Row_Version AS EncuestaPregRespuesta_RowVersion, \r\n            T.Fecha_Creacion AS EncuestaPregRespuesta_FechaCreacion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Encuesta_Preg_Respuesta AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets the view for MileLioEntities.EncuestaPreguntaSet
        /// </summary>
        private KeyValuePair<string, string> GetView291()
        {
            // Four content columns precede the audit columns. As in the other Encuesta views,
            // FechaCreacion is passed last, after RowVersion.
            return new KeyValuePair<string, string>(@"MileLioEntities.EncuestaPreguntaSet", "\r\n    SELECT VALUE -- Constructing EncuestaPreguntaSet\r\n        [MileLioModel.EncuestaPregunta](T1.EncuestaPregunta_IDEncPregunta, T1.EncuestaPregunta_Pregunta, T1.EncuestaPregunta_IDTipoPregunta, T1.EncuestaPregunta_IDEncuesta, T1.EncuestaPregunta_UsrCreacion, T1.EncuestaPregunta_UsrModificacion, T1.EncuestaPregunta_FechaModificacion, T1.EncuestaPregunta_RowVersion, T1.EncuestaPregunta_FechaCreacion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Enc_Pregunta AS EncuestaPregunta_IDEncPregunta, \r\n            T.Pregunta AS EncuestaPregunta_Pregunta, \r\n            T.ID_Enc_Tipo_Pregunta AS EncuestaPregunta_IDTipoPregunta, \r\n            T.ID_Encuesta AS EncuestaPregunta_IDEncuesta, \r\n            T.Usr_Creacion AS EncuestaPregunta_UsrCreacion, \r\n            T.Usr_Modificacion AS EncuestaPregunta_UsrModificacion, \r\n            T.Fecha_Modificacion AS EncuestaPregunta_FechaModificacion, \r\n            T.Row_Version AS EncuestaPregunta_RowVersion, \r\n            T.Fecha_Creacion AS EncuestaPregunta_FechaCreacion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Encuesta_Pregunta AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets the view for MileLioEntities.EncuestaResultPregSet
        /// </summary>
        private KeyValuePair<string, string> GetView292()
        {
            // IDRespuesta is fed from ID_Enc_Preg_Respuesta and IDResultado from ID_Enc_Resultado.
            // For example, a row with ID_Enc_Preg_Respuesta 7 gives an entity whose IDRespuesta is
            // 7.
            return new KeyValuePair<string, string>(@"MileLioEntities.EncuestaResultPregSet", "\r\n    SELECT VALUE -- Constructing EncuestaResultPregSet\r\n        [MileLioModel.EncuestaResultPreg](T1.EncuestaResultPreg_IDEncResultPreg, T1.EncuestaResultPreg_IDResultado, T1.EncuestaResultPreg_IDPregunta, T1.EncuestaResultPreg_IDRespuesta, T1.EncuestaResultPreg_IDProducto, T1.EncuestaResultPreg_Comentarios, T1.EncuestaResultPreg_UsrCreacion, T1.EncuestaResultPreg_UsrModificacion, T1.EncuestaResultPreg_FechaModificacion, T1.EncuestaResultPreg_RowVersion, T1.EncuestaResultPreg_FechaCreacion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Enc_Result_Preg AS EncuestaResultPreg_IDEncResultPreg, \r\n            T.ID_Enc_Resultado AS EncuestaResultPreg_IDResultado, \r\n            T.ID_Enc_Pregunta AS EncuestaResultPreg_IDPregunta, \r\n            T.ID_Enc_Preg_Respuesta AS EncuestaResultPreg_IDRespuesta, \r\n            T.ID_Producto AS EncuestaResultPreg_IDProducto, \r\n            T.Comentarios AS EncuestaResultPreg_Comentarios, \r\n            T.Usr_Creacion AS EncuestaResultPreg_UsrCreacion, \r\n            T.Usr_Modificacion AS EncuestaResultPreg_UsrModificacion, \r\n            T.Fecha_Modificacion AS EncuestaResultPreg_FechaModificacion, \r\n            T.Row_Version AS EncuestaResultPreg_RowVersion, \r\n            T.Fecha_Creacion AS EncuestaResultPreg_FechaCreacion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Encuesta_Result_Preg AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets the view for MileLioEntities.EncuestaResultadoSet
        /// </summary>
        private KeyValuePair<string, string> GetView293()
        {
            // Eleven columns of Encuesta_Resultado are mapped, including Finalizada. There is no
            // filter on it, so finished and unfinished results both appear in the set.
            return new KeyValuePair<string, string>(@"MileLioEntities.EncuestaResultadoSet", "\r\n    SELECT VALUE -- Constructing EncuestaResultadoSet\r\n        [MileLioModel.EncuestaResultado](T1.EncuestaResultado_IDEncResultado, T1.EncuestaResultado_IDEncuesta, T1.EncuestaResultado_IDUsuario, T1.EncuestaResultado_IDSucursal, T1.EncuestaResultado_Fecha, T1.EncuestaResultado_Finalizada, T1.EncuestaResultado_UsrCreacion, T1.EncuestaResultado_UsrModificacion, T1.EncuestaResultado_FechaModificacion, T1.EncuestaResultado_RowVersion, T1.EncuestaResultado_FechaCreacion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Enc_Resultado AS EncuestaResultado_IDEncResultado, \r\n            T.ID_Encuesta AS EncuestaResultado_IDEncuesta, \r\n            T.ID_Usuario AS EncuestaResultado_IDUsuario, \r\n            T.ID_Sucursal AS EncuestaResultado_IDSucursal, \r\n            T.Fecha AS EncuestaResultado_Fecha, \r\n            T.Finalizada AS EncuestaResultado_Finalizada, \r\n            T.Usr_Creacion AS EncuestaResultado_UsrCreacion, \r\n            T.Usr_Modificacion AS EncuestaResultado_UsrModificacion, \r\n            T.Fecha_Modificacion AS EncuestaResultado_FechaModificacion, \r\n            T.Row_Version AS EncuestaResultado_RowVersion, \r\n            T.Fecha_Creacion AS EncuestaResultado_FechaCreacion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Encuesta_Resultado AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets the view for MileLioEntities.EncuestaTipoPreguntaSet
        /// </summary>
        private KeyValuePair<string, string> GetView294()
        {
            // This is the shortest view here, with seven columns: the key, Tipo, and the audit
            // columns of Encuesta_Tipo_Pregunta, with FechaCreacion again placed last.
            return new KeyValuePair<string, string>(@"MileLioEntities.EncuestaTipoPreguntaSet", "\r\n    SELECT VALUE -- Constructing EncuestaTipoPreguntaSet\r\n        [MileLioModel.EncuestaTipoPregunta](T1.EncuestaTipoPregunta_IDEncTipoPregunta, T1.EncuestaTipoPregunta_Tipo, T1.EncuestaTipoPregunta_UsrCreacion, T1.EncuestaTipoPregunta_UsrModificacion, T1.EncuestaTipoPregunta_FechaModificacion, T1.EncuestaTipoPregunta_RowVersion, T1.EncuestaTipoPregunta_FechaCreacion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Enc_Tipo_Pregunta AS EncuestaTipoPregunta_IDEncTipoPregunta, \r\n            T.Tipo AS EncuestaTipoPregunta_Tipo, \r\n            T.Usr_Creacion AS EncuestaTipoPregunta_UsrCreacion, \r\n            T.Usr_Modificacion AS EncuestaTipoPregunta_UsrModificacion, \r\n            T.Fecha_Modificacion AS EncuestaTipoPregunta_FechaModificacion, \r\n            T.Row_Version AS EncuestaTipoPregunta_RowVersion, \r\n            T.Fecha_Creacion AS EncuestaTipoPregunta_FechaCreacion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Encuesta_Tipo_Pregunta AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets the view for MileLioEntities.EntradaSalidaSet
        /// </summary>
        private KeyValuePair<string, string> GetView295()
        {
            // Twenty-one columns of Entrada_Salida feed the EntradaSalida constructor, so the
            // capacity hint is sized for the longest text built by appends in this method.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2064);
            // The cut between the first two pieces falls inside the type name EntradaSalida, so
            // the two pieces only form a valid name when joined.
            builder.Append("\r\n    SELECT VALUE -- Constructing EntradaSalidaSet\r\n        [MileLioModel.Entrad");
            builder.Append("aSalida](T1.EntradaSalida_IDEntradaSalida, T1.EntradaSalida_FechaHora, T1.Entrad");
            builder.Append("aSalida_IDSucursal, T1.EntradaSalida_IDUsuario, T1.EntradaSalida_UsrCreacion, T1");
            builder.Append(".EntradaSalida_FechaCreacion, T1.EntradaSalida_UsrModificacion, T1.EntradaSalida");
            builder.Append("_FechaModificacion, T1.EntradaSalida_Dato1, T1.EntradaSalida_Dato2, T1.EntradaSa");
            builder.Append("lida_Dato3, T1.EntradaSalida_Dato4, T1.EntradaSalida_Dato5, T1.EntradaSalida_Dat");
            builder.Append("o6, T1.EntradaSalida_RowVersion, T1.EntradaSalida_ActiveForReplication, T1.Entra");
            builder.Append("daSalida_IDTipoEmpleado, T1.EntradaSalida_ComentariosRegistro, T1.EntradaSalida_");
            builder.Append("ComentariosAuditoria, T1.EntradaSalida_Entrada, T1.EntradaSalida_Salida)\r\n    FR");
            builder.Append("OM (\r\n        SELECT \r\n            T.ID_Entrada_Salida AS EntradaSalida_IDEntrad");
            builder.Append("aSalida, \r\n            T.Fecha_Hora AS EntradaSalida_FechaHora, \r\n            T.");
            builder.Append("ID_Sucursal AS EntradaSalida_IDSucursal, \r\n            T.ID_Usuario AS EntradaSa");
            builder.Append("lida_IDUsuario, \r\n            T.Usr_Creacion AS EntradaSalida_UsrCreacion, \r\n   ");
            builder.Append("         T.Fecha_Creacion AS EntradaSalida_FechaCreacion, \r\n            T.Usr_Mo");
            builder.Append("dificacion AS EntradaSalida_UsrModificacion, \r\n            T.Fecha_Modificacion ");
            builder.Append("AS EntradaSalida_FechaModificacion, \r\n            T.Dato1 AS EntradaSalida_Dato1");
            builder.Append(", \r\n            T.Dato2 AS EntradaSalida_Dato2, \r\n            T.Dato3 AS Entrada");
            builder.Append("Salida_Dato3, \r\n            T.Dato4 AS EntradaSalida_Dato4, \r\n            T.Dato");
            builder.Append("5 AS EntradaSalida_Dato5, \r\n            T.Dato6 AS EntradaSalida_Dato6, \r\n      ");
            // ActiveForReplication is read from the upper-case column ACTIVE_FOR_REPLICATION,
            // unlike the mixed-case columns around it.
            builder.Append("      T.Row_Version AS EntradaSalida_RowVersion, \r\n            T.ACTIVE_FOR_REPL");
            builder.Append("ICATION AS EntradaSalida_ActiveForReplication, \r\n            T.ID_Tipo_Empleado ");
            builder.Append("AS EntradaSalida_IDTipoEmpleado, \r\n            T.Comentarios_Registro AS Entrada");
            builder.Append("Salida_ComentariosRegistro, \r\n            T.Comentarios_Auditoria AS EntradaSali");
            // Entrada and Salida come last in both the inner list and the constructor, after the
            // two comment columns. Their positions in the two lists have to agree.
            builder.Append("da_ComentariosAuditoria, \r\n            T.Entrada AS EntradaSalida_Entrada, \r\n   ");
            builder.Append("         T.Salida AS EntradaSalida_Salida, \r\n            True AS _from0\r\n       ");
            builder.Append(" FROM MileLioModelStoreContainer.Entrada_Salida AS T\r\n    ) AS T1");
            // The key names EntradaSalidaSet, and the value is the text joined from all the
            // appends above.
            return new KeyValuePair<string, string>(@"MileLioEntities.EntradaSalidaSet", builder.ToString());
        }
        /// <summary>
        /// Gets the view for MileLioEntities.EnvioVentaSet
        /// </summary>
        private KeyValuePair<string, string> GetView296()
        {
            // tEstado is read from the column Estado. The two address keys come from separate
            // columns, ID_Direccion_Envio and ID_Direccion_Facturacion, so one row can hold
            // different shipping and billing addresses. Eighteen columns are mapped in all.
            return new KeyValuePair<string, string>(@"MileLioEntities.EnvioVentaSet", "\r\n    SELECT VALUE -- Constructing EnvioVentaSet\r\n        [MileLioModel.EnvioVenta](T1.EnvioVenta_IDEnvio, T1.EnvioVenta_tEstado, T1.EnvioVenta_EstimadoEntrega, T1.EnvioVenta_Fecha, T1.EnvioVenta_Notas, T1.EnvioVenta_IDDireccionEnvio, T1.EnvioVenta_IDDireccionFacturacion, T1.EnvioVenta_UsrCreacion, T1.EnvioVenta_FechaCreacion, T1.EnvioVenta_UsrModificacion, T1.EnvioVenta_FechaModificacion, T1.EnvioVenta_Dato1, T1.EnvioVenta_Dato2, T1.EnvioVenta_Dato3, T1.EnvioVenta_Dato4, T1.EnvioVenta_Dato5, T1.EnvioVenta_Dato6, T1.EnvioVenta_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Envio AS EnvioVenta_IDEnvio, \r\n            T.Estado AS EnvioVenta_tEstado, \r\n            T.Estimado_Entrega AS EnvioVenta_EstimadoEntrega, \r\n            T.Fecha AS EnvioVenta_Fecha, \r\n            T.Notas AS EnvioVenta_Notas, \r\n            T.ID_Direccion_Envio AS EnvioVenta_IDDireccionEnvio, \r\n            T.ID_Direccion_Facturacion AS EnvioVenta_IDDireccionFacturacion, \r\n            T.Usr_Creacion AS EnvioVenta_UsrCreacion, \r\n            T.Fecha_Creacion AS EnvioVenta_FechaCreacion, \r\n            T.Usr_Modificacion AS EnvioVenta_UsrModificacion, \r\n            T.Fecha_Modificacion AS EnvioVenta_FechaModificacion, \r\n            T.Dato1 AS EnvioVenta_Dato1, \r\n            T.Dato2 AS EnvioVenta_Dato2, \r\n            T.Dato3 AS EnvioVenta_Dato3, \r\n            T.Dato4 AS EnvioVenta_Dato4, \r\n            T.Dato5 AS EnvioVenta_Dato5, \r\n            T.Dato6 AS EnvioVenta_Dato6, \r\n            T.Row_Version AS EnvioVenta_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Envio_Venta AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets the view for MileLioEntities.EstructuraUnidadGestionSet
        /// </summary>
        private KeyValuePair<string, string> GetView297()
        {
            // Eighteen columns of Estructura_Unidad_Gestion feed the EstructuraUnidadGestion
            // constructor. The hint sizes the builder for roughly the full text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2225);
            // The -- comment on the first line again needs its \r\n so the constructor on the next
            // line is parsed as code.
            builder.Append("\r\n    SELECT VALUE -- Constructing EstructuraUnidadGestionSet\r\n        [MileLioMo");
            builder.Append("del.EstructuraUnidadGestion](T1.EstructuraUnidadGestion_IDEstructuraUnidadGestio");
            builder.Append("n, T1.EstructuraUnidadGestion_DefineSKU, T1.EstructuraUnidadGestion_TodosValores");
            builder.Append(", T1.EstructuraUnidadGestion_OrdenDespliegue, T1.EstructuraUnidadGestion_IDCateg");
            builder.Append("oria, T1.EstructuraUnidadGestion_IDValorDefecto, T1.EstructuraUnidadGestion_IDUn");
            builder.Append("idadGestion, T1.EstructuraUnidadGestion_UsrCreacion, T1.EstructuraUnidadGestion_");
            builder.Append("FechaCreacion, T1.EstructuraUnidadGestion_UsrModificacion, T1.EstructuraUnidadGe");
            builder.Append("stion_FechaModificacion, T1.EstructuraUnidadGestion_Dato1, T1.EstructuraUnidadGe");
            builder.Append("stion_Dato2, T1.EstructuraUnidadGestion_Dato3, T1.EstructuraUnidadGestion_Dato4,");
            builder.Append(" T1.EstructuraUnidadGestion_Dato5, T1.EstructuraUnidadGestion_Dato6, T1.Estructu");
            builder.Append("raUnidadGestion_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Estru");
            builder.Append("ctura_Unidad_Gestion AS EstructuraUnidadGestion_IDEstructuraUnidadGestion, \r\n   ");
            builder.Append("         T.Define_SKU AS EstructuraUnidadGestion_DefineSKU, \r\n            T.Todo");
            builder.Append("s_Valores AS EstructuraUnidadGestion_TodosValores, \r\n            T.Orden_Desplie");
            // IDCategoria is read from ID_Categoria_Producto and IDValorDefecto from
            // ID_Valor_Categoria_Defecto. In both cases the property names are shorter than their
            // store columns.
            builder.Append("gue AS EstructuraUnidadGestion_OrdenDespliegue, \r\n            T.ID_Categoria_Pro");
            builder.Append("ducto AS EstructuraUnidadGestion_IDCategoria, \r\n            T.ID_Valor_Categoria");
            builder.Append("_Defecto AS EstructuraUnidadGestion_IDValorDefecto, \r\n            T.ID_Unidad_Ge");
            builder.Append("stion AS EstructuraUnidadGestion_IDUnidadGestion, \r\n            T.Usr_Creacion A");
            builder.Append("S EstructuraUnidadGestion_UsrCreacion, \r\n            T.Fecha_Creacion AS Estruct");
            builder.Append("uraUnidadGestion_FechaCreacion, \r\n            T.Usr_Modificacion AS EstructuraUn");
            builder.Append("idadGestion_UsrModificacion, \r\n            T.Fecha_Modificacion AS EstructuraUni");
            builder.Append("dadGestion_FechaModificacion, \r\n            T.Dato1 AS EstructuraUnidadGestion_D");
            builder.Append("ato1, \r\n            T.Dato2 AS EstructuraUnidadGestion_Dato2, \r\n            T.Da");
            builder.Append("to3 AS EstructuraUnidadGestion_Dato3, \r\n            T.Dato4 AS EstructuraUnidadG");
            builder.Append("estion_Dato4, \r\n            T.Dato5 AS EstructuraUnidadGestion_Dato5, \r\n        ");
            builder.Append("    T.Dato6 AS EstructuraUnidadGestion_Dato6, \r\n            T.Row_Version AS Est");
            // The True column closes the inner list, and the FROM clause names the table through
            // MileLioModelStoreContainer. That qualifier is split across this piece and the next.
            builder.Append("ructuraUnidadGestion_RowVersion, \r\n            True AS _from0\r\n        FROM MileLio");
            builder.Append("ModelStoreContainer.Estructura_Unidad_Gestion AS T\r\n    ) AS T1");
            // The key names EstructuraUnidadGestionSet in MileLioEntities, and the value is the
            // joined query.
            return new KeyValuePair<string, string>(@"MileLioEntities.EstructuraUnidadGestionSet", builder.ToString());
        }
    }
}
