/*
 * Supplies Entity SQL text that tells Entity Framework how to compute each row of nine store
 * tables from the matching conceptual entity sets. Each private method returns a pair: the key
 * names a store extent in MileLioModelStoreContainer, and the value is a query that reads one
 * conceptual set, renames every property into an alias in an inner SELECT, and passes those
 * aliases by position into the store type's constructor. The methods share no state, can run in
 * any order and build a new string on every call. Longer queries are assembled piece by piece with
 * a StringBuilder and the rest are single literals; both forms yield the same kind of text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Security;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Data.Objects.DataClasses;
    using System.Collections.Generic;
    using System.Runtime.Versioning;
    
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the loyalty card store extent. The query is a straight copy: each
        /// property of TarjetaFidelizacionSet goes to exactly one store column, with no filter,
        /// join or computed value. For example, a card entity with IDTarjetaFidelizacion 12 and
        /// Nombre "Oro" yields a store row whose ID_Tarjeta_Fidelizacion is 12 and whose Nombre is
        /// "Oro", and every other column repeats the entity's value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView150()
        {
            // The capacity only presizes the buffer. If the appended text grows past it,
            // StringBuilder expands on its own, so a wrong number changes allocation but never the
            // returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2050);
            // The literal is cut at fixed widths, even inside identifiers such as
            // MileLioModel.Store, so the chunks only form valid Entity SQL when appended whole and
            // in this exact order. When editing, add or remove text at token boundaries, never at
            // a split point.
            builder.Append("\r\n    SELECT VALUE -- Constructing Tarjeta_Fidelizacion\r\n        [MileLioModel.St");
            builder.Append("ore.Tarjeta_Fidelizacion](T1.[Tarjeta_Fidelizacion.ID_Tarjeta_Fidelizacion], T1.");
            builder.Append("[Tarjeta_Fidelizacion.Nombre], T1.[Tarjeta_Fidelizacion.ID_Empresa], T1.[Tarjeta");
            // The two conversion rates are separate columns carried through unchanged. The view
            // never derives one rate from the other.
            builder.Append("_Fidelizacion.Tasa_Conversion_ML_Puntos], T1.[Tarjeta_Fidelizacion.Tasa_Conversi");
            builder.Append("on_Puntos_ML], T1.[Tarjeta_Fidelizacion.Usr_Creacion], T1.[Tarjeta_Fidelizacion.");
            builder.Append("Fecha_Creacion], T1.[Tarjeta_Fidelizacion.Usr_Modificacion], T1.[Tarjeta_Fideliz");
            builder.Append("acion.Fecha_Modificacion], T1.[Tarjeta_Fidelizacion.Row_Version], T1.[Tarjeta_Fi");
            builder.Append("delizacion.Dato1], T1.[Tarjeta_Fidelizacion.Dato2], T1.[Tarjeta_Fidelizacion.Dat");
            builder.Append("o3], T1.[Tarjeta_Fidelizacion.Dato4], T1.[Tarjeta_Fidelizacion.Dato5], T1.[Tarje");
            builder.Append("ta_Fidelizacion.Dato6], T1.[Tarjeta_Fidelizacion.Borrado])\r\n    FROM (\r\n        ");
            // The inner SELECT renames each conceptual property to a bracketed alias of the form
            // Type.Column. The outer constructor above reads those aliases back in the store
            // type's declared property order, because an Entity SQL type constructor binds
            // arguments by position, not by alias name. Reordering either list without the other
            // would put values into the wrong columns.
            builder.Append("SELECT \r\n            T.IDTarjetaFidelizacion AS [Tarjeta_Fidelizacion.ID_Tarjeta");
            builder.Append("_Fidelizacion], \r\n            T.Nombre AS [Tarjeta_Fidelizacion.Nombre], \r\n     ");
            builder.Append("       T.IDEmpresa AS [Tarjeta_Fidelizacion.ID_Empresa], \r\n            T.TasaCon");
            builder.Append("versionMLPuntos AS [Tarjeta_Fidelizacion.Tasa_Conversion_ML_Puntos], \r\n         ");
            builder.Append("   T.TasaConversionPuntosML AS [Tarjeta_Fidelizacion.Tasa_Conversion_Puntos_ML],");
            builder.Append(" \r\n            T.UsrCreacion AS [Tarjeta_Fidelizacion.Usr_Creacion], \r\n         ");
            builder.Append("   T.FechaCreacion AS [Tarjeta_Fidelizacion.Fecha_Creacion], \r\n            T.Usr");
            builder.Append("Modificacion AS [Tarjeta_Fidelizacion.Usr_Modificacion], \r\n            T.FechaMo");
            builder.Append("dificacion AS [Tarjeta_Fidelizacion.Fecha_Modificacion], \r\n            T.RowVers");
            builder.Append("ion AS [Tarjeta_Fidelizacion.Row_Version], \r\n            T.Dato1 AS [Tarjeta_Fid");
            builder.Append("elizacion.Dato1], \r\n            T.Dato2 AS [Tarjeta_Fidelizacion.Dato2], \r\n     ");
            builder.Append("       T.Dato3 AS [Tarjeta_Fidelizacion.Dato3], \r\n            T.Dato4 AS [Tarjet");
            builder.Append("a_Fidelizacion.Dato4], \r\n            T.Dato5 AS [Tarjeta_Fidelizacion.Dato5], \r\n");
            builder.Append("            T.Dato6 AS [Tarjeta_Fidelizacion.Dato6], \r\n            T.Borrado AS ");
            // _from0 is a constant marker for the single source set. It is selected but never
            // passed to the constructor, so it has no effect on the built row.
            builder.Append("[Tarjeta_Fidelizacion.Borrado], \r\n            True AS _from0\r\n        FROM MileLio");
            builder.Append("Entities.TarjetaFidelizacionSet AS T\r\n    ) AS T1");
            // The key must match the store container and extent name exactly, because the view is
            // associated with its extent through this string.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tarjeta_Fidelizacion", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the season store extent. It follows the same straight-copy pattern
        /// as the other views, with no filter or computed value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView151()
        {
            // Unlike the other views, most aliases here are unbracketed names such as
            // Temporada_Nombre. That is valid because an alias only has to match between the inner
            // SELECT and the outer constructor. The last argument is Activo, taken from T.Activo,
            // where other views end with Borrado. For example, an entity with IDTemporada 7 and
            // Codigo "V" becomes a store row with ID_Temporada 7 and Codigo "V".
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Temporada", "\r\n    SELECT VALUE -- Constructing Temporada\r\n        [MileLioModel.Store.Temporada](T1.[Temporada.ID_Temporada], T1.Temporada_Nombre, T1.Temporada_Codigo, T1.[Temporada.Usr_Creacion], T1.[Temporada.Fecha_Creacion], T1.[Temporada.Usr_Modificacion], T1.[Temporada.Fecha_Modificacion], T1.[Temporada.Row_Version], T1.Temporada_Dato1, T1.Temporada_Dato2, T1.Temporada_Dato3, T1.Temporada_Dato4, T1.Temporada_Dato5, T1.Temporada_Dato6, T1.Temporada_Activo)\r\n    FROM (\r\n        SELECT \r\n            T.IDTemporada AS [Temporada.ID_Temporada], \r\n            T.Nombre AS Temporada_Nombre, \r\n            T.Codigo AS Temporada_Codigo, \r\n            T.UsrCreacion AS [Temporada.Usr_Creacion], \r\n            T.FechaCreacion AS [Temporada.Fecha_Creacion], \r\n            T.UsrModificacion AS [Temporada.Usr_Modificacion], \r\n            T.FechaModificacion AS [Temporada.Fecha_Modificacion], \r\n            T.RowVersion AS [Temporada.Row_Version], \r\n            T.Dato1 AS Temporada_Dato1, \r\n            T.Dato2 AS Temporada_Dato2, \r\n            T.Dato3 AS Temporada_Dato3, \r\n            T.Dato4 AS Temporada_Dato4, \r\n            T.Dato5 AS Temporada_Dato5, \r\n            T.Dato6 AS Temporada_Dato6, \r\n            T.Activo AS Temporada_Activo, \r\n            True AS _from0\r\n        FROM MileLioEntities.TemporadaSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the customer issue type store extent. It copies fifteen properties
        /// one to one, including the audit columns and the six generic Dato fields.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView152()
        {
            // The constructor takes fifteen arguments, and the inner SELECT lists the same fifteen
            // aliases plus _from0. A new column must be added to both lists, in the store type's
            // property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Asunto_Cliente", "\r\n    SELECT VALUE -- Constructing Tipo_Asunto_Cliente\r\n        [MileLioModel.Store.Tipo_Asunto_Cliente](T1.[Tipo_Asunto_Cliente.ID_Tipo_Asunto_Cliente], T1.[Tipo_Asunto_Cliente.Nombre], T1.[Tipo_Asunto_Cliente.Descripcion], T1.[Tipo_Asunto_Cliente.Usr_Creacion], T1.[Tipo_Asunto_Cliente.Fecha_Creacion], T1.[Tipo_Asunto_Cliente.Usr_Modificacion], T1.[Tipo_Asunto_Cliente.Fecha_Modificacion], T1.[Tipo_Asunto_Cliente.Row_Version], T1.[Tipo_Asunto_Cliente.Dato1], T1.[Tipo_Asunto_Cliente.Dato2], T1.[Tipo_Asunto_Cliente.Dato3], T1.[Tipo_Asunto_Cliente.Dato4], T1.[Tipo_Asunto_Cliente.Dato5], T1.[Tipo_Asunto_Cliente.Dato6], T1.[Tipo_Asunto_Cliente.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoAsuntoCliente AS [Tipo_Asunto_Cliente.ID_Tipo_Asunto_Cliente], \r\n            T.Nombre AS [Tipo_Asunto_Cliente.Nombre], \r\n            T.Descripcion AS [Tipo_Asunto_Cliente.Descripcion], \r\n            T.UsrCreacion AS [Tipo_Asunto_Cliente.Usr_Creacion], \r\n            T.FechaCreacion AS [Tipo_Asunto_Cliente.Fecha_Creacion], \r\n            T.UsrModificacion AS [Tipo_Asunto_Cliente.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_Asunto_Cliente.Fecha_Modificacion], \r\n            T.RowVersion AS [Tipo_Asunto_Cliente.Row_Version], \r\n            T.Dato1 AS [Tipo_Asunto_Cliente.Dato1], \r\n            T.Dato2 AS [Tipo_Asunto_Cliente.Dato2], \r\n            T.Dato3 AS [Tipo_Asunto_Cliente.Dato3], \r\n            T.Dato4 AS [Tipo_Asunto_Cliente.Dato4], \r\n            T.Dato5 AS [Tipo_Asunto_Cliente.Dato5], \r\n            T.Dato6 AS [Tipo_Asunto_Cliente.Dato6], \r\n            T.Borrado AS [Tipo_Asunto_Cliente.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.TipoAsuntoClienteSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the carton type store extent, including the dimensions and empty
        /// weight.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView153()
        {
            // Largo, Ancho, Altura and PesoCartonVacio are passed through as stored, with no unit
            // conversion or rounding in the view. Their order in the constructor, length, width,
            // height and then empty weight, must follow the store type's property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Carton", "\r\n    SELECT VALUE -- Constructing Tipo_Carton\r\n        [MileLioModel.Store.Tipo_Carton](T1.[Tipo_Carton.ID_Tipo_Carton], T1.[Tipo_Carton.Nombre], T1.[Tipo_Carton.Descripcion], T1.[Tipo_Carton.Largo], T1.[Tipo_Carton.Ancho], T1.[Tipo_Carton.Altura], T1.[Tipo_Carton.Peso_Carton_Vacio], T1.[Tipo_Carton.Usr_Creacion], T1.[Tipo_Carton.Fecha_Creacion], T1.[Tipo_Carton.Usr_Modificacion], T1.[Tipo_Carton.Fecha_Modificacion], T1.[Tipo_Carton.Row_Version], T1.[Tipo_Carton.Dato1], T1.[Tipo_Carton.Dato2], T1.[Tipo_Carton.Dato3], T1.[Tipo_Carton.Dato4], T1.[Tipo_Carton.Dato5], T1.[Tipo_Carton.Dato6], T1.[Tipo_Carton.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoCarton AS [Tipo_Carton.ID_Tipo_Carton], \r\n            T.Nombre AS [Tipo_Carton.Nombre], \r\n            T.Descripcion AS [Tipo_Carton.Descripcion], \r\n            T.Largo AS [Tipo_Carton.Largo], \r\n            T.Ancho AS [Tipo_Carton.Ancho], \r\n            T.Altura AS [Tipo_Carton.Altura], \r\n            T.PesoCartonVacio AS [Tipo_Carton.Peso_Carton_Vacio], \r\n            T.UsrCreacion AS [Tipo_Carton.Usr_Creacion], \r\n            T.FechaCreacion AS [Tipo_Carton.Fecha_Creacion], \r\n            T.UsrModificacion AS [Tipo_Carton.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_Carton.Fecha_Modificacion], \r\n            T.RowVersion AS [Tipo_Carton.Row_Version], \r\n            T.Dato1 AS [Tipo_Carton.Dato1], \r\n            T.Dato2 AS [Tipo_Carton.Dato2], \r\n            T.Dato3 AS [Tipo_Carton.Dato3], \r\n            T.Dato4 AS [Tipo_Carton.Dato4], \r\n            T.Dato5 AS [Tipo_Carton.Dato5], \r\n            T.Dato6 AS [Tipo_Carton.Dato6], \r\n            T.Borrado AS [Tipo_Carton.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.TipoCartonSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the document type store extent. This is the widest view here: the
        /// constructor takes 43 arguments, 42 copied from TipoDocumentoSet and one supplied as a
        /// typed null.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView154()
        {
            // The capacity only presizes the buffer; the returned text is the same whatever this
            // number is.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4525);
            // As in the loyalty card view, the chunks split identifiers such as Tipo_Documento at
            // arbitrary points, so each chunk only makes sense next to its neighbours in this
            // order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Tipo_Documento\r\n        [MileLioModel.Store.Ti");
            builder.Append("po_Documento](T1.[Tipo_Documento.ID_Tipo_Documento], T1.[Tipo_Documento.Tipo], T");
            builder.Append("1.[Tipo_Documento.Codigo], T1.[Tipo_Documento.Nombre], T1.[Tipo_Documento.Intern");
            builder.Append("o_Sistema], T1.[Tipo_Documento.Admite_Cancelacion], T1.[Tipo_Documento.Calcula_I");
            builder.Append("mpuestos], T1.[Tipo_Documento.Genera_Asiento], T1.[Tipo_Documento.Mueve_Stock], ");
            builder.Append("T1.[Tipo_Documento.Ventas], T1.[Tipo_Documento.Prefijo], T1.[Tipo_Documento.Es_C");
            builder.Append("ontado], T1.[Tipo_Documento.Es_Devolucion], T1.[Tipo_Documento.ID_IImprimible], ");
            builder.Append("T1.[Tipo_Documento.ID_Reporte_Layout], T1.[Tipo_Documento.Cant_Vias_Imprimir], T");
            builder.Append("1.[Tipo_Documento.Cant_Lineas_Formulario], T1.[Tipo_Documento.PreImpreso_Correla");
            builder.Append("tivo], T1.[Tipo_Documento.Requiere_Factura], T1.[Tipo_Documento.Dias_Vencimiento");
            builder.Append("], T1.[Tipo_Documento.ID_Tipo_Movimiento_Stock], T1.[Tipo_Documento.ID_Tipo_Movi");
            builder.Append("miento_Stock1], T1.[Tipo_Documento.ID_Tipo_Movimiento_Caja], T1.[Tipo_Documento.");
            builder.Append("ID_Imagen_Menu], T1.[Tipo_Documento.Condicion_IVA], T1.[Tipo_Documento.Usr_Creac");
            builder.Append("ion], T1.[Tipo_Documento.Fecha_Creacion], T1.[Tipo_Documento.Usr_Modificacion], ");
            builder.Append("T1.[Tipo_Documento.Fecha_Modificacion], T1.[Tipo_Documento.Row_Version], T1.[Tip");
            builder.Append("o_Documento.Dato1], T1.[Tipo_Documento.Dato2], T1.[Tipo_Documento.Dato3], T1.[Ti");
            builder.Append("po_Documento.Dato4], T1.[Tipo_Documento.Dato5], T1.[Tipo_Documento.Dato6], T1.[T");
            builder.Append("ipo_Documento.Borrado], T1.[Tipo_Documento.Texto_Vias], T1.[Tipo_Documento.ID_Ti");
            builder.Append("po_Doc_Contra_Doc], T1.[Tipo_Documento.ID_Tipo_Doc_Generacion_Vale], T1.[Tipo_Do");
            builder.Append("cumento.Modo_Impresion], T1.[Tipo_Documento.Modo], T1.[Tipo_Documento.Tipo_Doc_D");
            builder.Append("estino])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoDocumento AS [Tipo_Do");
            // Properties with a t prefix, such as tTipo, tCondicionIVA, tModoImpresion, tModo and
            // tTipoDocDestino, land in store columns without that prefix. The pairing comes only
            // from the alias, so renaming a property means updating its alias line here.
            builder.Append("cumento.ID_Tipo_Documento], \r\n            T.tTipo AS [Tipo_Documento.Tipo], \r\n  ");
            builder.Append("          T.Codigo AS [Tipo_Documento.Codigo], \r\n            T.Nombre AS [Tipo_D");
            builder.Append("ocumento.Nombre], \r\n            T.InternoSistema AS [Tipo_Documento.Interno_Sist");
            builder.Append("ema], \r\n            T.AdmiteCancelacion AS [Tipo_Documento.Admite_Cancelacion], ");
            builder.Append("\r\n            T.CalculaImpuestos AS [Tipo_Documento.Calcula_Impuestos], \r\n      ");
            builder.Append("      T.GeneraAsiento AS [Tipo_Documento.Genera_Asiento], \r\n            T.MueveS");
            builder.Append("tock AS [Tipo_Documento.Mueve_Stock], \r\n            T.Ventas AS [Tipo_Documento.");
            builder.Append("Ventas], \r\n            T.Prefijo AS [Tipo_Documento.Prefijo], \r\n            T.Es");
            builder.Append("Contado AS [Tipo_Documento.Es_Contado], \r\n            T.EsDevolucion AS [Tipo_Do");
            // ID_IImprimible has no source property and is filled with a null. The cast is
            // required because a bare NULL carries no type in Entity SQL, and the constructor
            // needs an Int64 argument at this position. As a result, every row built through this
            // view carries null in that column.
            builder.Append("cumento.Es_Devolucion], \r\n            CAST(NULL AS [Edm.Int64]) AS [Tipo_Documen");
            builder.Append("to.ID_IImprimible], \r\n            T.ID_Reporte_Layout AS [Tipo_Documento.ID_Repo");
            builder.Append("rte_Layout], \r\n            T.CantViasImprimir AS [Tipo_Documento.Cant_Vias_Impri");
            builder.Append("mir], \r\n            T.CantLineasFormulario AS [Tipo_Documento.Cant_Lineas_Formul");
            builder.Append("ario], \r\n            T.PreImpresoCorrelativo AS [Tipo_Documento.PreImpreso_Corre");
            builder.Append("lativo], \r\n            T.RequiereFactura AS [Tipo_Documento.Requiere_Factura], \r");
            builder.Append("\n            T.DiasVencimiento AS [Tipo_Documento.Dias_Vencimiento], \r\n         ");
            // IDTipoMovimientoStockSalida feeds ID_Tipo_Movimiento_Stock and
            // IDTipoMovimientoStockEntrada feeds ID_Tipo_Movimiento_Stock1. Swapping these aliases
            // would still form a valid query but would exchange the two columns without any error.
            builder.Append("   T.IDTipoMovimientoStockSalida AS [Tipo_Documento.ID_Tipo_Movimiento_Stock], \r");
            builder.Append("\n            T.IDTipoMovimientoStockEntrada AS [Tipo_Documento.ID_Tipo_Movimient");
            builder.Append("o_Stock1], \r\n            T.IDTipoMovimientoCaja AS [Tipo_Documento.ID_Tipo_Movim");
            builder.Append("iento_Caja], \r\n            T.IDImagenMenu AS [Tipo_Documento.ID_Imagen_Menu], \r\n");
            builder.Append("            T.tCondicionIVA AS [Tipo_Documento.Condicion_IVA], \r\n            T.U");
            builder.Append("srCreacion AS [Tipo_Documento.Usr_Creacion], \r\n            T.FechaCreacion AS [T");
            builder.Append("ipo_Documento.Fecha_Creacion], \r\n            T.UsrModificacion AS [Tipo_Document");
            builder.Append("o.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_Documento.Fecha_");
            builder.Append("Modificacion], \r\n            T.RowVersion AS [Tipo_Documento.Row_Version], \r\n   ");
            builder.Append("         T.Dato1 AS [Tipo_Documento.Dato1], \r\n            T.Dato2 AS [Tipo_Docum");
            builder.Append("ento.Dato2], \r\n            T.Dato3 AS [Tipo_Documento.Dato3], \r\n            T.Da");
            builder.Append("to4 AS [Tipo_Documento.Dato4], \r\n            T.Dato5 AS [Tipo_Documento.Dato5], ");
            builder.Append("\r\n            T.Dato6 AS [Tipo_Documento.Dato6], \r\n            T.Borrado AS [Tip");
            builder.Append("o_Documento.Borrado], \r\n            T.TextoVias AS [Tipo_Documento.Texto_Vias], ");
            builder.Append("\r\n            T.IDTipoDocContraDoc AS [Tipo_Documento.ID_Tipo_Doc_Contra_Doc], \r");
            builder.Append("\n            T.IDTipoDocGeneracionVale AS [Tipo_Documento.ID_Tipo_Doc_Generacion");
            builder.Append("_Vale], \r\n            T.tModoImpresion AS [Tipo_Documento.Modo_Impresion], \r\n   ");
            builder.Append("         T.tModo AS [Tipo_Documento.Modo], \r\n            T.tTipoDocDestino AS [T");
            builder.Append("ipo_Documento.Tipo_Doc_Destino], \r\n            True AS _from0\r\n        FROM MileLio");
            builder.Append("Entities.TipoDocumentoSet AS T\r\n    ) AS T1");
            // The key names the Tipo_Documento extent, so this query is used only for that table.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Documento", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the identity document type store extent.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView155()
        {
            // Mascara is copied as stored. The view does not validate or apply it. The other
            // fourteen columns follow the shared pattern of name, audit fields, Dato1 to Dato6 and
            // Borrado.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Documento_Identidad", "\r\n    SELECT VALUE -- Constructing Tipo_Documento_Identidad\r\n        [MileLioModel.Store.Tipo_Documento_Identidad](T1.[Tipo_Documento_Identidad.ID_Tipo_Documento_Identidad], T1.[Tipo_Documento_Identidad.Nombre], T1.[Tipo_Documento_Identidad.Mascara], T1.[Tipo_Documento_Identidad.Usr_Creacion], T1.[Tipo_Documento_Identidad.Fecha_Creacion], T1.[Tipo_Documento_Identidad.Usr_Modificacion], T1.[Tipo_Documento_Identidad.Fecha_Modificacion], T1.[Tipo_Documento_Identidad.Row_Version], T1.[Tipo_Documento_Identidad.Dato1], T1.[Tipo_Documento_Identidad.Dato2], T1.[Tipo_Documento_Identidad.Dato3], T1.[Tipo_Documento_Identidad.Dato4], T1.[Tipo_Documento_Identidad.Dato5], T1.[Tipo_Documento_Identidad.Dato6], T1.[Tipo_Documento_Identidad.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoDocumentoIdentidad AS [Tipo_Documento_Identidad.ID_Tipo_Documento_Identidad], \r\n            T.Nombre AS [Tipo_Documento_Identidad.Nombre], \r\n            T.Mascara AS [Tipo_Documento_Identidad.Mascara], \r\n            T.UsrCreacion AS [Tipo_Documento_Identidad.Usr_Creacion], \r\n            T.FechaCreacion AS [Tipo_Documento_Identidad.Fecha_Creacion], \r\n            T.UsrModificacion AS [Tipo_Documento_Identidad.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_Documento_Identidad.Fecha_Modificacion], \r\n            T.RowVersion AS [Tipo_Documento_Identidad.Row_Version], \r\n            T.Dato1 AS [Tipo_Documento_Identidad.Dato1], \r\n            T.Dato2 AS [Tipo_Documento_Identidad.Dato2], \r\n            T.Dato3 AS [Tipo_Documento_Identidad.Dato3], \r\n            T.Dato4 AS [Tipo_Documento_Identidad.Dato4], \r\n            T.Dato5 AS [Tipo_Documento_Identidad.Dato5], \r\n            T.Dato6 AS [Tipo_Documento_Identidad.Dato6], \r\n            T.Borrado AS [Tipo_Documento_Identidad.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.TipoDocumentoIdentidadSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the Tipo_Documento_Usuario store extent. Its source is
        /// ConfiguracionMenuPOSSet, not a set named after the table, so the entity and table names
        /// do not line up.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView156()
        {
            // The store key ID_Tipo_Documento_Usuario comes from IDConfiguracionMenuPOS, and each
            // row links a POS, a document type and a currency with an Orden value. This extent has
            // only ten columns, with no Dato fields and no Borrado, and Row_Version comes before
            // the audit columns. The argument order follows this store type, not the layout of the
            // other views.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Documento_Usuario", "\r\n    SELECT VALUE -- Constructing Tipo_Documento_Usuario\r\n        [MileLioModel.Store.Tipo_Documento_Usuario](T1.[Tipo_Documento_Usuario.ID_Tipo_Documento_Usuario], T1.[Tipo_Documento_Usuario.ID_POS], T1.[Tipo_Documento_Usuario.ID_Tipo_Documento], T1.[Tipo_Documento_Usuario.ID_Moneda], T1.[Tipo_Documento_Usuario.Orden], T1.[Tipo_Documento_Usuario.Row_Version], T1.[Tipo_Documento_Usuario.Usr_Creacion], T1.[Tipo_Documento_Usuario.Fecha_Creacion], T1.[Tipo_Documento_Usuario.Usr_Modificacion], T1.[Tipo_Documento_Usuario.Fecha_Modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.IDConfiguracionMenuPOS AS [Tipo_Documento_Usuario.ID_Tipo_Documento_Usuario], \r\n            T.IDPOS AS [Tipo_Documento_Usuario.ID_POS], \r\n            T.IDTipoDocumento AS [Tipo_Documento_Usuario.ID_Tipo_Documento], \r\n            T.IDMoneda AS [Tipo_Documento_Usuario.ID_Moneda], \r\n            T.Orden AS [Tipo_Documento_Usuario.Orden], \r\n            T.RowVersion AS [Tipo_Documento_Usuario.Row_Version], \r\n            T.UsrCreacion AS [Tipo_Documento_Usuario.Usr_Creacion], \r\n            T.FechaCreacion AS [Tipo_Documento_Usuario.Fecha_Creacion], \r\n            T.UsrModificacion AS [Tipo_Documento_Usuario.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_Documento_Usuario.Fecha_Modificacion], \r\n            True AS _from0\r\n        FROM MileLioEntities.ConfiguracionMenuPOSSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the employee type store extent.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView157()
        {
            // Two boolean properties are renamed here: HabilitadoControlHorario goes to
            // CONTROL_HORARIO and PuedeSerVendedorFactura goes to VENDEDOR_FACTURA, both after
            // Borrado at the end of the constructor. Their values are copied without conversion.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Empleado", "\r\n    SELECT VALUE -- Constructing Tipo_Empleado\r\n        [MileLioModel.Store.Tipo_Empleado](T1.[Tipo_Empleado.ID_Tipo_Empleado], T1.[Tipo_Empleado.Nombre], T1.[Tipo_Empleado.Descripcion], T1.[Tipo_Empleado.Usr_Creacion], T1.[Tipo_Empleado.Fecha_Creacion], T1.[Tipo_Empleado.Usr_Modificacion], T1.[Tipo_Empleado.Fecha_Modificacion], T1.[Tipo_Empleado.Row_Version], T1.[Tipo_Empleado.Dato1], T1.[Tipo_Empleado.Dato2], T1.[Tipo_Empleado.Dato3], T1.[Tipo_Empleado.Dato4], T1.[Tipo_Empleado.Dato5], T1.[Tipo_Empleado.Dato6], T1.[Tipo_Empleado.Borrado], T1.[Tipo_Empleado.CONTROL_HORARIO], T1.[Tipo_Empleado.VENDEDOR_FACTURA])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoEmpleado AS [Tipo_Empleado.ID_Tipo_Empleado], \r\n            T.Nombre AS [Tipo_Empleado.Nombre], \r\n            T.Descripcion AS [Tipo_Empleado.Descripcion], \r\n            T.UsrCreacion AS [Tipo_Empleado.Usr_Creacion], \r\n            T.FechaCreacion AS [Tipo_Empleado.Fecha_Creacion], \r\n            T.UsrModificacion AS [Tipo_Empleado.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_Empleado.Fecha_Modificacion], \r\n            T.RowVersion AS [Tipo_Empleado.Row_Version], \r\n            T.Dato1 AS [Tipo_Empleado.Dato1], \r\n            T.Dato2 AS [Tipo_Empleado.Dato2], \r\n            T.Dato3 AS [Tipo_Empleado.Dato3], \r\n            T.Dato4 AS [Tipo_Empleado.Dato4], \r\n            T.Dato5 AS [Tipo_Empleado.Dato5], \r\n            T.Dato6 AS [Tipo_Empleado.Dato6], \r\n            T.Borrado AS [Tipo_Empleado.Borrado], \r\n            T.HabilitadoControlHorario AS [Tipo_Empleado.CONTROL_HORARIO], \r\n            T.PuedeSerVendedorFactura AS [Tipo_Empleado.VENDEDOR_FACTURA], \r\n            True AS _from0\r\n        FROM MileLioEntities.TipoEmpleadoSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the failure type store extent.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView158()
        {
            // This is a plain one-to-one copy of fifteen properties from TipoFallaSet, with the
            // same column layout as the customer issue type view. Only the type and set names
            // differ.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Falla", "\r\n    SELECT VALUE -- Constructing Tipo_Falla\r\n        [MileLioModel.Store.Tipo_Falla](T1.[Tipo_Falla.ID_Tipo_Falla], T1.[Tipo_Falla.Nombre], T1.[Tipo_Falla.Descripcion], T1.[Tipo_Falla.Usr_Creacion], T1.[Tipo_Falla.Fecha_Creacion], T1.[Tipo_Falla.Usr_Modificacion], T1.[Tipo_Falla.Fecha_Modificacion], T1.[Tipo_Falla.Row_Version], T1.[Tipo_Falla.Dato1], T1.[Tipo_Falla.Dato2], T1.[Tipo_Falla.Dato3], T1.[Tipo_Falla.Dato4], T1.[Tipo_Falla.Dato5], T1.[Tipo_Falla.Dato6], T1.[Tipo_Falla.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoFalla AS [Tipo_Falla.ID_Tipo_Falla], \r\n            T.Nombre AS [Tipo_Falla.Nombre], \r\n            T.Descripcion AS [Tipo_Falla.Descripcion], \r\n            T.UsrCreacion AS [Tipo_Falla.Usr_Creacion], \r\n            T.FechaCreacion AS [Tipo_Falla.Fecha_Creacion], \r\n            T.UsrModificacion AS [Tipo_Falla.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_Falla.Fecha_Modificacion], \r\n            T.RowVersion AS [Tipo_Falla.Row_Version], \r\n            T.Dato1 AS [Tipo_Falla.Dato1], \r\n            T.Dato2 AS [Tipo_Falla.Dato2], \r\n            T.Dato3 AS [Tipo_Falla.Dato3], \r\n            T.Dato4 AS [Tipo_Falla.Dato4], \r\n            T.Dato5 AS [Tipo_Falla.Dato5], \r\n            T.Dato6 AS [Tipo_Falla.Dato6], \r\n            T.Borrado AS [Tipo_Falla.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.TipoFallaSet AS T\r\n    ) AS T1");
        }
    }
}
