/*
 * Supplies Entity SQL mapping views to the Entity Framework through the EntityViewContainer base
 * class. Each private GetView method returns a pair whose key names one entity set in
 * MileLioModelStoreContainer and whose value is a query that builds rows of the matching
 * MileLioModel.Store type from one MileLioEntities conceptual entity set. Every query has the same
 * two-level shape: an inner SELECT reads the conceptual set and renames each property to a
 * bracketed store-side alias, and the outer SELECT VALUE passes those aliases, in order, to the
 * store type's constructor. The methods share no state and can be called in any order, and each
 * call returns a new string. Six views are multi-line verbatim literals and three are assembled
 * with StringBuilder from fixed fragments, but both forms yield the same kind of query text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : EntityViewContainer
    {
        /// <summary>
        /// Maps each entity of EncuestaPregRespuestaSet to one store Encuesta_Preg_Respuesta row.
        /// Property names differ between the two sides, so the aliases carry the mapping: an entity
        /// whose IDTipoPregunta is 3 yields a row whose fourth constructor argument,
        /// ID_Enc_Tipo_Pregunta, is 3.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView50()
        {
            // The key must spell the store entity set's container-qualified name exactly, because
            // it is what pairs this query with its set. The line break after "-- Constructing ..."
            // is required: an Entity SQL comment runs to the end of its line, so joining that line
            // with the next would comment out the constructor call.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Preg_Respuesta", @"
    SELECT VALUE -- Constructing Encuesta_Preg_Respuesta
        [MileLioModel.Store.Encuesta_Preg_Respuesta](T1.[Encuesta_Preg_Respuesta.ID_Enc_Preg_Respuesta], T1.[Encuesta_Preg_Respuesta.Valor], T1.[Encuesta_Preg_Respuesta.Orden], T1.[Encuesta_Preg_Respuesta.ID_Enc_Tipo_Pregunta], T1.[Encuesta_Preg_Respuesta.Usr_Creacion], T1.[Encuesta_Preg_Respuesta.Fecha_Creacion], T1.[Encuesta_Preg_Respuesta.Usr_Modificacion], T1.[Encuesta_Preg_Respuesta.Fecha_Modificacion], T1.[Encuesta_Preg_Respuesta.Row_Version])
    FROM (
        SELECT 
            T.IDEncPregRespuesta AS [Encuesta_Preg_Respuesta.ID_Enc_Preg_Respuesta], 
            T.Valor AS [Encuesta_Preg_Respuesta.Valor], 
            T.Orden AS [Encuesta_Preg_Respuesta.Orden], 
            T.IDTipoPregunta AS [Encuesta_Preg_Respuesta.ID_Enc_Tipo_Pregunta], 
            T.UsrCreacion AS [Encuesta_Preg_Respuesta.Usr_Creacion], 
            T.FechaCreacion AS [Encuesta_Preg_Respuesta.Fecha_Creacion], 
            T.UsrModificacion AS [Encuesta_Preg_Respuesta.Usr_Modificacion], 
            T.FechaModificacion AS [Encuesta_Preg_Respuesta.Fecha_Modificacion], 
            T.RowVersion AS [Encuesta_Preg_Respuesta.Row_Version], 
            True AS _from0
        FROM MileLioEntities.EncuestaPregRespuestaSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps EncuestaPreguntaSet onto store Encuesta_Pregunta rows. As in GetView50, the
        /// conceptual IDTipoPregunta fills ID_Enc_Tipo_Pregunta, and IDEncuesta fills ID_Encuesta,
        /// so renaming either conceptual property means changing its alias here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView51()
        {
            // The constructor's arguments are positional, so the order of the T1 list must follow
            // the store type's property order. The order of the inner SELECT only has to supply
            // every alias the outer list names, and a missing or misspelled alias makes the query
            // fail to resolve.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Pregunta", @"
    SELECT VALUE -- Constructing Encuesta_Pregunta
        [MileLioModel.Store.Encuesta_Pregunta](T1.[Encuesta_Pregunta.ID_Enc_Pregunta], T1.[Encuesta_Pregunta.Pregunta], T1.[Encuesta_Pregunta.ID_Enc_Tipo_Pregunta], T1.[Encuesta_Pregunta.ID_Encuesta], T1.[Encuesta_Pregunta.Usr_Creacion], T1.[Encuesta_Pregunta.Fecha_Creacion], T1.[Encuesta_Pregunta.Usr_Modificacion], T1.[Encuesta_Pregunta.Fecha_Modificacion], T1.[Encuesta_Pregunta.Row_Version])
    FROM (
        SELECT 
            T.IDEncPregunta AS [Encuesta_Pregunta.ID_Enc_Pregunta], 
            T.Pregunta AS [Encuesta_Pregunta.Pregunta], 
            T.IDTipoPregunta AS [Encuesta_Pregunta.ID_Enc_Tipo_Pregunta], 
            T.IDEncuesta AS [Encuesta_Pregunta.ID_Encuesta], 
            T.UsrCreacion AS [Encuesta_Pregunta.Usr_Creacion], 
            T.FechaCreacion AS [Encuesta_Pregunta.Fecha_Creacion], 
            T.UsrModificacion AS [Encuesta_Pregunta.Usr_Modificacion], 
            T.FechaModificacion AS [Encuesta_Pregunta.Fecha_Modificacion], 
            T.RowVersion AS [Encuesta_Pregunta.Row_Version], 
            True AS _from0
        FROM MileLioEntities.EncuestaPreguntaSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps EncuestaResultPregSet onto store Encuesta_Result_Preg rows. Three short conceptual
        /// names expand on the store side: IDResultado fills ID_Enc_Resultado, IDPregunta fills
        /// ID_Enc_Pregunta and IDRespuesta fills ID_Enc_Preg_Respuesta. The store column a property
        /// lands in can therefore only be read from its alias.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView52()
        {
            // The square brackets make each dotted alias a single identifier.
            // T1.[Encuesta_Result_Preg.ID_Producto] therefore reads one column of T1, not a member
            // ID_Producto of something named Encuesta_Result_Preg.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Result_Preg", @"
    SELECT VALUE -- Constructing Encuesta_Result_Preg
        [MileLioModel.Store.Encuesta_Result_Preg](T1.[Encuesta_Result_Preg.ID_Enc_Result_Preg], T1.[Encuesta_Result_Preg.ID_Enc_Resultado], T1.[Encuesta_Result_Preg.ID_Enc_Pregunta], T1.[Encuesta_Result_Preg.ID_Enc_Preg_Respuesta], T1.[Encuesta_Result_Preg.ID_Producto], T1.[Encuesta_Result_Preg.Comentarios], T1.[Encuesta_Result_Preg.Usr_Creacion], T1.[Encuesta_Result_Preg.Fecha_Creacion], T1.[Encuesta_Result_Preg.Usr_Modificacion], T1.[Encuesta_Result_Preg.Fecha_Modificacion], T1.[Encuesta_Result_Preg.Row_Version])
    FROM (
        SELECT 
            T.IDEncResultPreg AS [Encuesta_Result_Preg.ID_Enc_Result_Preg], 
            T.IDResultado AS [Encuesta_Result_Preg.ID_Enc_Resultado], 
            T.IDPregunta AS [Encuesta_Result_Preg.ID_Enc_Pregunta], 
            T.IDRespuesta AS [Encuesta_Result_Preg.ID_Enc_Preg_Respuesta], 
            T.IDProducto AS [Encuesta_Result_Preg.ID_Producto], 
            T.Comentarios AS [Encuesta_Result_Preg.Comentarios], 
            T.UsrCreacion AS [Encuesta_Result_Preg.Usr_Creacion], 
            T.FechaCreacion AS [Encuesta_Result_Preg.Fecha_Creacion], 
            T.UsrModificacion AS [Encuesta_Result_Preg.Usr_Modificacion], 
            T.FechaModificacion AS [Encuesta_Result_Preg.Fecha_Modificacion], 
            T.RowVersion AS [Encuesta_Result_Preg.Row_Version], 
            True AS _from0
        FROM MileLioEntities.EncuestaResultPregSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps EncuestaResultadoSet onto store Encuesta_Resultado rows. Fecha and Fecha_Creacion
        /// are separate properties that feed separate arguments, fifth and eighth, so they must not
        /// be swapped when the list is edited.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView53()
        {
            // The query has no WHERE clause, so each entity in the set yields exactly one store
            // row, and an empty set yields an empty result rather than an error.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Resultado", @"
    SELECT VALUE -- Constructing Encuesta_Resultado
        [MileLioModel.Store.Encuesta_Resultado](T1.[Encuesta_Resultado.ID_Enc_Resultado], T1.[Encuesta_Resultado.ID_Encuesta], T1.[Encuesta_Resultado.ID_Usuario], T1.[Encuesta_Resultado.ID_Sucursal], T1.[Encuesta_Resultado.Fecha], T1.[Encuesta_Resultado.Finalizada], T1.[Encuesta_Resultado.Usr_Creacion], T1.[Encuesta_Resultado.Fecha_Creacion], T1.[Encuesta_Resultado.Usr_Modificacion], T1.[Encuesta_Resultado.Fecha_Modificacion], T1.[Encuesta_Resultado.Row_Version])
    FROM (
        SELECT 
            T.IDEncResultado AS [Encuesta_Resultado.ID_Enc_Resultado], 
            T.IDEncuesta AS [Encuesta_Resultado.ID_Encuesta], 
            T.IDUsuario AS [Encuesta_Resultado.ID_Usuario], 
            T.IDSucursal AS [Encuesta_Resultado.ID_Sucursal], 
            T.Fecha AS [Encuesta_Resultado.Fecha], 
            T.Finalizada AS [Encuesta_Resultado.Finalizada], 
            T.UsrCreacion AS [Encuesta_Resultado.Usr_Creacion], 
            T.FechaCreacion AS [Encuesta_Resultado.Fecha_Creacion], 
            T.UsrModificacion AS [Encuesta_Resultado.Usr_Modificacion], 
            T.FechaModificacion AS [Encuesta_Resultado.Fecha_Modificacion], 
            T.RowVersion AS [Encuesta_Resultado.Row_Version], 
            True AS _from0
        FROM MileLioEntities.EncuestaResultadoSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps EncuestaTipoPreguntaSet onto store Encuesta_Tipo_Pregunta rows. With seven
        /// properties this is the shortest view, and apart from ID_Enc_Tipo_Pregunta and Tipo it
        /// holds only the audit and Row_Version columns that every view in the class carries.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView54()
        {
            // Row_Version passes through as a plain column like the others, and the view gives it
            // no special handling. Whatever the store type declares for it has to match what the
            // conceptual RowVersion property holds.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Tipo_Pregunta", @"
    SELECT VALUE -- Constructing Encuesta_Tipo_Pregunta
        [MileLioModel.Store.Encuesta_Tipo_Pregunta](T1.[Encuesta_Tipo_Pregunta.ID_Enc_Tipo_Pregunta], T1.[Encuesta_Tipo_Pregunta.Tipo], T1.[Encuesta_Tipo_Pregunta.Usr_Creacion], T1.[Encuesta_Tipo_Pregunta.Fecha_Creacion], T1.[Encuesta_Tipo_Pregunta.Usr_Modificacion], T1.[Encuesta_Tipo_Pregunta.Fecha_Modificacion], T1.[Encuesta_Tipo_Pregunta.Row_Version])
    FROM (
        SELECT 
            T.IDEncTipoPregunta AS [Encuesta_Tipo_Pregunta.ID_Enc_Tipo_Pregunta], 
            T.Tipo AS [Encuesta_Tipo_Pregunta.Tipo], 
            T.UsrCreacion AS [Encuesta_Tipo_Pregunta.Usr_Creacion], 
            T.FechaCreacion AS [Encuesta_Tipo_Pregunta.Fecha_Creacion], 
            T.UsrModificacion AS [Encuesta_Tipo_Pregunta.Usr_Modificacion], 
            T.FechaModificacion AS [Encuesta_Tipo_Pregunta.Fecha_Modificacion], 
            T.RowVersion AS [Encuesta_Tipo_Pregunta.Row_Version], 
            True AS _from0
        FROM MileLioEntities.EncuestaTipoPreguntaSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps EntradaSalidaSet onto store Entrada_Salida rows with the same two-level query as
        /// the verbatim views, only assembled from fragments. ActiveForReplication fills the
        /// upper-case ACTIVE_FOR_REPLICATION column, and Dato1 to Dato6 keep their names on both
        /// sides.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView55()
        {
            // The number is only an initial capacity for the builder. If the appended text is
            // longer, the builder grows its buffer, so a wrong figure costs a reallocation and
            // never truncates the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2202);
            // Fragments are cut at fixed widths and often split an identifier, as
            // "[MileLioModel.Store.En" continues with "trada_Salida]". Edit the text as if it were
            // concatenated. The escaped \r\n after the "--" comment is needed here for the same
            // reason as in the verbatim views: without it the comment would swallow the
            // constructor.
            builder.Append("\r\n    SELECT VALUE -- Constructing Entrada_Salida\r\n        [MileLioModel.Store.En");
            builder.Append("trada_Salida](T1.[Entrada_Salida.ID_Entrada_Salida], T1.[Entrada_Salida.Fecha_Ho");
            builder.Append("ra], T1.[Entrada_Salida.Entrada], T1.[Entrada_Salida.Salida], T1.[Entrada_Salida");
            builder.Append(".ID_Sucursal], T1.[Entrada_Salida.ID_Usuario], T1.[Entrada_Salida.ID_Tipo_Emplea");
            builder.Append("do], T1.[Entrada_Salida.Comentarios_Registro], T1.[Entrada_Salida.Comentarios_Au");
            builder.Append("ditoria], T1.[Entrada_Salida.ACTIVE_FOR_REPLICATION], T1.[Entrada_Salida.Usr_Cre");
            builder.Append("acion], T1.[Entrada_Salida.Fecha_Creacion], T1.[Entrada_Salida.Usr_Modificacion]");
            builder.Append(", T1.[Entrada_Salida.Fecha_Modificacion], T1.[Entrada_Salida.Row_Version], T1.[E");
            builder.Append("ntrada_Salida.Dato1], T1.[Entrada_Salida.Dato2], T1.[Entrada_Salida.Dato3], T1.[");
            builder.Append("Entrada_Salida.Dato4], T1.[Entrada_Salida.Dato5], T1.[Entrada_Salida.Dato6])\r\n  ");
            builder.Append("  FROM (\r\n        SELECT \r\n            T.IDEntradaSalida AS [Entrada_Salida.ID_E");
            builder.Append("ntrada_Salida], \r\n            T.FechaHora AS [Entrada_Salida.Fecha_Hora], \r\n    ");
            builder.Append("        T.Entrada AS [Entrada_Salida.Entrada], \r\n            T.Salida AS [Entrad");
            builder.Append("a_Salida.Salida], \r\n            T.IDSucursal AS [Entrada_Salida.ID_Sucursal], \r\n");
            builder.Append("            T.IDUsuario AS [Entrada_Salida.ID_Usuario], \r\n            T.IDTipoEm");
            builder.Append("pleado AS [Entrada_Salida.ID_Tipo_Empleado], \r\n            T.ComentariosRegistro");
            builder.Append(" AS [Entrada_Salida.Comentarios_Registro], \r\n            T.ComentariosAuditoria ");
            builder.Append("AS [Entrada_Salida.Comentarios_Auditoria], \r\n            T.ActiveForReplication ");
            builder.Append("AS [Entrada_Salida.ACTIVE_FOR_REPLICATION], \r\n            T.UsrCreacion AS [Entr");
            builder.Append("ada_Salida.Usr_Creacion], \r\n            T.FechaCreacion AS [Entrada_Salida.Fecha");
            builder.Append("_Creacion], \r\n            T.UsrModificacion AS [Entrada_Salida.Usr_Modificacion]");
            builder.Append(", \r\n            T.FechaModificacion AS [Entrada_Salida.Fecha_Modificacion], \r\n  ");
            builder.Append("          T.RowVersion AS [Entrada_Salida.Row_Version], \r\n            T.Dato1 AS");
            builder.Append(" [Entrada_Salida.Dato1], \r\n            T.Dato2 AS [Entrada_Salida.Dato2], \r\n    ");
            builder.Append("        T.Dato3 AS [Entrada_Salida.Dato3], \r\n            T.Dato4 AS [Entrada_Sal");
            builder.Append("ida.Dato4], \r\n            T.Dato5 AS [Entrada_Salida.Dato5], \r\n            T.Dat");
            builder.Append("o6 AS [Entrada_Salida.Dato6], \r\n            True AS _from0\r\n        FROM MileLioE");
            builder.Append("ntities.EntradaSalidaSet AS T\r\n    ) AS T1");
            // The key pairs the assembled text with the Entrada_Salida store set and, like every
            // key in the class, uses the MileLioModelStoreContainer prefix.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Entrada_Salida", builder.ToString());
        }
        
        /// <summary>
        /// Maps EnvioVentaSet onto store Envio_Venta rows. The conceptual property tEstado fills
        /// the store column Estado. IDDireccionEnvio and IDDireccionFacturacion feed separate
        /// arguments, sixth and seventh, so their order decides which address ends up in which
        /// column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView56()
        {
            // Every constructor argument is a direct column reference with no conversion or
            // default. Each store property therefore receives exactly the value, including null,
            // that its conceptual property holds.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Envio_Venta", @"
    SELECT VALUE -- Constructing Envio_Venta
        [MileLioModel.Store.Envio_Venta](T1.[Envio_Venta.ID_Envio], T1.[Envio_Venta.Estado], T1.[Envio_Venta.Estimado_Entrega], T1.[Envio_Venta.Fecha], T1.[Envio_Venta.Notas], T1.[Envio_Venta.ID_Direccion_Envio], T1.[Envio_Venta.ID_Direccion_Facturacion], T1.[Envio_Venta.Usr_Creacion], T1.[Envio_Venta.Fecha_Creacion], T1.[Envio_Venta.Usr_Modificacion], T1.[Envio_Venta.Fecha_Modificacion], T1.[Envio_Venta.Row_Version], T1.[Envio_Venta.Dato1], T1.[Envio_Venta.Dato2], T1.[Envio_Venta.Dato3], T1.[Envio_Venta.Dato4], T1.[Envio_Venta.Dato5], T1.[Envio_Venta.Dato6])
    FROM (
        SELECT 
            T.IDEnvio AS [Envio_Venta.ID_Envio], 
            T.tEstado AS [Envio_Venta.Estado], 
            T.EstimadoEntrega AS [Envio_Venta.Estimado_Entrega], 
            T.Fecha AS [Envio_Venta.Fecha], 
            T.Notas AS [Envio_Venta.Notas], 
            T.IDDireccionEnvio AS [Envio_Venta.ID_Direccion_Envio], 
            T.IDDireccionFacturacion AS [Envio_Venta.ID_Direccion_Facturacion], 
            T.UsrCreacion AS [Envio_Venta.Usr_Creacion], 
            T.FechaCreacion AS [Envio_Venta.Fecha_Creacion], 
            T.UsrModificacion AS [Envio_Venta.Usr_Modificacion], 
            T.FechaModificacion AS [Envio_Venta.Fecha_Modificacion], 
            T.RowVersion AS [Envio_Venta.Row_Version], 
            T.Dato1 AS [Envio_Venta.Dato1], 
            T.Dato2 AS [Envio_Venta.Dato2], 
            T.Dato3 AS [Envio_Venta.Dato3], 
            T.Dato4 AS [Envio_Venta.Dato4], 
            T.Dato5 AS [Envio_Venta.Dato5], 
            T.Dato6 AS [Envio_Venta.Dato6], 
            True AS _from0
        FROM MileLioEntities.EnvioVentaSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps EstructuraUnidadGestionSet onto store Estructura_Unidad_Gestion rows. Two
        /// conceptual names are shortened forms of the store names: IDCategoria fills
        /// ID_Categoria_Producto and IDValorDefecto fills ID_Valor_Categoria_Defecto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView57()
        {
            // This is an initial capacity, as in GetView55. Exceeding it only makes the builder
            // grow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2401);
            // The text continues across every append up to the closing alias, so no fragment can
            // be removed or reordered on its own without corrupting an identifier.
            builder.Append("\r\n    SELECT VALUE -- Constructing Estructura_Unidad_Gestion\r\n        [MileLioMod");
            builder.Append("el.Store.Estructura_Unidad_Gestion](T1.[Estructura_Unidad_Gestion.ID_Estructura_");
            builder.Append("Unidad_Gestion], T1.[Estructura_Unidad_Gestion.Define_SKU], T1.[Estructura_Unida");
            builder.Append("d_Gestion.Todos_Valores], T1.[Estructura_Unidad_Gestion.Orden_Despliegue], T1.[E");
            builder.Append("structura_Unidad_Gestion.ID_Categoria_Producto], T1.[Estructura_Unidad_Gestion.I");
            builder.Append("D_Valor_Categoria_Defecto], T1.[Estructura_Unidad_Gestion.ID_Unidad_Gestion], T1");
            builder.Append(".[Estructura_Unidad_Gestion.Usr_Creacion], T1.[Estructura_Unidad_Gestion.Fecha_C");
            builder.Append("reacion], T1.[Estructura_Unidad_Gestion.Usr_Modificacion], T1.[Estructura_Unidad");
            builder.Append("_Gestion.Fecha_Modificacion], T1.[Estructura_Unidad_Gestion.Row_Version], T1.[Es");
            builder.Append("tructura_Unidad_Gestion.Dato1], T1.[Estructura_Unidad_Gestion.Dato2], T1.[Estruc");
            builder.Append("tura_Unidad_Gestion.Dato3], T1.[Estructura_Unidad_Gestion.Dato4], T1.[Estructura");
            builder.Append("_Unidad_Gestion.Dato5], T1.[Estructura_Unidad_Gestion.Dato6])\r\n    FROM (\r\n     ");
            builder.Append("   SELECT \r\n            T.IDEstructuraUnidadGestion AS [Estructura_Unidad_Gestio");
            builder.Append("n.ID_Estructura_Unidad_Gestion], \r\n            T.DefineSKU AS [Estructura_Unidad");
            builder.Append("_Gestion.Define_SKU], \r\n            T.TodosValores AS [Estructura_Unidad_Gestion");
            builder.Append(".Todos_Valores], \r\n            T.OrdenDespliegue AS [Estructura_Unidad_Gestion.O");
            builder.Append("rden_Despliegue], \r\n            T.IDCategoria AS [Estructura_Unidad_Gestion.ID_C");
            builder.Append("ategoria_Producto], \r\n            T.IDValorDefecto AS [Estructura_Unidad_Gestion");
            builder.Append(".ID_Valor_Categoria_Defecto], \r\n            T.IDUnidadGestion AS [Estructura_Uni");
            builder.Append("dad_Gestion.ID_Unidad_Gestion], \r\n            T.UsrCreacion AS [Estructura_Unida");
            builder.Append("d_Gestion.Usr_Creacion], \r\n            T.FechaCreacion AS [Estructura_Unidad_Ges");
            builder.Append("tion.Fecha_Creacion], \r\n            T.UsrModificacion AS [Estructura_Unidad_Gest");
            builder.Append("ion.Usr_Modificacion], \r\n            T.FechaModificacion AS [Estructura_Unidad_G");
            builder.Append("estion.Fecha_Modificacion], \r\n            T.RowVersion AS [Estructura_Unidad_Ges");
            builder.Append("tion.Row_Version], \r\n            T.Dato1 AS [Estructura_Unidad_Gestion.Dato1], \r");
            builder.Append("\n            T.Dato2 AS [Estructura_Unidad_Gestion.Dato2], \r\n            T.Dato3");
            builder.Append(" AS [Estructura_Unidad_Gestion.Dato3], \r\n            T.Dato4 AS [Estructura_Unid");
            builder.Append("ad_Gestion.Dato4], \r\n            T.Dato5 AS [Estructura_Unidad_Gestion.Dato5], \r");
            builder.Append("\n            T.Dato6 AS [Estructura_Unidad_Gestion.Dato6], \r\n            True AS");
            builder.Append(" _from0\r\n        FROM MileLioEntities.EstructuraUnidadGestionSet AS T\r\n    ) AS T");
            // This single character completes the alias "T1" started in the previous fragment.
            // Dropping it would leave the subquery named T, and every T1 reference in the
            // constructor list would then fail to resolve.
            builder.Append("1");
            // The key names the Estructura_Unidad_Gestion store set. Its text must agree with that
            // set's name, because the pair is looked up by this string.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Estructura_Unidad_Gestion", builder.ToString());
        }
        
        /// <summary>
        /// Maps FacturaLineaSet onto store Factura_Linea rows, the widest view in the class.
        /// Several properties change names: IDFacturaOrigenVenta fills ID_Factura_Vta_Org,
        /// IDImpuestoIVA fills ID_IMPUESTO_IVA, DescuentoPromoReglas fills Dto_Promo_Reglas and
        /// FactorPuntosGeneradosPromociones fills Factor_Puntos_Generados. IDFacura and ID_Facura
        /// are spelled this way on both sides.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView58()
        {
            // This is an initial capacity only. The query here is the longest in the class, and if
            // the text outgrows the number the builder expands rather than failing.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3430);
            // The constructor list closes in the fragment that holds "o_Escaneado])" and then goes
            // straight into FROM. A property added to the store type must be inserted before that
            // closing parenthesis and also given a matching alias in the inner SELECT.
            builder.Append("\r\n    SELECT VALUE -- Constructing Factura_Linea\r\n        [MileLioModel.Store.Fac");
            builder.Append("tura_Linea](T1.[Factura_Linea.ID_Factura_Linea], T1.[Factura_Linea.ID_Facura], T");
            builder.Append("1.[Factura_Linea.ID_Factura_Vta_Org], T1.[Factura_Linea.ID_SKU_Empresa], T1.[Fac");
            builder.Append("tura_Linea.Cantidad], T1.[Factura_Linea.Descuento], T1.[Factura_Linea.Precio_Uni");
            builder.Append("tario], T1.[Factura_Linea.Impuesto], T1.[Factura_Linea.Comentario], T1.[Factura_");
            builder.Append("Linea.Texto_Linea], T1.[Factura_Linea.Total_Linea], T1.[Factura_Linea.ID_Unidad_");
            builder.Append("Venta], T1.[Factura_Linea.Precio_Manual], T1.[Factura_Linea.Es_Saldo], T1.[Factu");
            builder.Append("ra_Linea.Producto_Propiedades], T1.[Factura_Linea.Stock_Actual], T1.[Factura_Lin");
            builder.Append("ea.Usr_Creacion], T1.[Factura_Linea.Fecha_Creacion], T1.[Factura_Linea.Usr_Modif");
            builder.Append("icacion], T1.[Factura_Linea.Fecha_Modificacion], T1.[Factura_Linea.Row_Version],");
            builder.Append(" T1.[Factura_Linea.Dato1], T1.[Factura_Linea.Dato2], T1.[Factura_Linea.Dato3], T");
            builder.Append("1.[Factura_Linea.Dato4], T1.[Factura_Linea.Dato5], T1.[Factura_Linea.Dato6], T1.");
            builder.Append("[Factura_Linea.Costo_SKU], T1.[Factura_Linea.Precio_Unitario_Lista], T1.[Factura");
            builder.Append("_Linea.ID_IMPUESTO_IVA], T1.[Factura_Linea.Dto_Promo_Reglas], T1.[Factura_Linea.");
            builder.Append("Factor_Puntos_Generados], T1.[Factura_Linea.Texto_Lote], T1.[Factura_Linea.Codig");
            // The inner SELECT starts in the middle of this fragment. Its aliases must include
            // every name the constructor list reads, from ID_Factura_Linea through
            // Codigo_Escaneado.
            builder.Append("o_Escaneado])\r\n    FROM (\r\n        SELECT \r\n            T.IDFacturaLinea AS [Fac");
            builder.Append("tura_Linea.ID_Factura_Linea], \r\n            T.IDFacura AS [Factura_Linea.ID_Facu");
            builder.Append("ra], \r\n            T.IDFacturaOrigenVenta AS [Factura_Linea.ID_Factura_Vta_Org],");
            builder.Append(" \r\n            T.IDSKUEmpresa AS [Factura_Linea.ID_SKU_Empresa], \r\n            T");
            builder.Append(".Cantidad AS [Factura_Linea.Cantidad], \r\n            T.Descuento AS [Factura_Lin");
            builder.Append("ea.Descuento], \r\n            T.PrecioUnitario AS [Factura_Linea.Precio_Unitario]");
            builder.Append(", \r\n            T.Impuesto AS [Factura_Linea.Impuesto], \r\n            T.Comentar");
            builder.Append("io AS [Factura_Linea.Comentario], \r\n            T.TextoLinea AS [Factura_Linea.T");
            builder.Append("exto_Linea], \r\n            T.TotalLinea AS [Factura_Linea.Total_Linea], \r\n      ");
            builder.Append("      T.IDUnidadVenta AS [Factura_Linea.ID_Unidad_Venta], \r\n            T.Precio");
            builder.Append("Manual AS [Factura_Linea.Precio_Manual], \r\n            T.EsSaldo AS [Factura_Lin");
            builder.Append("ea.Es_Saldo], \r\n            T.ProductoPropiedades AS [Factura_Linea.Producto_Pro");
            builder.Append("piedades], \r\n            T.StockActual AS [Factura_Linea.Stock_Actual], \r\n      ");
            builder.Append("      T.UsrCreacion AS [Factura_Linea.Usr_Creacion], \r\n            T.FechaCreaci");
            builder.Append("on AS [Factura_Linea.Fecha_Creacion], \r\n            T.UsrModificacion AS [Factur");
            builder.Append("a_Linea.Usr_Modificacion], \r\n            T.FechaModificacion AS [Factura_Linea.F");
            builder.Append("echa_Modificacion], \r\n            T.RowVersion AS [Factura_Linea.Row_Version], \r");
            builder.Append("\n            T.Dato1 AS [Factura_Linea.Dato1], \r\n            T.Dato2 AS [Factura");
            builder.Append("_Linea.Dato2], \r\n            T.Dato3 AS [Factura_Linea.Dato3], \r\n            T.D");
            builder.Append("ato4 AS [Factura_Linea.Dato4], \r\n            T.Dato5 AS [Factura_Linea.Dato5], \r");
            builder.Append("\n            T.Dato6 AS [Factura_Linea.Dato6], \r\n            T.CostoSKU AS [Fact");
            builder.Append("ura_Linea.Costo_SKU], \r\n            T.PrecioUnitarioLista AS [Factura_Linea.Prec");
            builder.Append("io_Unitario_Lista], \r\n            T.IDImpuestoIVA AS [Factura_Linea.ID_IMPUESTO_");
            builder.Append("IVA], \r\n            T.DescuentoPromoReglas AS [Factura_Linea.Dto_Promo_Reglas], ");
            builder.Append("\r\n            T.FactorPuntosGeneradosPromociones AS [Factura_Linea.Factor_Puntos");
            builder.Append("_Generados], \r\n            T.TextoLote AS [Factura_Linea.Texto_Lote], \r\n        ");
            builder.Append("    T.CodigoEscaneado AS [Factura_Linea.Codigo_Escaneado], \r\n            True AS");
            builder.Append(" _from0\r\n        FROM MileLioEntities.FacturaLineaSet AS T\r\n    ) AS T1");
            // The key pairs this query with the Factura_Linea store set under the same container
            // prefix as the other eight views.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Linea", builder.ToString());
        }
    }
}
