/*
 * Supplies, for eleven store tables, the Entity SQL query text that rebuilds each store row from
 * the matching conceptual entity set. Every method returns a pair. The key is the store entity
 * set's full name and the value is the query. None of the methods takes arguments or touches
 * shared state, so they can be called in any order and return the same text each time. Each query
 * has two layers. An inner SELECT reads one conceptual set and gives each property a store column
 * alias. An outer SELECT VALUE then passes those aliases, by position, into the store type's
 * constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Data.EntityClient;
    using System.Collections.Generic;

    #region MileLioModelStoreContainer
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Liquidacion_SKU. The query has no WHERE clause and no join, so each
        /// entity in LiquidacionSKUSet becomes exactly one store row, and an empty set gives an
        /// empty view.
        /// </summary>
        private KeyValuePair<string, string> GetView80()
        {
            // The key must name the store entity set exactly. The constructor arguments must
            // follow the declared property order of MileLioModel.Store.Liquidacion_SKU, because
            // an Entity SQL type constructor binds arguments by position, not by alias. Reordering
            // the list puts values into the wrong columns when their types agree, and fails type
            // checking when they do not.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Liquidacion_SKU",
			@"
    SELECT VALUE -- Constructing Liquidacion_SKU
        [MileLioModel.Store.Liquidacion_SKU](T1.[Liquidacion_SKU.ID_Liquidacion_SKU], T1.[Liquidacion_SKU.Precio], T1.[Liquidacion_SKU.ID_Liquidacion_Producto], T1.[Liquidacion_SKU.ID_SKU_Empresa], T1.[Liquidacion_SKU.Usr_Creacion], T1.[Liquidacion_SKU.Fecha_Creacion], T1.[Liquidacion_SKU.Usr_Modificacion], T1.[Liquidacion_SKU.Fecha_Modificacion], T1.[Liquidacion_SKU.Row_Version], T1.[Liquidacion_SKU.Dato1], T1.[Liquidacion_SKU.Dato2], T1.[Liquidacion_SKU.Dato3], T1.[Liquidacion_SKU.Dato4], T1.[Liquidacion_SKU.Dato5], T1.[Liquidacion_SKU.Dato6])
    FROM (
        SELECT 
            T.IDLiquidacionSKU AS [Liquidacion_SKU.ID_Liquidacion_SKU], 
            T.Precio AS [Liquidacion_SKU.Precio], 
            T.IDLiquidacionProducto AS [Liquidacion_SKU.ID_Liquidacion_Producto], 
            T.IDSKUEmpresa AS [Liquidacion_SKU.ID_SKU_Empresa], 
            T.UsrCreacion AS [Liquidacion_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Liquidacion_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Liquidacion_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Liquidacion_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Liquidacion_SKU.Row_Version], 
            T.Dato1 AS [Liquidacion_SKU.Dato1], 
            T.Dato2 AS [Liquidacion_SKU.Dato2], 
            T.Dato3 AS [Liquidacion_SKU.Dato3], 
            T.Dato4 AS [Liquidacion_SKU.Dato4], 
            T.Dato5 AS [Liquidacion_SKU.Dato5], 
            T.Dato6 AS [Liquidacion_SKU.Dato6], 
            True AS _from0
        FROM MileLioEntities.LiquidacionSKUSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Lista_Precio, the widest one here at 27 constructor arguments. The
        /// inner SELECT copies every property of ListaPrecioSet unchanged apart from its name.
        /// </summary>
        private KeyValuePair<string, string> GetView81()
        {
            // Several conceptual names differ from their store column by more than added
            // underscores. tEstado, tTipoLista, tTipoPrecios and tTipoRedondeo lose their leading
            // t, IDListaBase becomes ID_Lista_Precio_Base, and ActiveForReplication becomes
            // ACTIVE_FOR_REPLICATION. Renaming one of these means changing its alias and its
            // reference in the constructor together.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio",
			@"
    SELECT VALUE -- Constructing Lista_Precio
        [MileLioModel.Store.Lista_Precio](T1.[Lista_Precio.ID_Lista_Precio], T1.[Lista_Precio.Nombre], T1.[Lista_Precio.Descripcion], T1.[Lista_Precio.ID_Empresa], T1.[Lista_Precio.Estado], T1.[Lista_Precio.Tipo_Lista], T1.[Lista_Precio.Tipo_Precios], T1.[Lista_Precio.Tipo_Redondeo], T1.[Lista_Precio.Color_Fuente], T1.[Lista_Precio.Color_Fondo], T1.[Lista_Precio.ID_Lista_Precio_Base], T1.[Lista_Precio.ID_Moneda], T1.[Lista_Precio.ID_Temporada], T1.[Lista_Precio.ACTIVE_FOR_REPLICATION], T1.[Lista_Precio.Usr_Creacion], T1.[Lista_Precio.Fecha_Creacion], T1.[Lista_Precio.Usr_Modificacion], T1.[Lista_Precio.Fecha_Modificacion], T1.[Lista_Precio.Row_Version], T1.[Lista_Precio.Dato1], T1.[Lista_Precio.Dato2], T1.[Lista_Precio.Dato3], T1.[Lista_Precio.Dato4], T1.[Lista_Precio.Dato5], T1.[Lista_Precio.Dato6], T1.[Lista_Precio.Borrado], T1.[Lista_Precio.Activa])
    FROM (
        SELECT 
            T.IDListaPrecio AS [Lista_Precio.ID_Lista_Precio], 
            T.Nombre AS [Lista_Precio.Nombre], 
            T.Descripcion AS [Lista_Precio.Descripcion], 
            T.IDEmpresa AS [Lista_Precio.ID_Empresa], 
            T.tEstado AS [Lista_Precio.Estado], 
            T.tTipoLista AS [Lista_Precio.Tipo_Lista], 
            T.tTipoPrecios AS [Lista_Precio.Tipo_Precios], 
            T.tTipoRedondeo AS [Lista_Precio.Tipo_Redondeo], 
            T.ColorFuente AS [Lista_Precio.Color_Fuente], 
            T.ColorFondo AS [Lista_Precio.Color_Fondo], 
            T.IDListaBase AS [Lista_Precio.ID_Lista_Precio_Base], 
            T.IDMoneda AS [Lista_Precio.ID_Moneda], 
            T.IDTemporada AS [Lista_Precio.ID_Temporada], 
            T.ActiveForReplication AS [Lista_Precio.ACTIVE_FOR_REPLICATION], 
            T.UsrCreacion AS [Lista_Precio.Usr_Creacion], 
            T.FechaCreacion AS [Lista_Precio.Fecha_Creacion], 
            T.UsrModificacion AS [Lista_Precio.Usr_Modificacion], 
            T.FechaModificacion AS [Lista_Precio.Fecha_Modificacion], 
            T.RowVersion AS [Lista_Precio.Row_Version], 
            T.Dato1 AS [Lista_Precio.Dato1], 
            T.Dato2 AS [Lista_Precio.Dato2], 
            T.Dato3 AS [Lista_Precio.Dato3], 
            T.Dato4 AS [Lista_Precio.Dato4], 
            T.Dato5 AS [Lista_Precio.Dato5], 
            T.Dato6 AS [Lista_Precio.Dato6], 
            T.Borrado AS [Lista_Precio.Borrado], 
            T.Activa AS [Lista_Precio.Activa], 
            True AS _from0
        FROM MileLioEntities.ListaPrecioSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Lista_Precio_Base. Besides its own identifier, it carries an
        /// ID_Lista_Precio column and the same audit, Row_Version and Dato1 to Dato6 columns as the
        /// other views.
        /// </summary>
        private KeyValuePair<string, string> GetView82()
        {
            // As an example, take an entity with IDListaPrecioBase 7 and IDListaPrecio 3. The
            // inner SELECT yields a row whose [Lista_Precio_Base.ID_Lista_Precio_Base] is 7 and
            // whose [Lista_Precio_Base.ID_Lista_Precio] is 3. The outer constructor then passes 7
            // as its first argument and 3 as its second.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio_Base",
			@"
    SELECT VALUE -- Constructing Lista_Precio_Base
        [MileLioModel.Store.Lista_Precio_Base](T1.[Lista_Precio_Base.ID_Lista_Precio_Base], T1.[Lista_Precio_Base.ID_Lista_Precio], T1.[Lista_Precio_Base.Usr_Creacion], T1.[Lista_Precio_Base.Fecha_Creacion], T1.[Lista_Precio_Base.Usr_Modificacion], T1.[Lista_Precio_Base.Fecha_Modificacion], T1.[Lista_Precio_Base.Row_Version], T1.[Lista_Precio_Base.Dato1], T1.[Lista_Precio_Base.Dato2], T1.[Lista_Precio_Base.Dato3], T1.[Lista_Precio_Base.Dato4], T1.[Lista_Precio_Base.Dato5], T1.[Lista_Precio_Base.Dato6])
    FROM (
        SELECT 
            T.IDListaPrecioBase AS [Lista_Precio_Base.ID_Lista_Precio_Base], 
            T.IDListaPrecio AS [Lista_Precio_Base.ID_Lista_Precio], 
            T.UsrCreacion AS [Lista_Precio_Base.Usr_Creacion], 
            T.FechaCreacion AS [Lista_Precio_Base.Fecha_Creacion], 
            T.UsrModificacion AS [Lista_Precio_Base.Usr_Modificacion], 
            T.FechaModificacion AS [Lista_Precio_Base.Fecha_Modificacion], 
            T.RowVersion AS [Lista_Precio_Base.Row_Version], 
            T.Dato1 AS [Lista_Precio_Base.Dato1], 
            T.Dato2 AS [Lista_Precio_Base.Dato2], 
            T.Dato3 AS [Lista_Precio_Base.Dato3], 
            T.Dato4 AS [Lista_Precio_Base.Dato4], 
            T.Dato5 AS [Lista_Precio_Base.Dato5], 
            T.Dato6 AS [Lista_Precio_Base.Dato6], 
            True AS _from0
        FROM MileLioEntities.ListaPrecioBaseSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Lista_Precio_Sucursal, whose rows carry a Vigencia_Desde and
        /// Vigencia_Hasta pair. Both are copied as they are, with no range check, so any ordering
        /// of the two values passes through unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView83()
        {
            // Ordenbusqueda maps to Orden_busqueda, keeping the lowercase b. The square brackets
            // around the dotted aliases make them quoted identifiers, which lets the dot be read
            // as part of the name. Without the brackets, the dot would be parsed as member access
            // on T1.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio_Sucursal",
			@"
    SELECT VALUE -- Constructing Lista_Precio_Sucursal
        [MileLioModel.Store.Lista_Precio_Sucursal](T1.[Lista_Precio_Sucursal.ID_Lista_Precio_Sucursal], T1.[Lista_Precio_Sucursal.Vigencia_Desde], T1.[Lista_Precio_Sucursal.Vigencia_Hasta], T1.[Lista_Precio_Sucursal.ID_Lista_Precio], T1.[Lista_Precio_Sucursal.ID_Sucursal], T1.[Lista_Precio_Sucursal.Orden_busqueda], T1.[Lista_Precio_Sucursal.Usr_Creacion], T1.[Lista_Precio_Sucursal.Fecha_Creacion], T1.[Lista_Precio_Sucursal.Usr_Modificacion], T1.[Lista_Precio_Sucursal.Fecha_Modificacion], T1.[Lista_Precio_Sucursal.Row_Version], T1.[Lista_Precio_Sucursal.Dato1], T1.[Lista_Precio_Sucursal.Dato2], T1.[Lista_Precio_Sucursal.Dato3], T1.[Lista_Precio_Sucursal.Dato4], T1.[Lista_Precio_Sucursal.Dato5], T1.[Lista_Precio_Sucursal.Dato6])
    FROM (
        SELECT 
            T.IDListaPrecioSucursal AS [Lista_Precio_Sucursal.ID_Lista_Precio_Sucursal], 
            T.VigenciaDesde AS [Lista_Precio_Sucursal.Vigencia_Desde], 
            T.VigenciaHasta AS [Lista_Precio_Sucursal.Vigencia_Hasta], 
            T.IDListaPrecio AS [Lista_Precio_Sucursal.ID_Lista_Precio], 
            T.IDSucursal AS [Lista_Precio_Sucursal.ID_Sucursal], 
            T.Ordenbusqueda AS [Lista_Precio_Sucursal.Orden_busqueda], 
            T.UsrCreacion AS [Lista_Precio_Sucursal.Usr_Creacion], 
            T.FechaCreacion AS [Lista_Precio_Sucursal.Fecha_Creacion], 
            T.UsrModificacion AS [Lista_Precio_Sucursal.Usr_Modificacion], 
            T.FechaModificacion AS [Lista_Precio_Sucursal.Fecha_Modificacion], 
            T.RowVersion AS [Lista_Precio_Sucursal.Row_Version], 
            T.Dato1 AS [Lista_Precio_Sucursal.Dato1], 
            T.Dato2 AS [Lista_Precio_Sucursal.Dato2], 
            T.Dato3 AS [Lista_Precio_Sucursal.Dato3], 
            T.Dato4 AS [Lista_Precio_Sucursal.Dato4], 
            T.Dato5 AS [Lista_Precio_Sucursal.Dato5], 
            T.Dato6 AS [Lista_Precio_Sucursal.Dato6], 
            True AS _from0
        FROM MileLioEntities.ListaPrecioSucursalSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Lista_Precio_Usrs_Aut. This is the only view here whose first two
        /// constructor arguments are ID_Lista_Precio and ID_Usuario, with no single ID column of
        /// its own.
        /// </summary>
        private KeyValuePair<string, string> GetView84()
        {
            // Autorizado and Comentarios are copied without any cast. The conceptual property
            // types must therefore already agree with the store type's parameter types, or the
            // constructor call fails type checking.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio_Usrs_Aut",
			@"
    SELECT VALUE -- Constructing Lista_Precio_Usrs_Aut
        [MileLioModel.Store.Lista_Precio_Usrs_Aut](T1.[Lista_Precio_Usrs_Aut.ID_Lista_Precio], T1.[Lista_Precio_Usrs_Aut.ID_Usuario], T1.[Lista_Precio_Usrs_Aut.Autorizado], T1.[Lista_Precio_Usrs_Aut.Comentarios], T1.[Lista_Precio_Usrs_Aut.Usr_Creacion], T1.[Lista_Precio_Usrs_Aut.Fecha_Creacion], T1.[Lista_Precio_Usrs_Aut.Usr_Modificacion], T1.[Lista_Precio_Usrs_Aut.Fecha_Modificacion], T1.[Lista_Precio_Usrs_Aut.Row_Version], T1.[Lista_Precio_Usrs_Aut.Dato1], T1.[Lista_Precio_Usrs_Aut.Dato2], T1.[Lista_Precio_Usrs_Aut.Dato3], T1.[Lista_Precio_Usrs_Aut.Dato4], T1.[Lista_Precio_Usrs_Aut.Dato5], T1.[Lista_Precio_Usrs_Aut.Dato6])
    FROM (
        SELECT 
            T.IDListaPrecio AS [Lista_Precio_Usrs_Aut.ID_Lista_Precio], 
            T.IDUsuario AS [Lista_Precio_Usrs_Aut.ID_Usuario], 
            T.Autorizado AS [Lista_Precio_Usrs_Aut.Autorizado], 
            T.Comentarios AS [Lista_Precio_Usrs_Aut.Comentarios], 
            T.UsrCreacion AS [Lista_Precio_Usrs_Aut.Usr_Creacion], 
            T.FechaCreacion AS [Lista_Precio_Usrs_Aut.Fecha_Creacion], 
            T.UsrModificacion AS [Lista_Precio_Usrs_Aut.Usr_Modificacion], 
            T.FechaModificacion AS [Lista_Precio_Usrs_Aut.Fecha_Modificacion], 
            T.RowVersion AS [Lista_Precio_Usrs_Aut.Row_Version], 
            T.Dato1 AS [Lista_Precio_Usrs_Aut.Dato1], 
            T.Dato2 AS [Lista_Precio_Usrs_Aut.Dato2], 
            T.Dato3 AS [Lista_Precio_Usrs_Aut.Dato3], 
            T.Dato4 AS [Lista_Precio_Usrs_Aut.Dato4], 
            T.Dato5 AS [Lista_Precio_Usrs_Aut.Dato5], 
            T.Dato6 AS [Lista_Precio_Usrs_Aut.Dato6], 
            True AS _from0
        FROM MileLioEntities.ListaPrecioUsrsAutSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Lote. It mixes two alias styles: bracketed names such as
        /// [Lote.ID_Lote] and plain names such as Lote_Numero, Lote_Cantidad and Lote_Dato1.
        /// </summary>
        private KeyValuePair<string, string> GetView85()
        {
            // Both alias styles are only names local to the inner SELECT. What matters is that
            // each reference in the outer argument list is spelled exactly as its inner alias.
            // Changing one side alone leaves the outer reference unresolved and the query fails to
            // compile.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lote",
			@"
    SELECT VALUE -- Constructing Lote
        [MileLioModel.Store.Lote](T1.[Lote.ID_Lote], T1.Lote_Numero, T1.[Lote.Fecha_Vencimiento], T1.Lote_Cantidad, T1.[Lote.Usr_Creacion], T1.[Lote.Fecha_Creacion], T1.[Lote.Usr_Modificacion], T1.[Lote.Fecha_Modificacion], T1.[Lote.Row_Version], T1.Lote_Dato1, T1.Lote_Dato2, T1.Lote_Dato3, T1.Lote_Dato4, T1.Lote_Dato5, T1.Lote_Dato6)
    FROM (
        SELECT 
            T.IDLote AS [Lote.ID_Lote], 
            T.Numero AS Lote_Numero, 
            T.FechaVencimiento AS [Lote.Fecha_Vencimiento], 
            T.Cantidad AS Lote_Cantidad, 
            T.UsrCreacion AS [Lote.Usr_Creacion], 
            T.FechaCreacion AS [Lote.Fecha_Creacion], 
            T.UsrModificacion AS [Lote.Usr_Modificacion], 
            T.FechaModificacion AS [Lote.Fecha_Modificacion], 
            T.RowVersion AS [Lote.Row_Version], 
            T.Dato1 AS Lote_Dato1, 
            T.Dato2 AS Lote_Dato2, 
            T.Dato3 AS Lote_Dato3, 
            T.Dato4 AS Lote_Dato4, 
            T.Dato5 AS Lote_Dato5, 
            T.Dato6 AS Lote_Dato6, 
            True AS _from0
        FROM MileLioEntities.LoteSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Lugar_Exhibicion, including its Borrado column. No filter is
        /// applied, so rows with any Borrado value appear in the view.
        /// </summary>
        private KeyValuePair<string, string> GetView86()
        {
            // The constructor lists Borrado last, after Dato6, so the argument order follows the
            // store type rather than grouping similar columns. A new column has to be added at the
            // position the store type declares it, not just at the end.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lugar_Exhibicion",
			@"
    SELECT VALUE -- Constructing Lugar_Exhibicion
        [MileLioModel.Store.Lugar_Exhibicion](T1.[Lugar_Exhibicion.ID_Lugar_Exhibicion], T1.[Lugar_Exhibicion.Nombre], T1.[Lugar_Exhibicion.Descripcion], T1.[Lugar_Exhibicion.Usr_Creacion], T1.[Lugar_Exhibicion.Fecha_Creacion], T1.[Lugar_Exhibicion.Usr_Modificacion], T1.[Lugar_Exhibicion.Fecha_Modificacion], T1.[Lugar_Exhibicion.Row_Version], T1.[Lugar_Exhibicion.Dato1], T1.[Lugar_Exhibicion.Dato2], T1.[Lugar_Exhibicion.Dato3], T1.[Lugar_Exhibicion.Dato4], T1.[Lugar_Exhibicion.Dato5], T1.[Lugar_Exhibicion.Dato6], T1.[Lugar_Exhibicion.Borrado])
    FROM (
        SELECT 
            T.IDLugarExhibicion AS [Lugar_Exhibicion.ID_Lugar_Exhibicion], 
            T.Nombre AS [Lugar_Exhibicion.Nombre], 
            T.Descripcion AS [Lugar_Exhibicion.Descripcion], 
            T.UsrCreacion AS [Lugar_Exhibicion.Usr_Creacion], 
            T.FechaCreacion AS [Lugar_Exhibicion.Fecha_Creacion], 
            T.UsrModificacion AS [Lugar_Exhibicion.Usr_Modificacion], 
            T.FechaModificacion AS [Lugar_Exhibicion.Fecha_Modificacion], 
            T.RowVersion AS [Lugar_Exhibicion.Row_Version], 
            T.Dato1 AS [Lugar_Exhibicion.Dato1], 
            T.Dato2 AS [Lugar_Exhibicion.Dato2], 
            T.Dato3 AS [Lugar_Exhibicion.Dato3], 
            T.Dato4 AS [Lugar_Exhibicion.Dato4], 
            T.Dato5 AS [Lugar_Exhibicion.Dato5], 
            T.Dato6 AS [Lugar_Exhibicion.Dato6], 
            T.Borrado AS [Lugar_Exhibicion.Borrado], 
            True AS _from0
        FROM MileLioEntities.LugarExhibicionSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Mailing. Nombre, Descripcion, Fecha and Dato1 to Dato6 use plain
        /// Mailing_ aliases, while the other columns use bracketed dotted aliases.
        /// </summary>
        private KeyValuePair<string, string> GetView87()
        {
            // Three multiword properties gain underscores: DestinatariosAdicionales becomes
            // Destinatarios_Adicionales, MailBody becomes Mail_Body, and IDCampanaPublicitaria
            // becomes ID_Campana_Publicitaria. Both IDCampanaPublicitaria and IDEmpresa are copied
            // as plain values, with no join to check that they exist.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Mailing",
			@"
    SELECT VALUE -- Constructing Mailing
        [MileLioModel.Store.Mailing](T1.[Mailing.ID_Mailing], T1.Mailing_Nombre, T1.Mailing_Descripcion, T1.[Mailing.Destinatarios_Adicionales], T1.Mailing_Fecha, T1.[Mailing.Mail_Body], T1.[Mailing.ID_Campana_Publicitaria], T1.[Mailing.ID_Empresa], T1.[Mailing.Usr_Creacion], T1.[Mailing.Fecha_Creacion], T1.[Mailing.Usr_Modificacion], T1.[Mailing.Fecha_Modificacion], T1.[Mailing.Row_Version], T1.Mailing_Dato1, T1.Mailing_Dato2, T1.Mailing_Dato3, T1.Mailing_Dato4, T1.Mailing_Dato5, T1.Mailing_Dato6)
    FROM (
        SELECT 
            T.IDMailing AS [Mailing.ID_Mailing], 
            T.Nombre AS Mailing_Nombre, 
            T.Descripcion AS Mailing_Descripcion, 
            T.DestinatariosAdicionales AS [Mailing.Destinatarios_Adicionales], 
            T.Fecha AS Mailing_Fecha, 
            T.MailBody AS [Mailing.Mail_Body], 
            T.IDCampanaPublicitaria AS [Mailing.ID_Campana_Publicitaria], 
            T.IDEmpresa AS [Mailing.ID_Empresa], 
            T.UsrCreacion AS [Mailing.Usr_Creacion], 
            T.FechaCreacion AS [Mailing.Fecha_Creacion], 
            T.UsrModificacion AS [Mailing.Usr_Modificacion], 
            T.FechaModificacion AS [Mailing.Fecha_Modificacion], 
            T.RowVersion AS [Mailing.Row_Version], 
            T.Dato1 AS Mailing_Dato1, 
            T.Dato2 AS Mailing_Dato2, 
            T.Dato3 AS Mailing_Dato3, 
            T.Dato4 AS Mailing_Dato4, 
            T.Dato5 AS Mailing_Dato5, 
            T.Dato6 AS Mailing_Dato6, 
            True AS _from0
        FROM MileLioEntities.MailingSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Modificacion_Precio_SKU. This is the only view here without Dato1 to
        /// Dato6 columns, so its constructor takes just 11 arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView88()
        {
            // ValorNuevo maps to the third argument and ValorAnterior to the fourth. Both are the
            // same kind of value, so swapping their positions would still type-check. For example,
            // a change from 100 to 120 would then be stored with Valor_Nuevo 100 and
            // Valor_Anterior 120.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Modificacion_Precio_SKU",
			@"
    SELECT VALUE -- Constructing Modificacion_Precio_SKU
        [MileLioModel.Store.Modificacion_Precio_SKU](T1.[Modificacion_Precio_SKU.ID_Modificacion_Precio_SKU], T1.[Modificacion_Precio_SKU.Descripcion], T1.[Modificacion_Precio_SKU.Valor_Nuevo], T1.[Modificacion_Precio_SKU.Valor_Anterior], T1.[Modificacion_Precio_SKU.ID_SKU_Empresa], T1.[Modificacion_Precio_SKU.ID_Lista_Precio], T1.[Modificacion_Precio_SKU.Usr_Creacion], T1.[Modificacion_Precio_SKU.Fecha_Creacion], T1.[Modificacion_Precio_SKU.Usr_Modificacion], T1.[Modificacion_Precio_SKU.Fecha_Modificacion], T1.[Modificacion_Precio_SKU.Row_Version])
    FROM (
        SELECT 
            T.IDModificacionPrecioSKU AS [Modificacion_Precio_SKU.ID_Modificacion_Precio_SKU], 
            T.Descripcion AS [Modificacion_Precio_SKU.Descripcion], 
            T.ValorNuevo AS [Modificacion_Precio_SKU.Valor_Nuevo], 
            T.ValorAnterior AS [Modificacion_Precio_SKU.Valor_Anterior], 
            T.IDSKUEmpresa AS [Modificacion_Precio_SKU.ID_SKU_Empresa], 
            T.IDListaPrecio AS [Modificacion_Precio_SKU.ID_Lista_Precio], 
            T.UsrCreacion AS [Modificacion_Precio_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Modificacion_Precio_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Modificacion_Precio_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Modificacion_Precio_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Modificacion_Precio_SKU.Row_Version], 
            True AS _from0
        FROM MileLioEntities.ModificacionPrecioSKUSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Moneda. It uses plain Moneda_ aliases for Nombre, Simbolo, Codigo,
        /// Dato1 to Dato6 and Borrado, and bracketed aliases for the rest.
        /// </summary>
        private KeyValuePair<string, string> GetView89()
        {
            // As in Lista_Precio, tTipoRedondeo loses its leading t and becomes Tipo_Redondeo.
            // Borrado is passed as the last argument, and no filter on it is applied.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Moneda",
			@"
    SELECT VALUE -- Constructing Moneda
        [MileLioModel.Store.Moneda](T1.[Moneda.ID_Moneda], T1.Moneda_Nombre, T1.Moneda_Simbolo, T1.Moneda_Codigo, T1.[Moneda.Tipo_Redondeo], T1.[Moneda.Usr_Creacion], T1.[Moneda.Fecha_Creacion], T1.[Moneda.Usr_Modificacion], T1.[Moneda.Fecha_Modificacion], T1.[Moneda.Row_Version], T1.Moneda_Dato1, T1.Moneda_Dato2, T1.Moneda_Dato3, T1.Moneda_Dato4, T1.Moneda_Dato5, T1.Moneda_Dato6, T1.Moneda_Borrado)
    FROM (
        SELECT 
            T.IDMoneda AS [Moneda.ID_Moneda], 
            T.Nombre AS Moneda_Nombre, 
            T.Simbolo AS Moneda_Simbolo, 
            T.Codigo AS Moneda_Codigo, 
            T.tTipoRedondeo AS [Moneda.Tipo_Redondeo], 
            T.UsrCreacion AS [Moneda.Usr_Creacion], 
            T.FechaCreacion AS [Moneda.Fecha_Creacion], 
            T.UsrModificacion AS [Moneda.Usr_Modificacion], 
            T.FechaModificacion AS [Moneda.Fecha_Modificacion], 
            T.RowVersion AS [Moneda.Row_Version], 
            T.Dato1 AS Moneda_Dato1, 
            T.Dato2 AS Moneda_Dato2, 
            T.Dato3 AS Moneda_Dato3, 
            T.Dato4 AS Moneda_Dato4, 
            T.Dato5 AS Moneda_Dato5, 
            T.Dato6 AS Moneda_Dato6, 
            T.Borrado AS Moneda_Borrado, 
            True AS _from0
        FROM MileLioEntities.MonedaSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Moneda_Cotizacion. Each row carries Fecha, the Compra and Venta
        /// values, and the ID_Moneda and ID_Sucursal it belongs to.
        /// </summary>
        private KeyValuePair<string, string> GetView90()
        {
            // Compra and Venta are separate arguments, third and fourth, with matching types, so
            // swapping them would still compile but exchange the two values in every stored row.
            // As in every view here, the store entity set name in the key pairs with exactly one
            // conceptual set in the FROM clause.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Moneda_Cotizacion",
			@"
    SELECT VALUE -- Constructing Moneda_Cotizacion
        [MileLioModel.Store.Moneda_Cotizacion](T1.[Moneda_Cotizacion.ID_Moneda_Cotizacion], T1.[Moneda_Cotizacion.Fecha], T1.[Moneda_Cotizacion.Compra], T1.[Moneda_Cotizacion.Venta], T1.[Moneda_Cotizacion.ID_Moneda], T1.[Moneda_Cotizacion.ID_Sucursal], T1.[Moneda_Cotizacion.Usr_Creacion], T1.[Moneda_Cotizacion.Fecha_Creacion], T1.[Moneda_Cotizacion.Usr_Modificacion], T1.[Moneda_Cotizacion.Fecha_Modificacion], T1.[Moneda_Cotizacion.Row_Version], T1.[Moneda_Cotizacion.Dato1], T1.[Moneda_Cotizacion.Dato2], T1.[Moneda_Cotizacion.Dato3], T1.[Moneda_Cotizacion.Dato4], T1.[Moneda_Cotizacion.Dato5], T1.[Moneda_Cotizacion.Dato6])
    FROM (
        SELECT 
            T.IDMonedaCotizacion AS [Moneda_Cotizacion.ID_Moneda_Cotizacion], 
            T.Fecha AS [Moneda_Cotizacion.Fecha], 
            T.Compra AS [Moneda_Cotizacion.Compra], 
            T.Venta AS [Moneda_Cotizacion.Venta], 
            T.IDMoneda AS [Moneda_Cotizacion.ID_Moneda], 
            T.IDSucursal AS [Moneda_Cotizacion.ID_Sucursal], 
            T.UsrCreacion AS [Moneda_Cotizacion.Usr_Creacion], 
            T.FechaCreacion AS [Moneda_Cotizacion.Fecha_Creacion], 
            T.UsrModificacion AS [Moneda_Cotizacion.Usr_Modificacion], 
            T.FechaModificacion AS [Moneda_Cotizacion.Fecha_Modificacion], 
            T.RowVersion AS [Moneda_Cotizacion.Row_Version], 
            T.Dato1 AS [Moneda_Cotizacion.Dato1], 
            T.Dato2 AS [Moneda_Cotizacion.Dato2], 
            T.Dato3 AS [Moneda_Cotizacion.Dato3], 
            T.Dato4 AS [Moneda_Cotizacion.Dato4], 
            T.Dato5 AS [Moneda_Cotizacion.Dato5], 
            T.Dato6 AS [Moneda_Cotizacion.Dato6], 
            True AS _from0
        FROM MileLioEntities.MonedaCotizacionSet AS T
    ) AS T1");
        }
    }
    #endregion
}
