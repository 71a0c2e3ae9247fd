/*
 * Supplies Entity Framework with fixed Entity SQL mapping views, one per method, through the
 * EntityViewContainer base type. Each view pairs a store entity set name with a query that builds
 * rows of that table's store type from the matching conceptual entity set. Every method has the
 * same shape: an inner SELECT renames each entity property to an alias, and an outer SELECT VALUE
 * passes those aliases by position to the store type constructor. The methods share no state, need
 * no call order, and build a new string on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
        
    /// <summary>
    /// Represents the view container for EntitySets defined in the
    /// MileLioModelStoreContainer Entity Container, assigned to: BaseEntitySets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Describes the Tipo_Medio_Pago table in terms of MileLioEntities.TipoMedioPagoSet. There
        /// is no WHERE clause, so every entity yields exactly one row, including those whose
        /// Borrado value is set. The constructor takes 21 arguments: nine business columns, five
        /// audit columns from Usr_Creacion to Row_Version, Dato1 to Dato6, then Borrado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView159()
        {
            // The capacity is only an initial size hint. If the appended text is longer,
            // StringBuilder grows on its own, so editing the query without changing this number
            // affects allocation but not the returned string.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2218);
            // The literal is cut at arbitrary points, even inside identifiers, such as "T"
            // followed by "ipo_Medio_Pago". Only the joined text matters, so an edit must keep the
            // concatenated query intact rather than each piece. SELECT VALUE returns the
            // constructed store instances themselves instead of rows that wrap them.
            c.Append("\r\n    SELECT VALUE -- Constructing Tipo_Medio_Pago\r\n        [MileLioModel.Store.T");
            c.Append("ipo_Medio_Pago](T1.[Tipo_Medio_Pago.ID_Tipo_Medio_Pago], T1.[Tipo_Medio_Pago.Nom");
            c.Append("bre], T1.[Tipo_Medio_Pago.Medio_Pago], T1.[Tipo_Medio_Pago.Codigo], T1.[Tipo_Med");
            c.Append("io_Pago.Descripcion], T1.[Tipo_Medio_Pago.Es_Depositable], T1.[Tipo_Medio_Pago.H");
            c.Append("abilitado_Cobranza], T1.[Tipo_Medio_Pago.Cierre_Caja_Negativo], T1.[Tipo_Medio_P");
            c.Append("ago.Solicitar_En_Arqueo], T1.[Tipo_Medio_Pago.Usr_Creacion], T1.[Tipo_Medio_Pago");
            c.Append(".Fecha_Creacion], T1.[Tipo_Medio_Pago.Usr_Modificacion], T1.[Tipo_Medio_Pago.Fec");
            c.Append("ha_Modificacion], T1.[Tipo_Medio_Pago.Row_Version], T1.[Tipo_Medio_Pago.Dato1], ");
            c.Append("T1.[Tipo_Medio_Pago.Dato2], T1.[Tipo_Medio_Pago.Dato3], T1.[Tipo_Medio_Pago.Dato");
            c.Append("4], T1.[Tipo_Medio_Pago.Dato5], T1.[Tipo_Medio_Pago.Dato6], T1.[Tipo_Medio_Pago.");
            // The derived table T1 gives every entity property an alias that the constructor above
            // reads back. The aliases are bracketed because they contain dots, and without
            // brackets the dot would be parsed as member access.
            c.Append("Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoMedioPago AS [Tipo_M");
            c.Append("edio_Pago.ID_Tipo_Medio_Pago], \r\n            T.Nombre AS [Tipo_Medio_Pago.Nombre");
            // Here entity and store names differ: tMedioPago becomes the store member Medio_Pago.
            // It is the third constructor argument, after ID_Tipo_Medio_Pago and Nombre, so it has
            // to stay third to land in the right column.
            c.Append("], \r\n            T.tMedioPago AS [Tipo_Medio_Pago.Medio_Pago], \r\n            T.C");
            c.Append("odigo AS [Tipo_Medio_Pago.Codigo], \r\n            T.Descripcion AS [Tipo_Medio_Pa");
            c.Append("go.Descripcion], \r\n            T.EsDepositable AS [Tipo_Medio_Pago.Es_Depositabl");
            c.Append("e], \r\n            T.HabilitadoCobranza AS [Tipo_Medio_Pago.Habilitado_Cobranza],");
            c.Append(" \r\n            T.CierreCajaNegativo AS [Tipo_Medio_Pago.Cierre_Caja_Negativo], \r");
            c.Append("\n            T.SolicitarEnArqueo AS [Tipo_Medio_Pago.Solicitar_En_Arqueo], \r\n   ");
            c.Append("         T.UsrCreacion AS [Tipo_Medio_Pago.Usr_Creacion], \r\n            T.FechaC");
            c.Append("reacion AS [Tipo_Medio_Pago.Fecha_Creacion], \r\n            T.UsrModificacion AS ");
            c.Append("[Tipo_Medio_Pago.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_M");
            c.Append("edio_Pago.Fecha_Modificacion], \r\n            T.RowVersion AS [Tipo_Medio_Pago.Ro");
            c.Append("w_Version], \r\n            T.Dato1 AS [Tipo_Medio_Pago.Dato1], \r\n            T.Da");
            c.Append("to2 AS [Tipo_Medio_Pago.Dato2], \r\n            T.Dato3 AS [Tipo_Medio_Pago.Dato3]");
            c.Append(", \r\n            T.Dato4 AS [Tipo_Medio_Pago.Dato4], \r\n            T.Dato5 AS [Ti");
            c.Append("po_Medio_Pago.Dato5], \r\n            T.Dato6 AS [Tipo_Medio_Pago.Dato6], \r\n      ");
            c.Append("      T.Borrado AS [Tipo_Medio_Pago.Borrado], \r\n            True AS _from0\r\n    ");
            // The source set name must match the conceptual container's entity set exactly. T is
            // the per-entity alias that every column expression above refers to.
            c.Append("    FROM MileLioEntities.TipoMedioPagoSet AS T\r\n    ) AS T1");
            // The key names the store entity set this query describes, so it must equal that set's
            // name in the store container. The value is the full query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Medio_Pago", c.ToString());
        }
        
        /// <summary>
        /// Describes the Tipo_Movimiento_Caja table in terms of TipoMovimientoCajaSet, one row per
        /// entity with no filter. The constructor takes 23 arguments in this order: eleven business
        /// columns, five audit columns, Dato1 to Dato6, then Borrado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView160()
        {
            // As in the other builder-based views, this capacity only sizes the first buffer and
            // has no effect on the query text.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2710);
            c.Append("\r\n    SELECT VALUE -- Constructing Tipo_Movimiento_Caja\r\n        [MileLioModel.St");
            // Codigo comes before Nombre here, while Tipo_Medio_Pago puts Nombre first. Arguments
            // follow each store type's own member order, so an argument list copied between views
            // cannot be reused without reordering.
            c.Append("ore.Tipo_Movimiento_Caja](T1.[Tipo_Movimiento_Caja.ID_Tipo_Movimiento_Caja], T1.");
            c.Append("[Tipo_Movimiento_Caja.Codigo], T1.[Tipo_Movimiento_Caja.Nombre], T1.[Tipo_Movimi");
            c.Append("ento_Caja.Interno_Sistema], T1.[Tipo_Movimiento_Caja.Habilitado_Mov_Manual], T1.");
            c.Append("[Tipo_Movimiento_Caja.Requiere_Autorizacion], T1.[Tipo_Movimiento_Caja.Requiere_");
            c.Append("Descripcion], T1.[Tipo_Movimiento_Caja.Signo], T1.[Tipo_Movimiento_Caja.Es_Depos");
            c.Append("ito], T1.[Tipo_Movimiento_Caja.ID_Usuario_Autoriza], T1.[Tipo_Movimiento_Caja.ID");
            c.Append("_Rol_Autoriza], T1.[Tipo_Movimiento_Caja.Usr_Creacion], T1.[Tipo_Movimiento_Caja");
            c.Append(".Fecha_Creacion], T1.[Tipo_Movimiento_Caja.Usr_Modificacion], T1.[Tipo_Movimient");
            c.Append("o_Caja.Fecha_Modificacion], T1.[Tipo_Movimiento_Caja.Row_Version], T1.[Tipo_Movi");
            c.Append("miento_Caja.Dato1], T1.[Tipo_Movimiento_Caja.Dato2], T1.[Tipo_Movimiento_Caja.Da");
            c.Append("to3], T1.[Tipo_Movimiento_Caja.Dato4], T1.[Tipo_Movimiento_Caja.Dato5], T1.[Tipo");
            c.Append("_Movimiento_Caja.Dato6], T1.[Tipo_Movimiento_Caja.Borrado])\r\n    FROM (\r\n       ");
            c.Append(" SELECT \r\n            T.IDTipoMovimientoCaja AS [Tipo_Movimiento_Caja.ID_Tipo_Mo");
            c.Append("vimiento_Caja], \r\n            T.Codigo AS [Tipo_Movimiento_Caja.Codigo], \r\n     ");
            c.Append("       T.Nombre AS [Tipo_Movimiento_Caja.Nombre], \r\n            T.InternoSistema");
            // The entity property HabilitadoMovimientoManual feeds the shorter store member
            // Habilitado_Mov_Manual, the fifth argument. The alias, not the property name, ties
            // the two select lists together.
            c.Append(" AS [Tipo_Movimiento_Caja.Interno_Sistema], \r\n            T.HabilitadoMovimiento");
            c.Append("Manual AS [Tipo_Movimiento_Caja.Habilitado_Mov_Manual], \r\n            T.Requiere");
            c.Append("Autorizacion AS [Tipo_Movimiento_Caja.Requiere_Autorizacion], \r\n            T.Re");
            c.Append("quiereDescripcion AS [Tipo_Movimiento_Caja.Requiere_Descripcion], \r\n            ");
            // The entity property tSigno supplies the store member Signo, the eighth argument. It
            // is copied unchanged, so the view performs no sign conversion of its own.
            c.Append("T.tSigno AS [Tipo_Movimiento_Caja.Signo], \r\n            T.EsDeposito AS [Tipo_Mo");
            // The two authorizer IDs, arguments ten and eleven, are plain column values. The view
            // copies them and resolves no related user or role.
            c.Append("vimiento_Caja.Es_Deposito], \r\n            T.IDUsuarioAutoriza AS [Tipo_Movimient");
            c.Append("o_Caja.ID_Usuario_Autoriza], \r\n            T.IDRolAutoriza AS [Tipo_Movimiento_C");
            c.Append("aja.ID_Rol_Autoriza], \r\n            T.UsrCreacion AS [Tipo_Movimiento_Caja.Usr_C");
            c.Append("reacion], \r\n            T.FechaCreacion AS [Tipo_Movimiento_Caja.Fecha_Creacion]");
            c.Append(", \r\n            T.UsrModificacion AS [Tipo_Movimiento_Caja.Usr_Modificacion], \r\n");
            c.Append("            T.FechaModificacion AS [Tipo_Movimiento_Caja.Fecha_Modificacion], \r\n");
            c.Append("            T.RowVersion AS [Tipo_Movimiento_Caja.Row_Version], \r\n            T.");
            c.Append("Dato1 AS [Tipo_Movimiento_Caja.Dato1], \r\n            T.Dato2 AS [Tipo_Movimiento");
            c.Append("_Caja.Dato2], \r\n            T.Dato3 AS [Tipo_Movimiento_Caja.Dato3], \r\n         ");
            c.Append("   T.Dato4 AS [Tipo_Movimiento_Caja.Dato4], \r\n            T.Dato5 AS [Tipo_Movim");
            c.Append("iento_Caja.Dato5], \r\n            T.Dato6 AS [Tipo_Movimiento_Caja.Dato6], \r\n    ");
            c.Append("        T.Borrado AS [Tipo_Movimiento_Caja.Borrado], \r\n            True AS _from");
            c.Append("0\r\n        FROM MileLioEntities.TipoMovimientoCajaSet AS T\r\n    ) AS T1");
            // Returns the pair keyed by the store set name, in the same form as every other method
            // here.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Movimiento_Caja", c.ToString());
        }
        
        /// <summary>
        /// Describes the Tipo_Movimiento_Stock table in terms of TipoMovimientoStockSet, one row
        /// per entity with no filter. The constructor takes 18 arguments: ID, Codigo, Nombre,
        /// Signo, Interno_Sistema and Requiere_Documento, then five audit columns, Dato1 to Dato6
        /// and Borrado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView161()
        {
            // Initial buffer size only; the appended text decides the result.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2121);
            c.Append("\r\n    SELECT VALUE -- Constructing Tipo_Movimiento_Stock\r\n        [MileLioModel.S");
            c.Append("tore.Tipo_Movimiento_Stock](T1.[Tipo_Movimiento_Stock.ID_Tipo_Movimiento_Stock],");
            c.Append(" T1.[Tipo_Movimiento_Stock.Codigo], T1.[Tipo_Movimiento_Stock.Nombre], T1.[Tipo_");
            c.Append("Movimiento_Stock.Signo], T1.[Tipo_Movimiento_Stock.Interno_Sistema], T1.[Tipo_Mo");
            c.Append("vimiento_Stock.Requiere_Documento], T1.[Tipo_Movimiento_Stock.Usr_Creacion], T1.");
            c.Append("[Tipo_Movimiento_Stock.Fecha_Creacion], T1.[Tipo_Movimiento_Stock.Usr_Modificaci");
            c.Append("on], T1.[Tipo_Movimiento_Stock.Fecha_Modificacion], T1.[Tipo_Movimiento_Stock.Ro");
            c.Append("w_Version], T1.[Tipo_Movimiento_Stock.Dato1], T1.[Tipo_Movimiento_Stock.Dato2], ");
            c.Append("T1.[Tipo_Movimiento_Stock.Dato3], T1.[Tipo_Movimiento_Stock.Dato4], T1.[Tipo_Mov");
            c.Append("imiento_Stock.Dato5], T1.[Tipo_Movimiento_Stock.Dato6], T1.[Tipo_Movimiento_Stoc");
            c.Append("k.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoMovimientoStock AS");
            c.Append(" [Tipo_Movimiento_Stock.ID_Tipo_Movimiento_Stock], \r\n            T.Codigo AS [Ti");
            c.Append("po_Movimiento_Stock.Codigo], \r\n            T.Nombre AS [Tipo_Movimiento_Stock.No");
            // As in the cash movement view, tSigno maps to the store member Signo, here as the
            // fourth argument after ID, Codigo and Nombre.
            c.Append("mbre], \r\n            T.tSigno AS [Tipo_Movimiento_Stock.Signo], \r\n            T.");
            c.Append("InternoSistema AS [Tipo_Movimiento_Stock.Interno_Sistema], \r\n            T.Requi");
            c.Append("ereDocumento AS [Tipo_Movimiento_Stock.Requiere_Documento], \r\n            T.UsrC");
            c.Append("reacion AS [Tipo_Movimiento_Stock.Usr_Creacion], \r\n            T.FechaCreacion A");
            c.Append("S [Tipo_Movimiento_Stock.Fecha_Creacion], \r\n            T.UsrModificacion AS [Ti");
            c.Append("po_Movimiento_Stock.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tip");
            c.Append("o_Movimiento_Stock.Fecha_Modificacion], \r\n            T.RowVersion AS [Tipo_Movi");
            c.Append("miento_Stock.Row_Version], \r\n            T.Dato1 AS [Tipo_Movimiento_Stock.Dato1");
            c.Append("], \r\n            T.Dato2 AS [Tipo_Movimiento_Stock.Dato2], \r\n            T.Dato3");
            c.Append(" AS [Tipo_Movimiento_Stock.Dato3], \r\n            T.Dato4 AS [Tipo_Movimiento_Sto");
            c.Append("ck.Dato4], \r\n            T.Dato5 AS [Tipo_Movimiento_Stock.Dato5], \r\n           ");
            c.Append(" T.Dato6 AS [Tipo_Movimiento_Stock.Dato6], \r\n            T.Borrado AS [Tipo_Movi");
            c.Append("miento_Stock.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities");
            c.Append(".TipoMovimientoStockSet AS T\r\n    ) AS T1");
            // The key must match the store container's Tipo_Movimiento_Stock set name exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Movimiento_Stock", c.ToString());
        }
        
        /// <summary>
        /// Describes the Tipo_Producto table in terms of TipoProductoSet. The query is returned as
        /// one literal instead of being built up; the resulting pair has the same form as the
        /// builder-based methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView162()
        {
            // Fifteen constructor arguments: ID_Tipo_Producto, Nombre and Codigo, then five audit
            // columns, Dato1 to Dato6 and Borrado. No WHERE clause, so soft-deleted entities still
            // produce rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Producto", "\r\n    SELECT VALUE -- Constructing Tipo_Producto\r\n        [MileLioModel.Store.Tipo_Producto](T1.[Tipo_Producto.ID_Tipo_Producto], T1.[Tipo_Producto.Nombre], T1.[Tipo_Producto.Codigo], T1.[Tipo_Producto.Usr_Creacion], T1.[Tipo_Producto.Fecha_Creacion], T1.[Tipo_Producto.Usr_Modificacion], T1.[Tipo_Producto.Fecha_Modificacion], T1.[Tipo_Producto.Row_Version], T1.[Tipo_Producto.Dato1], T1.[Tipo_Producto.Dato2], T1.[Tipo_Producto.Dato3], T1.[Tipo_Producto.Dato4], T1.[Tipo_Producto.Dato5], T1.[Tipo_Producto.Dato6], T1.[Tipo_Producto.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoProducto AS [Tipo_Producto.ID_Tipo_Producto], \r\n            T.Nombre AS [Tipo_Producto.Nombre], \r\n            T.Codigo AS [Tipo_Producto.Codigo], \r\n            T.UsrCreacion AS [Tipo_Producto.Usr_Creacion], \r\n            T.FechaCreacion AS [Tipo_Producto.Fecha_Creacion], \r\n            T.UsrModificacion AS [Tipo_Producto.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_Producto.Fecha_Modificacion], \r\n            T.RowVersion AS [Tipo_Producto.Row_Version], \r\n            T.Dato1 AS [Tipo_Producto.Dato1], \r\n            T.Dato2 AS [Tipo_Producto.Dato2], \r\n            T.Dato3 AS [Tipo_Producto.Dato3], \r\n            T.Dato4 AS [Tipo_Producto.Dato4], \r\n            T.Dato5 AS [Tipo_Producto.Dato5], \r\n            T.Dato6 AS [Tipo_Producto.Dato6], \r\n            T.Borrado AS [Tipo_Producto.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.TipoProductoSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Describes the Transporte table in terms of TransporteSet with 19 constructor arguments:
        /// seven business columns from ID_Transporte to Importe_Max_Autorizado, five audit columns,
        /// Dato1 to Dato6 and Borrado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView163()
        {
            // Aliases mix two styles here. Plain names such as Transporte_Capacidad need no
            // brackets, while dotted ones such as [Transporte.ID_Proveedor] do. Both work because
            // each alias is read back with exactly the same spelling, so renaming an alias on only
            // one side breaks the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Transporte", "\r\n    SELECT VALUE -- Constructing Transporte\r\n        [MileLioModel.Store.Transporte](T1.[Transporte.ID_Transporte], T1.Transporte_Capacidad, T1.Transporte_Conductor, T1.Transporte_Matricula, T1.Transporte_Tipo, T1.[Transporte.ID_Proveedor], T1.[Transporte.Importe_Max_Autorizado], T1.[Transporte.Usr_Creacion], T1.[Transporte.Fecha_Creacion], T1.[Transporte.Usr_Modificacion], T1.[Transporte.Fecha_Modificacion], T1.[Transporte.Row_Version], T1.Transporte_Dato1, T1.Transporte_Dato2, T1.Transporte_Dato3, T1.Transporte_Dato4, T1.Transporte_Dato5, T1.Transporte_Dato6, T1.Transporte_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.IDTransporte AS [Transporte.ID_Transporte], \r\n            T.Capacidad AS Transporte_Capacidad, \r\n            T.Conductor AS Transporte_Conductor, \r\n            T.Matricula AS Transporte_Matricula, \r\n            T.Tipo AS Transporte_Tipo, \r\n            T.IDProveedor AS [Transporte.ID_Proveedor], \r\n            T.ImporteMaxAutorizado AS [Transporte.Importe_Max_Autorizado], \r\n            T.UsrCreacion AS [Transporte.Usr_Creacion], \r\n            T.FechaCreacion AS [Transporte.Fecha_Creacion], \r\n            T.UsrModificacion AS [Transporte.Usr_Modificacion], \r\n            T.FechaModificacion AS [Transporte.Fecha_Modificacion], \r\n            T.RowVersion AS [Transporte.Row_Version], \r\n            T.Dato1 AS Transporte_Dato1, \r\n            T.Dato2 AS Transporte_Dato2, \r\n            T.Dato3 AS Transporte_Dato3, \r\n            T.Dato4 AS Transporte_Dato4, \r\n            T.Dato5 AS Transporte_Dato5, \r\n            T.Dato6 AS Transporte_Dato6, \r\n            T.Borrado AS Transporte_Borrado, \r\n            True AS _from0\r\n        FROM MileLioEntities.TransporteSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Describes the Unidad table in terms of UnidadSet. Its constructor has 15 arguments and
        /// no Borrado: after Dato1 to Dato6 comes Cant_Decimales as the last argument, so the view
        /// supplies no deletion flag for this table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView164()
        {
            // Like Transporte, this view mixes unbracketed aliases such as Unidad_Codigo with
            // bracketed dotted ones. CantDecimales must stay last in both select lists to keep its
            // position.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Unidad", "\r\n    SELECT VALUE -- Constructing Unidad\r\n        [MileLioModel.Store.Unidad](T1.[Unidad.ID_Unidad], T1.Unidad_Codigo, T1.Unidad_Nombre, T1.[Unidad.Usr_Creacion], T1.[Unidad.Fecha_Creacion], T1.[Unidad.Usr_Modificacion], T1.[Unidad.Fecha_Modificacion], T1.[Unidad.Row_Version], T1.Unidad_Dato1, T1.Unidad_Dato2, T1.Unidad_Dato3, T1.Unidad_Dato4, T1.Unidad_Dato5, T1.Unidad_Dato6, T1.[Unidad.Cant_Decimales])\r\n    FROM (\r\n        SELECT \r\n            T.IDUnidad AS [Unidad.ID_Unidad], \r\n            T.Codigo AS Unidad_Codigo, \r\n            T.Nombre AS Unidad_Nombre, \r\n            T.UsrCreacion AS [Unidad.Usr_Creacion], \r\n            T.FechaCreacion AS [Unidad.Fecha_Creacion], \r\n            T.UsrModificacion AS [Unidad.Usr_Modificacion], \r\n            T.FechaModificacion AS [Unidad.Fecha_Modificacion], \r\n            T.RowVersion AS [Unidad.Row_Version], \r\n            T.Dato1 AS Unidad_Dato1, \r\n            T.Dato2 AS Unidad_Dato2, \r\n            T.Dato3 AS Unidad_Dato3, \r\n            T.Dato4 AS Unidad_Dato4, \r\n            T.Dato5 AS Unidad_Dato5, \r\n            T.Dato6 AS Unidad_Dato6, \r\n            T.CantDecimales AS [Unidad.Cant_Decimales], \r\n            True AS _from0\r\n        FROM MileLioEntities.UnidadSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Describes the Unidad_Fisica table in terms of UnidadFisicaSet, one row per entity with
        /// no filter. The constructor takes 21 arguments: nine business columns from
        /// ID_Unidad_Fisica to ID_Lote, five audit columns, Dato1 to Dato6, then Borrado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView165()
        {
            // Initial buffer size only; changing the query text does not require changing this
            // value for correctness.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2097);
            c.Append("\r\n    SELECT VALUE -- Constructing Unidad_Fisica\r\n        [MileLioModel.Store.Uni");
            c.Append("dad_Fisica](T1.[Unidad_Fisica.ID_Unidad_Fisica], T1.[Unidad_Fisica.Numero_Serie]");
            // Stock_Restante comes before Stock_Inicial in both lists. Binding is by position, so
            // swapping one list but not the other would put each value into the other column
            // wherever the two types match.
            c.Append(", T1.[Unidad_Fisica.RFID], T1.[Unidad_Fisica.Stock_Restante], T1.[Unidad_Fisica.");
            // The four foreign-key IDs for SKU, supplier, location and lot are copied as plain
            // values. The view joins no related set.
            c.Append("Stock_Inicial], T1.[Unidad_Fisica.ID_SKU_Empresa], T1.[Unidad_Fisica.ID_Proveedo");
            c.Append("r], T1.[Unidad_Fisica.ID_Deposito_Ubicacion], T1.[Unidad_Fisica.ID_Lote], T1.[Un");
            c.Append("idad_Fisica.Usr_Creacion], T1.[Unidad_Fisica.Fecha_Creacion], T1.[Unidad_Fisica.");
            c.Append("Usr_Modificacion], T1.[Unidad_Fisica.Fecha_Modificacion], T1.[Unidad_Fisica.Row_");
            c.Append("Version], T1.[Unidad_Fisica.Dato1], T1.[Unidad_Fisica.Dato2], T1.[Unidad_Fisica.");
            c.Append("Dato3], T1.[Unidad_Fisica.Dato4], T1.[Unidad_Fisica.Dato5], T1.[Unidad_Fisica.Da");
            c.Append("to6], T1.[Unidad_Fisica.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.ID");
            c.Append("UnidadFisica AS [Unidad_Fisica.ID_Unidad_Fisica], \r\n            T.NumeroSerie AS");
            c.Append(" [Unidad_Fisica.Numero_Serie], \r\n            T.RFID AS [Unidad_Fisica.RFID], \r\n ");
            c.Append("           T.StockRestante AS [Unidad_Fisica.Stock_Restante], \r\n            T.St");
            c.Append("ockInicial AS [Unidad_Fisica.Stock_Inicial], \r\n            T.IDSKUEmpresa AS [Un");
            c.Append("idad_Fisica.ID_SKU_Empresa], \r\n            T.IDProveedor AS [Unidad_Fisica.ID_Pr");
            c.Append("oveedor], \r\n            T.IDDepositoUbicacion AS [Unidad_Fisica.ID_Deposito_Ubic");
            c.Append("acion], \r\n            T.IDLote AS [Unidad_Fisica.ID_Lote], \r\n            T.UsrCr");
            c.Append("eacion AS [Unidad_Fisica.Usr_Creacion], \r\n            T.FechaCreacion AS [Unidad");
            c.Append("_Fisica.Fecha_Creacion], \r\n            T.UsrModificacion AS [Unidad_Fisica.Usr_M");
            c.Append("odificacion], \r\n            T.FechaModificacion AS [Unidad_Fisica.Fecha_Modifica");
            c.Append("cion], \r\n            T.RowVersion AS [Unidad_Fisica.Row_Version], \r\n            ");
            c.Append("T.Dato1 AS [Unidad_Fisica.Dato1], \r\n            T.Dato2 AS [Unidad_Fisica.Dato2]");
            c.Append(", \r\n            T.Dato3 AS [Unidad_Fisica.Dato3], \r\n            T.Dato4 AS [Unid");
            c.Append("ad_Fisica.Dato4], \r\n            T.Dato5 AS [Unidad_Fisica.Dato5], \r\n            ");
            c.Append("T.Dato6 AS [Unidad_Fisica.Dato6], \r\n            T.Borrado AS [Unidad_Fisica.Borr");
            c.Append("ado], \r\n            True AS _from0\r\n        FROM MileLioEntities.UnidadFisicaSet ");
            c.Append("AS T\r\n    ) AS T1");
            // Returns the pair keyed by the store set name Unidad_Fisica.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Unidad_Fisica", c.ToString());
        }
        
        /// <summary>
        /// Describes the Unidad_Gestion table in terms of UnidadGestionSet with 25 constructor
        /// arguments. There are fourteen business columns from ID_Unidad_Gestion to
        /// ID_Tipo_Producto_Default, then five audit columns and Dato1 to Dato6. Unlike most views
        /// here, it supplies no Borrado column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView166()
        {
            // Initial buffer size only; the StringBuilder grows if the text is longer.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2647);
            c.Append("\r\n    SELECT VALUE -- Constructing Unidad_Gestion\r\n        [MileLioModel.Store.Un");
            // Nivel is the second argument, right after the key. Any column added to this type
            // must go in at its matching position in both the constructor list and the inner
            // select.
            c.Append("idad_Gestion](T1.[Unidad_Gestion.ID_Unidad_Gestion], T1.[Unidad_Gestion.Nivel], ");
            c.Append("T1.[Unidad_Gestion.Nombre], T1.[Unidad_Gestion.Codigo], T1.[Unidad_Gestion.Descr");
            c.Append("ipcion], T1.[Unidad_Gestion.Usa_Talles], T1.[Unidad_Gestion.Es_Abstracta], T1.[U");
            // The four Largo_Max columns, arguments eight to eleven, are copied as stored. The
            // view checks no length against them.
            c.Append("nidad_Gestion.Largo_Max_Cod_Prod], T1.[Unidad_Gestion.Largo_Max_Talle], T1.[Unid");
            c.Append("ad_Gestion.Largo_Max_Calidad], T1.[Unidad_Gestion.Largo_Max_Cod_Temporada], T1.[");
            // ID_Unidad_Gestion_Padre refers to another row of the same table, but the view only
            // copies the value. Parent and child rows come out as independent rows, with no
            // ordering or nesting.
            c.Append("Unidad_Gestion.ID_Unidad_Gestion_Padre], T1.[Unidad_Gestion.ID_Unidad_Medida_Def");
            c.Append("ault], T1.[Unidad_Gestion.ID_Tipo_Producto_Default], T1.[Unidad_Gestion.Usr_Crea");
            c.Append("cion], T1.[Unidad_Gestion.Fecha_Creacion], T1.[Unidad_Gestion.Usr_Modificacion],");
            c.Append(" T1.[Unidad_Gestion.Fecha_Modificacion], T1.[Unidad_Gestion.Row_Version], T1.[Un");
            c.Append("idad_Gestion.Dato1], T1.[Unidad_Gestion.Dato2], T1.[Unidad_Gestion.Dato3], T1.[U");
            // The constructor list ends at Dato6, matching the inner select, which also has no
            // Borrado alias. Adding a column to only one of the two lists would make the argument
            // count or alias lookup fail.
            c.Append("nidad_Gestion.Dato4], T1.[Unidad_Gestion.Dato5], T1.[Unidad_Gestion.Dato6])\r\n   ");
            c.Append(" FROM (\r\n        SELECT \r\n            T.IDUnidadGestion AS [Unidad_Gestion.ID_Un");
            c.Append("idad_Gestion], \r\n            T.Nivel AS [Unidad_Gestion.Nivel], \r\n            T.");
            c.Append("Nombre AS [Unidad_Gestion.Nombre], \r\n            T.Codigo AS [Unidad_Gestion.Cod");
            c.Append("igo], \r\n            T.Descripcion AS [Unidad_Gestion.Descripcion], \r\n           ");
            c.Append(" T.UsaTalles AS [Unidad_Gestion.Usa_Talles], \r\n            T.EsAbstracta AS [Uni");
            c.Append("dad_Gestion.Es_Abstracta], \r\n            T.LargoMaxCodProd AS [Unidad_Gestion.La");
            c.Append("rgo_Max_Cod_Prod], \r\n            T.LargoMaxTalle AS [Unidad_Gestion.Largo_Max_Ta");
            c.Append("lle], \r\n            T.LargoMaxCalidad AS [Unidad_Gestion.Largo_Max_Calidad], \r\n ");
            c.Append("           T.LargoMaxCodTemporada AS [Unidad_Gestion.Largo_Max_Cod_Temporada], \r");
            c.Append("\n            T.IDUnidadGestionPadre AS [Unidad_Gestion.ID_Unidad_Gestion_Padre],");
            c.Append(" \r\n            T.IDUnidadMedidaDefault AS [Unidad_Gestion.ID_Unidad_Medida_Defau");
            c.Append("lt], \r\n            T.IDTipoProductoDefault AS [Unidad_Gestion.ID_Tipo_Producto_D");
            c.Append("efault], \r\n            T.UsrCreacion AS [Unidad_Gestion.Usr_Creacion], \r\n       ");
            c.Append("     T.FechaCreacion AS [Unidad_Gestion.Fecha_Creacion], \r\n            T.UsrModi");
            c.Append("ficacion AS [Unidad_Gestion.Usr_Modificacion], \r\n            T.FechaModificacion");
            c.Append(" AS [Unidad_Gestion.Fecha_Modificacion], \r\n            T.RowVersion AS [Unidad_G");
            c.Append("estion.Row_Version], \r\n            T.Dato1 AS [Unidad_Gestion.Dato1], \r\n        ");
            c.Append("    T.Dato2 AS [Unidad_Gestion.Dato2], \r\n            T.Dato3 AS [Unidad_Gestion.");
            c.Append("Dato3], \r\n            T.Dato4 AS [Unidad_Gestion.Dato4], \r\n            T.Dato5 A");
            c.Append("S [Unidad_Gestion.Dato5], \r\n            T.Dato6 AS [Unidad_Gestion.Dato6], \r\n   ");
            // As in every view, the source is the whole conceptual set, so each entity maps to
            // exactly one Unidad_Gestion row.
            c.Append("         True AS _from0\r\n        FROM MileLioEntities.UnidadGestionSet AS T\r\n    ");
            c.Append(") AS T1");
            // Returns the pair keyed by the store set name Unidad_Gestion. The key must match the
            // store container's entity set name exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Unidad_Gestion", c.ToString());
        }
    }
}
