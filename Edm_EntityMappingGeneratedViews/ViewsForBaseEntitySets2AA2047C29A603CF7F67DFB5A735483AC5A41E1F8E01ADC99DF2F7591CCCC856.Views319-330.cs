/*
 * Maps twelve entity sets of MileLioEntities onto store tables by supplying, for each set, an
 * Entity SQL view that reads one table of MileLioModelStoreContainer and builds the matching
 * MileLioModel entity. Each private method returns a pair whose key is the qualified entity set
 * name and whose value is the query text. The methods share no state, so they can be called in any
 * order. The class is sealed and partial and derives from EntityViewContainer. Every view has one
 * shape: an inner SELECT renames store columns to Type_Property aliases, and the outer SELECT
 * VALUE passes them to the type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Common;
    using System.Data.EntityClient;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for LiquidacionSKUSet, which builds LiquidacionSKU from 15 values read
        /// from table Liquidacion_SKU. The key joins the container name MileLioEntities and the set
        /// name with a dot.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView319()
        {
            // Entity SQL binds type constructor arguments by position, not by alias. The bracketed
            // list must therefore follow the property order of LiquidacionSKU. The first argument
            // comes from column ID_Liquidacion_SKU and the last from Row_Version. The text after
            // -- is an Entity SQL line comment, which is why the constructor starts on the next
            // line. Joining the two lines would comment the constructor out.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.LiquidacionSKUSet", @"
    SELECT VALUE -- Constructing LiquidacionSKUSet
        [MileLioModel.LiquidacionSKU](T1.LiquidacionSKU_IDLiquidacionSKU, T1.LiquidacionSKU_Precio, T1.LiquidacionSKU_IDLiquidacionProducto, T1.LiquidacionSKU_IDSKUEmpresa, T1.LiquidacionSKU_UsrCreacion, T1.LiquidacionSKU_FechaCreacion, T1.LiquidacionSKU_UsrModificacion, T1.LiquidacionSKU_FechaModificacion, T1.LiquidacionSKU_Dato1, T1.LiquidacionSKU_Dato2, T1.LiquidacionSKU_Dato3, T1.LiquidacionSKU_Dato4, T1.LiquidacionSKU_Dato5, T1.LiquidacionSKU_Dato6, T1.LiquidacionSKU_RowVersion)
    FROM (
        SELECT 
            T.ID_Liquidacion_SKU AS LiquidacionSKU_IDLiquidacionSKU, 
            T.Precio AS LiquidacionSKU_Precio, 
            T.ID_Liquidacion_Producto AS LiquidacionSKU_IDLiquidacionProducto, 
            T.ID_SKU_Empresa AS LiquidacionSKU_IDSKUEmpresa, 
            T.Usr_Creacion AS LiquidacionSKU_UsrCreacion, 
            T.Fecha_Creacion AS LiquidacionSKU_FechaCreacion, 
            T.Usr_Modificacion AS LiquidacionSKU_UsrModificacion, 
            T.Fecha_Modificacion AS LiquidacionSKU_FechaModificacion, 
            T.Dato1 AS LiquidacionSKU_Dato1, 
            T.Dato2 AS LiquidacionSKU_Dato2, 
            T.Dato3 AS LiquidacionSKU_Dato3, 
            T.Dato4 AS LiquidacionSKU_Dato4, 
            T.Dato5 AS LiquidacionSKU_Dato5, 
            T.Dato6 AS LiquidacionSKU_Dato6, 
            T.Row_Version AS LiquidacionSKU_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Liquidacion_SKU AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ListaPrecioSet, the widest entity among these views. It passes 27
        /// values from table Lista_Precio, with Borrado, ActiveForReplication and Activa after
        /// RowVersion. It builds the text with a StringBuilder rather than one verbatim literal,
        /// using explicit \r\n and runs of spaces for the line breaks and indentation.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView320()
        {
            // The capacity is set up front so the appends need no reallocation while the total
            // stays within 2394 characters. A longer text still works, because the builder grows.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2394);
            // The pieces are joined with no separator and break mid-word, as in ListaPre followed
            // by cio. Adding or dropping a character at any seam changes an identifier. The \r\n
            // after ListaPrecioSet ends the -- comment line before the constructor begins.
            builder.Append("\r\n    SELECT VALUE -- Constructing ListaPrecioSet\r\n        [MileLioModel.ListaPre");
            builder.Append("cio](T1.ListaPrecio_IDListaPrecio, T1.ListaPrecio_Nombre, T1.ListaPrecio_Descrip");
            builder.Append("cion, T1.ListaPrecio_IDEmpresa, T1.ListaPrecio_tEstado, T1.ListaPrecio_tTipoList");
            builder.Append("a, T1.ListaPrecio_tTipoPrecios, T1.ListaPrecio_tTipoRedondeo, T1.ListaPrecio_Col");
            builder.Append("orFuente, T1.ListaPrecio_ColorFondo, T1.ListaPrecio_IDListaBase, T1.ListaPrecio_");
            builder.Append("IDMoneda, T1.ListaPrecio_IDTemporada, T1.ListaPrecio_UsrCreacion, T1.ListaPrecio");
            builder.Append("_FechaCreacion, T1.ListaPrecio_UsrModificacion, T1.ListaPrecio_FechaModificacion");
            builder.Append(", T1.ListaPrecio_Dato1, T1.ListaPrecio_Dato2, T1.ListaPrecio_Dato3, T1.ListaPrec");
            builder.Append("io_Dato4, T1.ListaPrecio_Dato5, T1.ListaPrecio_Dato6, T1.ListaPrecio_RowVersion,");
            builder.Append(" T1.ListaPrecio_Borrado, T1.ListaPrecio_ActiveForReplication, T1.ListaPrecio_Act");
            // Here the constructor list closes with Activa) and the inner SELECT begins. Each
            // store column gets a ListaPrecio_ alias, for example ID_Lista_Precio becomes
            // ListaPrecio_IDListaPrecio, which the outer list reads through T1.
            builder.Append("iva)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Lista_Precio AS ListaPrecio_");
            builder.Append("IDListaPrecio, \r\n            T.Nombre AS ListaPrecio_Nombre, \r\n            T.Des");
            builder.Append("cripcion AS ListaPrecio_Descripcion, \r\n            T.ID_Empresa AS ListaPrecio_I");
            builder.Append("DEmpresa, \r\n            T.Estado AS ListaPrecio_tEstado, \r\n            T.Tipo_Li");
            builder.Append("sta AS ListaPrecio_tTipoLista, \r\n            T.Tipo_Precios AS ListaPrecio_tTipo");
            builder.Append("Precios, \r\n            T.Tipo_Redondeo AS ListaPrecio_tTipoRedondeo, \r\n         ");
            builder.Append("   T.Color_Fuente AS ListaPrecio_ColorFuente, \r\n            T.Color_Fondo AS Lis");
            // Column ID_Lista_Precio_Base is exposed under the shorter alias
            // ListaPrecio_IDListaBase. The constructor list has to use the alias, not the store
            // name.
            builder.Append("taPrecio_ColorFondo, \r\n            T.ID_Lista_Precio_Base AS ListaPrecio_IDLista");
            builder.Append("Base, \r\n            T.ID_Moneda AS ListaPrecio_IDMoneda, \r\n            T.ID_Temp");
            builder.Append("orada AS ListaPrecio_IDTemporada, \r\n            T.Usr_Creacion AS ListaPrecio_Us");
            builder.Append("rCreacion, \r\n            T.Fecha_Creacion AS ListaPrecio_FechaCreacion, \r\n      ");
            builder.Append("      T.Usr_Modificacion AS ListaPrecio_UsrModificacion, \r\n            T.Fecha_M");
            builder.Append("odificacion AS ListaPrecio_FechaModificacion, \r\n            T.Dato1 AS ListaPrec");
            builder.Append("io_Dato1, \r\n            T.Dato2 AS ListaPrecio_Dato2, \r\n            T.Dato3 AS L");
            builder.Append("istaPrecio_Dato3, \r\n            T.Dato4 AS ListaPrecio_Dato4, \r\n            T.Da");
            builder.Append("to5 AS ListaPrecio_Dato5, \r\n            T.Dato6 AS ListaPrecio_Dato6, \r\n        ");
            builder.Append("    T.Row_Version AS ListaPrecio_RowVersion, \r\n            T.Borrado AS ListaPre");
            // ACTIVE_FOR_REPLICATION is the store name as written. The constructor list refers to
            // it only through the alias ListaPrecio_ActiveForReplication.
            builder.Append("cio_Borrado, \r\n            T.ACTIVE_FOR_REPLICATION AS ListaPrecio_ActiveForRepl");
            builder.Append("ication, \r\n            T.Activa AS ListaPrecio_Activa, \r\n            True AS _fr");
            // The final piece closes the inner query and names its source, table Lista_Precio in
            // MileLioModelStoreContainer, aliased T1 for the outer projection.
            builder.Append("om0\r\n        FROM MileLioModelStoreContainer.Lista_Precio AS T\r\n    ) AS T1");
            // ToString runs once, after the last append, so the value holds the complete query
            // under the ListaPrecioSet key.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for ListaPrecioBaseSet: 13 values from table Lista_Precio_Base. These
        /// are two identifiers followed by the audit columns, Dato1 to Dato6 and RowVersion.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView321()
        {
            // ListaPrecioBase carries both ID_Lista_Precio_Base and ID_Lista_Precio, with the base
            // identifier first. Because binding is positional, swapping the two arguments would
            // give each value to the other property, or fail if their types differ.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioBaseSet", @"
    SELECT VALUE -- Constructing ListaPrecioBaseSet
        [MileLioModel.ListaPrecioBase](T1.ListaPrecioBase_IDListaPrecioBase, T1.ListaPrecioBase_IDListaPrecio, T1.ListaPrecioBase_UsrCreacion, T1.ListaPrecioBase_FechaCreacion, T1.ListaPrecioBase_UsrModificacion, T1.ListaPrecioBase_FechaModificacion, T1.ListaPrecioBase_Dato1, T1.ListaPrecioBase_Dato2, T1.ListaPrecioBase_Dato3, T1.ListaPrecioBase_Dato4, T1.ListaPrecioBase_Dato5, T1.ListaPrecioBase_Dato6, T1.ListaPrecioBase_RowVersion)
    FROM (
        SELECT 
            T.ID_Lista_Precio_Base AS ListaPrecioBase_IDListaPrecioBase, 
            T.ID_Lista_Precio AS ListaPrecioBase_IDListaPrecio, 
            T.Usr_Creacion AS ListaPrecioBase_UsrCreacion, 
            T.Fecha_Creacion AS ListaPrecioBase_FechaCreacion, 
            T.Usr_Modificacion AS ListaPrecioBase_UsrModificacion, 
            T.Fecha_Modificacion AS ListaPrecioBase_FechaModificacion, 
            T.Dato1 AS ListaPrecioBase_Dato1, 
            T.Dato2 AS ListaPrecioBase_Dato2, 
            T.Dato3 AS ListaPrecioBase_Dato3, 
            T.Dato4 AS ListaPrecioBase_Dato4, 
            T.Dato5 AS ListaPrecioBase_Dato5, 
            T.Dato6 AS ListaPrecioBase_Dato6, 
            T.Row_Version AS ListaPrecioBase_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Lista_Precio_Base AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ListaPrecioSucursalSet: 17 values from table Lista_Precio_Sucursal.
        /// Vigencia_Desde, Vigencia_Hasta and Orden_busqueda sit alongside the list and Sucursal
        /// identifiers.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView322()
        {
            // The alias ListaPrecioSucursal_Ordenbusqueda keeps the store spelling of
            // Orden_busqueda. It must be spelled the same way in the inner SELECT and the
            // constructor list, so any rename has to change both.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioSucursalSet", @"
    SELECT VALUE -- Constructing ListaPrecioSucursalSet
        [MileLioModel.ListaPrecioSucursal](T1.ListaPrecioSucursal_IDListaPrecioSucursal, T1.ListaPrecioSucursal_VigenciaDesde, T1.ListaPrecioSucursal_VigenciaHasta, T1.ListaPrecioSucursal_IDListaPrecio, T1.ListaPrecioSucursal_IDSucursal, T1.ListaPrecioSucursal_Ordenbusqueda, T1.ListaPrecioSucursal_UsrCreacion, T1.ListaPrecioSucursal_FechaCreacion, T1.ListaPrecioSucursal_UsrModificacion, T1.ListaPrecioSucursal_FechaModificacion, T1.ListaPrecioSucursal_Dato1, T1.ListaPrecioSucursal_Dato2, T1.ListaPrecioSucursal_Dato3, T1.ListaPrecioSucursal_Dato4, T1.ListaPrecioSucursal_Dato5, T1.ListaPrecioSucursal_Dato6, T1.ListaPrecioSucursal_RowVersion)
    FROM (
        SELECT 
            T.ID_Lista_Precio_Sucursal AS ListaPrecioSucursal_IDListaPrecioSucursal, 
            T.Vigencia_Desde AS ListaPrecioSucursal_VigenciaDesde, 
            T.Vigencia_Hasta AS ListaPrecioSucursal_VigenciaHasta, 
            T.ID_Lista_Precio AS ListaPrecioSucursal_IDListaPrecio, 
            T.ID_Sucursal AS ListaPrecioSucursal_IDSucursal, 
            T.Orden_busqueda AS ListaPrecioSucursal_Ordenbusqueda, 
            T.Usr_Creacion AS ListaPrecioSucursal_UsrCreacion, 
            T.Fecha_Creacion AS ListaPrecioSucursal_FechaCreacion, 
            T.Usr_Modificacion AS ListaPrecioSucursal_UsrModificacion, 
            T.Fecha_Modificacion AS ListaPrecioSucursal_FechaModificacion, 
            T.Dato1 AS ListaPrecioSucursal_Dato1, 
            T.Dato2 AS ListaPrecioSucursal_Dato2, 
            T.Dato3 AS ListaPrecioSucursal_Dato3, 
            T.Dato4 AS ListaPrecioSucursal_Dato4, 
            T.Dato5 AS ListaPrecioSucursal_Dato5, 
            T.Dato6 AS ListaPrecioSucursal_Dato6, 
            T.Row_Version AS ListaPrecioSucursal_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Lista_Precio_Sucursal AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ListaPrecioUsrsAutSet: 15 values from table Lista_Precio_Usrs_Aut.
        /// No column here carries an identifier of its own. The first two arguments are
        /// ID_Lista_Precio and ID_Usuario, followed by Autorizado and Comentarios.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView323()
        {
            // Traced for one row: the ID_Usuario value is renamed ListaPrecioUsrsAut_IDUsuario in
            // the inner query. It is then read back as T1.ListaPrecioUsrsAut_IDUsuario and becomes
            // the second constructor argument.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioUsrsAutSet", @"
    SELECT VALUE -- Constructing ListaPrecioUsrsAutSet
        [MileLioModel.ListaPrecioUsrsAut](T1.ListaPrecioUsrsAut_IDListaPrecio, T1.ListaPrecioUsrsAut_IDUsuario, T1.ListaPrecioUsrsAut_Autorizado, T1.ListaPrecioUsrsAut_Comentarios, T1.ListaPrecioUsrsAut_UsrCreacion, T1.ListaPrecioUsrsAut_FechaCreacion, T1.ListaPrecioUsrsAut_UsrModificacion, T1.ListaPrecioUsrsAut_FechaModificacion, T1.ListaPrecioUsrsAut_Dato1, T1.ListaPrecioUsrsAut_Dato2, T1.ListaPrecioUsrsAut_Dato3, T1.ListaPrecioUsrsAut_Dato4, T1.ListaPrecioUsrsAut_Dato5, T1.ListaPrecioUsrsAut_Dato6, T1.ListaPrecioUsrsAut_RowVersion)
    FROM (
        SELECT 
            T.ID_Lista_Precio AS ListaPrecioUsrsAut_IDListaPrecio, 
            T.ID_Usuario AS ListaPrecioUsrsAut_IDUsuario, 
            T.Autorizado AS ListaPrecioUsrsAut_Autorizado, 
            T.Comentarios AS ListaPrecioUsrsAut_Comentarios, 
            T.Usr_Creacion AS ListaPrecioUsrsAut_UsrCreacion, 
            T.Fecha_Creacion AS ListaPrecioUsrsAut_FechaCreacion, 
            T.Usr_Modificacion AS ListaPrecioUsrsAut_UsrModificacion, 
            T.Fecha_Modificacion AS ListaPrecioUsrsAut_FechaModificacion, 
            T.Dato1 AS ListaPrecioUsrsAut_Dato1, 
            T.Dato2 AS ListaPrecioUsrsAut_Dato2, 
            T.Dato3 AS ListaPrecioUsrsAut_Dato3, 
            T.Dato4 AS ListaPrecioUsrsAut_Dato4, 
            T.Dato5 AS ListaPrecioUsrsAut_Dato5, 
            T.Dato6 AS ListaPrecioUsrsAut_Dato6, 
            T.Row_Version AS ListaPrecioUsrsAut_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Lista_Precio_Usrs_Aut AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for LoteSet: 15 values from table Lote. Numero, Fecha_Vencimiento and
        /// Cantidad sit between ID_Lote and the audit columns.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView324()
        {
            // The table and the entity share the name Lote. The renames here only drop underscores
            // and add the Lote_ prefix, for example Fecha_Vencimiento becomes
            // Lote_FechaVencimiento.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.LoteSet", @"
    SELECT VALUE -- Constructing LoteSet
        [MileLioModel.Lote](T1.Lote_IDLote, T1.Lote_Numero, T1.Lote_FechaVencimiento, T1.Lote_Cantidad, T1.Lote_UsrCreacion, T1.Lote_FechaCreacion, T1.Lote_UsrModificacion, T1.Lote_FechaModificacion, T1.Lote_Dato1, T1.Lote_Dato2, T1.Lote_Dato3, T1.Lote_Dato4, T1.Lote_Dato5, T1.Lote_Dato6, T1.Lote_RowVersion)
    FROM (
        SELECT 
            T.ID_Lote AS Lote_IDLote, 
            T.Numero AS Lote_Numero, 
            T.Fecha_Vencimiento AS Lote_FechaVencimiento, 
            T.Cantidad AS Lote_Cantidad, 
            T.Usr_Creacion AS Lote_UsrCreacion, 
            T.Fecha_Creacion AS Lote_FechaCreacion, 
            T.Usr_Modificacion AS Lote_UsrModificacion, 
            T.Fecha_Modificacion AS Lote_FechaModificacion, 
            T.Dato1 AS Lote_Dato1, 
            T.Dato2 AS Lote_Dato2, 
            T.Dato3 AS Lote_Dato3, 
            T.Dato4 AS Lote_Dato4, 
            T.Dato5 AS Lote_Dato5, 
            T.Dato6 AS Lote_Dato6, 
            T.Row_Version AS Lote_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Lote AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for LugarExhibicionSet: 15 values from table Lugar_Exhibicion, ending
        /// with Borrado after RowVersion.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView325()
        {
            // Borrado follows Row_Version here, as it does in Moneda and
            // MotivoReimpresionDocumento. ListaPrecio adds two more columns after it. To append a
            // column, add it at the same position in both the inner SELECT and the constructor
            // list.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.LugarExhibicionSet", @"
    SELECT VALUE -- Constructing LugarExhibicionSet
        [MileLioModel.LugarExhibicion](T1.LugarExhibicion_IDLugarExhibicion, T1.LugarExhibicion_Nombre, T1.LugarExhibicion_Descripcion, T1.LugarExhibicion_UsrCreacion, T1.LugarExhibicion_FechaCreacion, T1.LugarExhibicion_UsrModificacion, T1.LugarExhibicion_FechaModificacion, T1.LugarExhibicion_Dato1, T1.LugarExhibicion_Dato2, T1.LugarExhibicion_Dato3, T1.LugarExhibicion_Dato4, T1.LugarExhibicion_Dato5, T1.LugarExhibicion_Dato6, T1.LugarExhibicion_RowVersion, T1.LugarExhibicion_Borrado)
    FROM (
        SELECT 
            T.ID_Lugar_Exhibicion AS LugarExhibicion_IDLugarExhibicion, 
            T.Nombre AS LugarExhibicion_Nombre, 
            T.Descripcion AS LugarExhibicion_Descripcion, 
            T.Usr_Creacion AS LugarExhibicion_UsrCreacion, 
            T.Fecha_Creacion AS LugarExhibicion_FechaCreacion, 
            T.Usr_Modificacion AS LugarExhibicion_UsrModificacion, 
            T.Fecha_Modificacion AS LugarExhibicion_FechaModificacion, 
            T.Dato1 AS LugarExhibicion_Dato1, 
            T.Dato2 AS LugarExhibicion_Dato2, 
            T.Dato3 AS LugarExhibicion_Dato3, 
            T.Dato4 AS LugarExhibicion_Dato4, 
            T.Dato5 AS LugarExhibicion_Dato5, 
            T.Dato6 AS LugarExhibicion_Dato6, 
            T.Row_Version AS LugarExhibicion_RowVersion, 
            T.Borrado AS LugarExhibicion_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Lugar_Exhibicion AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MailingSet: 19 values from table Mailing. These include
        /// Destinatarios_Adicionales, Mail_Body and the Campana_Publicitaria and Empresa
        /// identifiers.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView326()
        {
            // Fecha maps to Mailing_Fecha and Fecha_Creacion maps to Mailing_FechaCreacion. They
            // are separate columns and separate arguments, fifth and tenth in the constructor
            // list.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MailingSet", @"
    SELECT VALUE -- Constructing MailingSet
        [MileLioModel.Mailing](T1.Mailing_IDMailing, T1.Mailing_Nombre, T1.Mailing_Descripcion, T1.Mailing_DestinatariosAdicionales, T1.Mailing_Fecha, T1.Mailing_MailBody, T1.Mailing_IDCampanaPublicitaria, T1.Mailing_IDEmpresa, T1.Mailing_UsrCreacion, T1.Mailing_FechaCreacion, T1.Mailing_UsrModificacion, T1.Mailing_FechaModificacion, T1.Mailing_Dato1, T1.Mailing_Dato2, T1.Mailing_Dato3, T1.Mailing_Dato4, T1.Mailing_Dato5, T1.Mailing_Dato6, T1.Mailing_RowVersion)
    FROM (
        SELECT 
            T.ID_Mailing AS Mailing_IDMailing, 
            T.Nombre AS Mailing_Nombre, 
            T.Descripcion AS Mailing_Descripcion, 
            T.Destinatarios_Adicionales AS Mailing_DestinatariosAdicionales, 
            T.Fecha AS Mailing_Fecha, 
            T.Mail_Body AS Mailing_MailBody, 
            T.ID_Campana_Publicitaria AS Mailing_IDCampanaPublicitaria, 
            T.ID_Empresa AS Mailing_IDEmpresa, 
            T.Usr_Creacion AS Mailing_UsrCreacion, 
            T.Fecha_Creacion AS Mailing_FechaCreacion, 
            T.Usr_Modificacion AS Mailing_UsrModificacion, 
            T.Fecha_Modificacion AS Mailing_FechaModificacion, 
            T.Dato1 AS Mailing_Dato1, 
            T.Dato2 AS Mailing_Dato2, 
            T.Dato3 AS Mailing_Dato3, 
            T.Dato4 AS Mailing_Dato4, 
            T.Dato5 AS Mailing_Dato5, 
            T.Dato6 AS Mailing_Dato6, 
            T.Row_Version AS Mailing_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Mailing AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ModificacionPrecioSKUSet: 11 values from table
        /// Modificacion_Precio_SKU. It is the only entity among these views without Dato1 to Dato6,
        /// so RowVersion follows FechaModificacion directly.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView327()
        {
            // Valor_Nuevo and Valor_Anterior become the third and fourth arguments. Since binding
            // is positional, their order in the constructor list decides which value each property
            // receives, whatever the alias names say.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ModificacionPrecioSKUSet", @"
    SELECT VALUE -- Constructing ModificacionPrecioSKUSet
        [MileLioModel.ModificacionPrecioSKU](T1.ModificacionPrecioSKU_IDModificacionPrecioSKU, T1.ModificacionPrecioSKU_Descripcion, T1.ModificacionPrecioSKU_ValorNuevo, T1.ModificacionPrecioSKU_ValorAnterior, T1.ModificacionPrecioSKU_IDSKUEmpresa, T1.ModificacionPrecioSKU_IDListaPrecio, T1.ModificacionPrecioSKU_UsrCreacion, T1.ModificacionPrecioSKU_FechaCreacion, T1.ModificacionPrecioSKU_UsrModificacion, T1.ModificacionPrecioSKU_FechaModificacion, T1.ModificacionPrecioSKU_RowVersion)
    FROM (
        SELECT 
            T.ID_Modificacion_Precio_SKU AS ModificacionPrecioSKU_IDModificacionPrecioSKU, 
            T.Descripcion AS ModificacionPrecioSKU_Descripcion, 
            T.Valor_Nuevo AS ModificacionPrecioSKU_ValorNuevo, 
            T.Valor_Anterior AS ModificacionPrecioSKU_ValorAnterior, 
            T.ID_SKU_Empresa AS ModificacionPrecioSKU_IDSKUEmpresa, 
            T.ID_Lista_Precio AS ModificacionPrecioSKU_IDListaPrecio, 
            T.Usr_Creacion AS ModificacionPrecioSKU_UsrCreacion, 
            T.Fecha_Creacion AS ModificacionPrecioSKU_FechaCreacion, 
            T.Usr_Modificacion AS ModificacionPrecioSKU_UsrModificacion, 
            T.Fecha_Modificacion AS ModificacionPrecioSKU_FechaModificacion, 
            T.Row_Version AS ModificacionPrecioSKU_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Modificacion_Precio_SKU AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MonedaSet: 17 values from table Moneda. Simbolo, Codigo and
        /// Tipo_Redondeo come before the audit columns, and Borrado comes last.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView328()
        {
            // Tipo_Redondeo is aliased Moneda_tTipoRedondeo with a lower-case t, the same pattern
            // as ListaPrecio_tTipoRedondeo. That t is part of the alias and must appear the same
            // way in the constructor list.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MonedaSet", @"
    SELECT VALUE -- Constructing MonedaSet
        [MileLioModel.Moneda](T1.Moneda_IDMoneda, T1.Moneda_Nombre, T1.Moneda_Simbolo, T1.Moneda_Codigo, T1.Moneda_tTipoRedondeo, T1.Moneda_UsrCreacion, T1.Moneda_FechaCreacion, T1.Moneda_UsrModificacion, T1.Moneda_FechaModificacion, T1.Moneda_Dato1, T1.Moneda_Dato2, T1.Moneda_Dato3, T1.Moneda_Dato4, T1.Moneda_Dato5, T1.Moneda_Dato6, T1.Moneda_RowVersion, T1.Moneda_Borrado)
    FROM (
        SELECT 
            T.ID_Moneda AS Moneda_IDMoneda, 
            T.Nombre AS Moneda_Nombre, 
            T.Simbolo AS Moneda_Simbolo, 
            T.Codigo AS Moneda_Codigo, 
            T.Tipo_Redondeo AS Moneda_tTipoRedondeo, 
            T.Usr_Creacion AS Moneda_UsrCreacion, 
            T.Fecha_Creacion AS Moneda_FechaCreacion, 
            T.Usr_Modificacion AS Moneda_UsrModificacion, 
            T.Fecha_Modificacion AS Moneda_FechaModificacion, 
            T.Dato1 AS Moneda_Dato1, 
            T.Dato2 AS Moneda_Dato2, 
            T.Dato3 AS Moneda_Dato3, 
            T.Dato4 AS Moneda_Dato4, 
            T.Dato5 AS Moneda_Dato5, 
            T.Dato6 AS Moneda_Dato6, 
            T.Row_Version AS Moneda_RowVersion, 
            T.Borrado AS Moneda_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Moneda AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MonedaCotizacionSet: 17 values from table Moneda_Cotizacion. Fecha,
        /// Compra and Venta are followed by the Moneda and Sucursal identifiers.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView329()
        {
            // Worked count: six own columns, four audit columns, Dato1 to Dato6 and Row_Version
            // give 6 + 4 + 6 + 1 = 17 constructor arguments. The inner SELECT lists those 17 plus
            // the constant _from0.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MonedaCotizacionSet", @"
    SELECT VALUE -- Constructing MonedaCotizacionSet
        [MileLioModel.MonedaCotizacion](T1.MonedaCotizacion_IDMonedaCotizacion, T1.MonedaCotizacion_Fecha, T1.MonedaCotizacion_Compra, T1.MonedaCotizacion_Venta, T1.MonedaCotizacion_IDMoneda, T1.MonedaCotizacion_IDSucursal, T1.MonedaCotizacion_UsrCreacion, T1.MonedaCotizacion_FechaCreacion, T1.MonedaCotizacion_UsrModificacion, T1.MonedaCotizacion_FechaModificacion, T1.MonedaCotizacion_Dato1, T1.MonedaCotizacion_Dato2, T1.MonedaCotizacion_Dato3, T1.MonedaCotizacion_Dato4, T1.MonedaCotizacion_Dato5, T1.MonedaCotizacion_Dato6, T1.MonedaCotizacion_RowVersion)
    FROM (
        SELECT 
            T.ID_Moneda_Cotizacion AS MonedaCotizacion_IDMonedaCotizacion, 
            T.Fecha AS MonedaCotizacion_Fecha, 
            T.Compra AS MonedaCotizacion_Compra, 
            T.Venta AS MonedaCotizacion_Venta, 
            T.ID_Moneda AS MonedaCotizacion_IDMoneda, 
            T.ID_Sucursal AS MonedaCotizacion_IDSucursal, 
            T.Usr_Creacion AS MonedaCotizacion_UsrCreacion, 
            T.Fecha_Creacion AS MonedaCotizacion_FechaCreacion, 
            T.Usr_Modificacion AS MonedaCotizacion_UsrModificacion, 
            T.Fecha_Modificacion AS MonedaCotizacion_FechaModificacion, 
            T.Dato1 AS MonedaCotizacion_Dato1, 
            T.Dato2 AS MonedaCotizacion_Dato2, 
            T.Dato3 AS MonedaCotizacion_Dato3, 
            T.Dato4 AS MonedaCotizacion_Dato4, 
            T.Dato5 AS MonedaCotizacion_Dato5, 
            T.Dato6 AS MonedaCotizacion_Dato6, 
            T.Row_Version AS MonedaCotizacion_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Moneda_Cotizacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MotivoReimpresionDocumentoSet: 15 values from table
        /// Motivo_Reimpresion_Documento, ending with Borrado.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView330()
        {
            // The column ID_Motivo_Reimp_Doc keeps its short form in the alias
            // MotivoReimpresionDocumento_IDMotivoReimpDoc. The alias cannot be derived from the
            // entity name alone and must be copied exactly into the constructor list.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MotivoReimpresionDocumentoSet", @"
    SELECT VALUE -- Constructing MotivoReimpresionDocumentoSet
        [MileLioModel.MotivoReimpresionDocumento](T1.MotivoReimpresionDocumento_IDMotivoReimpDoc, T1.MotivoReimpresionDocumento_Motivo, T1.MotivoReimpresionDocumento_Descripcion, T1.MotivoReimpresionDocumento_UsrCreacion, T1.MotivoReimpresionDocumento_FechaCreacion, T1.MotivoReimpresionDocumento_UsrModificacion, T1.MotivoReimpresionDocumento_FechaModificacion, T1.MotivoReimpresionDocumento_Dato1, T1.MotivoReimpresionDocumento_Dato2, T1.MotivoReimpresionDocumento_Dato3, T1.MotivoReimpresionDocumento_Dato4, T1.MotivoReimpresionDocumento_Dato5, T1.MotivoReimpresionDocumento_Dato6, T1.MotivoReimpresionDocumento_RowVersion, T1.MotivoReimpresionDocumento_Borrado)
    FROM (
        SELECT 
            T.ID_Motivo_Reimp_Doc AS MotivoReimpresionDocumento_IDMotivoReimpDoc, 
            T.Motivo AS MotivoReimpresionDocumento_Motivo, 
            T.Descripcion AS MotivoReimpresionDocumento_Descripcion, 
            T.Usr_Creacion AS MotivoReimpresionDocumento_UsrCreacion, 
            T.Fecha_Creacion AS MotivoReimpresionDocumento_FechaCreacion, 
            T.Usr_Modificacion AS MotivoReimpresionDocumento_UsrModificacion, 
            T.Fecha_Modificacion AS MotivoReimpresionDocumento_FechaModificacion, 
            T.Dato1 AS MotivoReimpresionDocumento_Dato1, 
            T.Dato2 AS MotivoReimpresionDocumento_Dato2, 
            T.Dato3 AS MotivoReimpresionDocumento_Dato3, 
            T.Dato4 AS MotivoReimpresionDocumento_Dato4, 
            T.Dato5 AS MotivoReimpresionDocumento_Dato5, 
            T.Dato6 AS MotivoReimpresionDocumento_Dato6, 
            T.Row_Version AS MotivoReimpresionDocumento_RowVersion, 
            T.Borrado AS MotivoReimpresionDocumento_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Motivo_Reimpresion_Documento AS T
    ) AS T1");
        }
    }
}
