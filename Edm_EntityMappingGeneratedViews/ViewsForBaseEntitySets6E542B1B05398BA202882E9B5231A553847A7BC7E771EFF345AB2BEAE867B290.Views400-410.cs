/*
 * Supplies Entity SQL query views for eleven entity sets of the MileLioEntities container, and
 * each view maps exactly one table of MileLioModelStoreContainer onto one entity type. Each
 * private GetView method returns an extent name paired with query text, and the methods share no
 * state, so they can be called in any order. In every query, an inner SELECT renames store columns
 * to Entity_Property aliases and adds a constant True column. An outer SELECT VALUE then passes
 * those aliases to the entity type constructor. No query has a WHERE clause, so each table row
 * yields one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    /// <summary>
    /// Views for extent BaseEntitySets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Getter View For Extent MileLioEntities.TipoMedioPagoSet
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView400()
        {
            // Each getter returns a pair whose key is the entity set name and whose value is the
            // Entity SQL that builds that set from store rows. The key must match the extent name
            // in the model exactly, or the view is never tied to its set. The constructor
            // [MileLioModel.TipoMedioPago](...) takes its arguments by position, not by name. The
            // order of the T1 columns must therefore follow the order of the entity's declared
            // properties: adding, removing or swapping a property means updating both the argument
            // list and the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoMedioPagoSet", @"
    SELECT VALUE -- Constructing TipoMedioPagoSet
        [MileLioModel.TipoMedioPago](T1.TipoMedioPago_IDTipoMedioPago, T1.TipoMedioPago_Nombre, T1.TipoMedioPago_tMedioPago, T1.TipoMedioPago_Codigo, T1.TipoMedioPago_Descripcion, T1.TipoMedioPago_UsrCreacion, T1.TipoMedioPago_FechaCreacion, T1.TipoMedioPago_UsrModificacion, T1.TipoMedioPago_FechaModificacion, T1.TipoMedioPago_Dato1, T1.TipoMedioPago_Dato2, T1.TipoMedioPago_Dato3, T1.TipoMedioPago_Dato4, T1.TipoMedioPago_Dato5, T1.TipoMedioPago_Dato6, T1.TipoMedioPago_RowVersion, T1.TipoMedioPago_Borrado, T1.TipoMedioPago_HabilitadoCobranza, T1.TipoMedioPago_EsDepositable, T1.TipoMedioPago_CierreCajaNegativo, T1.TipoMedioPago_SolicitarEnArqueo)
    FROM (
        SELECT 
            T.ID_Tipo_Medio_Pago AS TipoMedioPago_IDTipoMedioPago, 
            T.Nombre AS TipoMedioPago_Nombre, 
            T.Medio_Pago AS TipoMedioPago_tMedioPago, 
            T.Codigo AS TipoMedioPago_Codigo, 
            T.Descripcion AS TipoMedioPago_Descripcion, 
            T.Usr_Creacion AS TipoMedioPago_UsrCreacion, 
            T.Fecha_Creacion AS TipoMedioPago_FechaCreacion, 
            T.Usr_Modificacion AS TipoMedioPago_UsrModificacion, 
            T.Fecha_Modificacion AS TipoMedioPago_FechaModificacion, 
            T.Dato1 AS TipoMedioPago_Dato1, 
            T.Dato2 AS TipoMedioPago_Dato2, 
            T.Dato3 AS TipoMedioPago_Dato3, 
            T.Dato4 AS TipoMedioPago_Dato4, 
            T.Dato5 AS TipoMedioPago_Dato5, 
            T.Dato6 AS TipoMedioPago_Dato6, 
            T.Row_Version AS TipoMedioPago_RowVersion, 
            T.Borrado AS TipoMedioPago_Borrado, 
            T.Habilitado_Cobranza AS TipoMedioPago_HabilitadoCobranza, 
            T.Es_Depositable AS TipoMedioPago_EsDepositable, 
            T.Cierre_Caja_Negativo AS TipoMedioPago_CierreCajaNegativo, 
            T.Solicitar_En_Arqueo AS TipoMedioPago_SolicitarEnArqueo, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Medio_Pago AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Getter View For Extent MileLioEntities.TipoMovimientoCajaSet
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView401()
        {
            // The starting capacity of 2519 characters is only a sizing hint. StringBuilder grows
            // on its own when more text is appended, so a wrong number costs a reallocation but
            // never truncates or limits the query, and it need not change when the text is edited.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2519);
            // The chunks below are joined in order with nothing between them, and many break
            // inside a word. This one ends in '[MileLioModel.T' and the next begins with
            // 'ipoMovimientoCaja]', which together form [MileLioModel.TipoMovimientoCaja].
            // Reordering chunks, trimming their ends or adding separators would corrupt
            // identifiers, so any edit must leave the joined text exactly as intended.
            builder1.Append(@"
    SELECT VALUE -- Constructing TipoMovimientoCajaSet
        [MileLioModel.T");
            // This is a regular string literal rather than a verbatim one. It holds no backslashes
            // or quotes, so the characters it appends are the same either way.
            builder1.Append("ipoMovimientoCaja](T1.TipoMovimientoCaja_IDTipoMovimientoCaja, T1.TipoMovimiento");
            // Once joined, the constructor argument list across these chunks names 23 aliases,
            // from IDTipoMovimientoCaja to RequiereAutorizacion. Each alias must match one
            // produced by the inner SELECT, or the query fails to resolve that column.
            builder1.Append(@"Caja_Codigo, T1.TipoMovimientoCaja_Nombre, T1.TipoMovimientoCaja_InternoSistema,");
            // tSigno is filled from the store column Signo through the inner alias
            // TipoMovimientoCaja_tSigno. Property and column names differ, so searching for one
            // will not find the other.
            builder1.Append(@" T1.TipoMovimientoCaja_RequiereDescripcion, T1.TipoMovimientoCaja_tSigno, T1.Tip");
            // IDUsuarioAutoriza and IDRolAutoriza are read as plain scalar values. Unlike the
            // UsuarioSet view, this query attaches no relationship for them.
            builder1.Append(@"oMovimientoCaja_IDUsuarioAutoriza, T1.TipoMovimientoCaja_IDRolAutoriza, T1.TipoM");
            builder1.Append(@"ovimientoCaja_UsrCreacion, T1.TipoMovimientoCaja_FechaCreacion, T1.TipoMovimient");
            builder1.Append(@"oCaja_UsrModificacion, T1.TipoMovimientoCaja_FechaModificacion, T1.TipoMovimient");
            builder1.Append(@"oCaja_Dato1, T1.TipoMovimientoCaja_Dato2, T1.TipoMovimientoCaja_Dato3, T1.TipoMo");
            builder1.Append(@"vimientoCaja_Dato4, T1.TipoMovimientoCaja_Dato5, T1.TipoMovimientoCaja_Dato6, T1");
            builder1.Append(@".TipoMovimientoCaja_RowVersion, T1.TipoMovimientoCaja_Borrado, T1.TipoMovimiento");
            builder1.Append(@"Caja_HabilitadoMovimientoManual, T1.TipoMovimientoCaja_EsDeposito, T1.TipoMovimi");
            // The closing parenthesis ends the constructor call. The text that follows opens the
            // derived table T1, whose aliases feed the arguments above.
            builder1.Append(@"entoCaja_RequiereAutorizacion)
    FROM (
        SELECT 
            T.ID_Ti");
            // Joined with the previous chunk, this reads T.ID_Tipo_Movimiento_Caja, whose value
            // becomes the first constructor argument.
            builder1.Append(@"po_Movimiento_Caja AS TipoMovimientoCaja_IDTipoMovimientoCaja, 
            T.C");
            builder1.Append(@"odigo AS TipoMovimientoCaja_Codigo, 
            T.Nombre AS TipoMovimientoCaja");
            builder1.Append(@"_Nombre, 
            T.Interno_Sistema AS TipoMovimientoCaja_InternoSistema, 
");
            // Requiere_Descripcion and the earlier Interno_Sistema keep the same relative order
            // here as in the argument list, matching how the argument list is laid out.
            builder1.Append(@"            T.Requiere_Descripcion AS TipoMovimientoCaja_RequiereDescripcion, 
");
            builder1.Append(@"            T.Signo AS TipoMovimientoCaja_tSigno, 
            T.ID_Usuario_Au");
            // The column name T.ID_Usuario_Autoriza is split across this chunk and the next. Only
            // the joined text matters to the query.
            builder1.Append(@"toriza AS TipoMovimientoCaja_IDUsuarioAutoriza, 
            T.ID_Rol_Autoriza ");
            builder1.Append(@"AS TipoMovimientoCaja_IDRolAutoriza, 
            T.Usr_Creacion AS TipoMovimie");
            builder1.Append(@"ntoCaja_UsrCreacion, 
            T.Fecha_Creacion AS TipoMovimientoCaja_FechaC");
            builder1.Append(@"reacion, 
            T.Usr_Modificacion AS TipoMovimientoCaja_UsrModificacion,");
            // The leading space and line break are whitespace inside the query text. Entity SQL
            // ignores them, so the layout of these chunks affects nothing but readability.
            builder1.Append(@" 
            T.Fecha_Modificacion AS TipoMovimientoCaja_FechaModificacion, 
 ");
            builder1.Append(@"           T.Dato1 AS TipoMovimientoCaja_Dato1, 
            T.Dato2 AS TipoMov");
            builder1.Append(@"imientoCaja_Dato2, 
            T.Dato3 AS TipoMovimientoCaja_Dato3, 
        ");
            builder1.Append(@"    T.Dato4 AS TipoMovimientoCaja_Dato4, 
            T.Dato5 AS TipoMovimiento");
            // The Dato1 to Dato6 columns map one to one onto Dato1 to Dato6 properties with no
            // renaming beyond the entity prefix.
            builder1.Append(@"Caja_Dato5, 
            T.Dato6 AS TipoMovimientoCaja_Dato6, 
            T.R");
            // Row_Version maps to RowVersion. It is read like every other column, and the view
            // itself applies no special handling to it.
            builder1.Append(@"ow_Version AS TipoMovimientoCaja_RowVersion, 
            T.Borrado AS TipoMovi");
            builder1.Append(@"mientoCaja_Borrado, 
            T.Habilitado_Mov_Manual AS TipoMovimientoCaja_");
            // The abbreviated store column Habilitado_Mov_Manual becomes the longer property
            // HabilitadoMovimientoManual. This alias is the only place the two names are tied
            // together.
            builder1.Append(@"HabilitadoMovimientoManual, 
            T.Es_Deposito AS TipoMovimientoCaja_Es");
            builder1.Append(@"Deposito, 
            T.Requiere_Autorizacion AS TipoMovimientoCaja_RequiereAu");
            // The constant _from0 is true for every row, because all rows come from the single
            // table Tipo_Movimiento_Caja.
            builder1.Append(@"torizacion, 
            True AS _from0
        FROM MileLioModelStoreContainer");
            // The last chunk names the source table and closes the derived table T1, which ends
            // the query text.
            builder1.Append(@".Tipo_Movimiento_Caja AS T
    ) AS T1");
            // The extent name is a literal separate from the builder text, so renaming the set
            // requires changing both this key and the comment marker inside the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoMovimientoCajaSet", builder1.ToString());
        }
        
        /// <summary>
        /// Getter View For Extent MileLioEntities.TipoMovimientoStockSet
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView402()
        {
            // This view follows the one-table pattern of GetView400 with 18 constructor arguments.
            // Here tSigno comes before InternoSistema, while in TipoMovimientoCaja InternoSistema
            // and RequiereDescripcion come first. Argument order is set per entity, so an argument
            // list cannot be copied from one view to another.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoMovimientoStockSet", @"
    SELECT VALUE -- Constructing TipoMovimientoStockSet
        [MileLioModel.TipoMovimientoStock](T1.TipoMovimientoStock_IDTipoMovimientoStock, T1.TipoMovimientoStock_Codigo, T1.TipoMovimientoStock_Nombre, T1.TipoMovimientoStock_tSigno, T1.TipoMovimientoStock_InternoSistema, T1.TipoMovimientoStock_RequiereDocumento, T1.TipoMovimientoStock_UsrCreacion, T1.TipoMovimientoStock_FechaCreacion, T1.TipoMovimientoStock_UsrModificacion, T1.TipoMovimientoStock_FechaModificacion, T1.TipoMovimientoStock_Dato1, T1.TipoMovimientoStock_Dato2, T1.TipoMovimientoStock_Dato3, T1.TipoMovimientoStock_Dato4, T1.TipoMovimientoStock_Dato5, T1.TipoMovimientoStock_Dato6, T1.TipoMovimientoStock_RowVersion, T1.TipoMovimientoStock_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Movimiento_Stock AS TipoMovimientoStock_IDTipoMovimientoStock, 
            T.Codigo AS TipoMovimientoStock_Codigo, 
            T.Nombre AS TipoMovimientoStock_Nombre, 
            T.Signo AS TipoMovimientoStock_tSigno, 
            T.Interno_Sistema AS TipoMovimientoStock_InternoSistema, 
            T.Requiere_Documento AS TipoMovimientoStock_RequiereDocumento, 
            T.Usr_Creacion AS TipoMovimientoStock_UsrCreacion, 
            T.Fecha_Creacion AS TipoMovimientoStock_FechaCreacion, 
            T.Usr_Modificacion AS TipoMovimientoStock_UsrModificacion, 
            T.Fecha_Modificacion AS TipoMovimientoStock_FechaModificacion, 
            T.Dato1 AS TipoMovimientoStock_Dato1, 
            T.Dato2 AS TipoMovimientoStock_Dato2, 
            T.Dato3 AS TipoMovimientoStock_Dato3, 
            T.Dato4 AS TipoMovimientoStock_Dato4, 
            T.Dato5 AS TipoMovimientoStock_Dato5, 
            T.Dato6 AS TipoMovimientoStock_Dato6, 
            T.Row_Version AS TipoMovimientoStock_RowVersion, 
            T.Borrado AS TipoMovimientoStock_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Movimiento_Stock AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Getter View For Extent MileLioEntities.TipoProductoSet
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView403()
        {
            // TipoProducto takes 15 arguments. Nombre precedes Codigo here, the reverse of
            // TipoMovimientoStock, which again shows that position follows each entity's own
            // property order rather than a shared layout.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoProductoSet", @"
    SELECT VALUE -- Constructing TipoProductoSet
        [MileLioModel.TipoProducto](T1.TipoProducto_IDTipoProducto, T1.TipoProducto_Nombre, T1.TipoProducto_Codigo, T1.TipoProducto_UsrCreacion, T1.TipoProducto_FechaCreacion, T1.TipoProducto_UsrModificacion, T1.TipoProducto_FechaModificacion, T1.TipoProducto_Dato1, T1.TipoProducto_Dato2, T1.TipoProducto_Dato3, T1.TipoProducto_Dato4, T1.TipoProducto_Dato5, T1.TipoProducto_Dato6, T1.TipoProducto_RowVersion, T1.TipoProducto_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Producto AS TipoProducto_IDTipoProducto, 
            T.Nombre AS TipoProducto_Nombre, 
            T.Codigo AS TipoProducto_Codigo, 
            T.Usr_Creacion AS TipoProducto_UsrCreacion, 
            T.Fecha_Creacion AS TipoProducto_FechaCreacion, 
            T.Usr_Modificacion AS TipoProducto_UsrModificacion, 
            T.Fecha_Modificacion AS TipoProducto_FechaModificacion, 
            T.Dato1 AS TipoProducto_Dato1, 
            T.Dato2 AS TipoProducto_Dato2, 
            T.Dato3 AS TipoProducto_Dato3, 
            T.Dato4 AS TipoProducto_Dato4, 
            T.Dato5 AS TipoProducto_Dato5, 
            T.Dato6 AS TipoProducto_Dato6, 
            T.Row_Version AS TipoProducto_RowVersion, 
            T.Borrado AS TipoProducto_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Producto AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Getter View For Extent MileLioEntities.TransporteSet
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView404()
        {
            // Transporte takes 19 arguments. ID_Proveedor is read as the scalar IDProveedor, with
            // no relationship attached in this view. Importe_Max_Autorizado becomes
            // ImporteMaxAutorizado in seventh position, right after the provider id.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TransporteSet", @"
    SELECT VALUE -- Constructing TransporteSet
        [MileLioModel.Transporte](T1.Transporte_IDTransporte, T1.Transporte_Capacidad, T1.Transporte_Conductor, T1.Transporte_Matricula, T1.Transporte_Tipo, T1.Transporte_IDProveedor, T1.Transporte_ImporteMaxAutorizado, T1.Transporte_UsrCreacion, T1.Transporte_FechaCreacion, T1.Transporte_UsrModificacion, T1.Transporte_FechaModificacion, T1.Transporte_Dato1, T1.Transporte_Dato2, T1.Transporte_Dato3, T1.Transporte_Dato4, T1.Transporte_Dato5, T1.Transporte_Dato6, T1.Transporte_RowVersion, T1.Transporte_Borrado)
    FROM (
        SELECT 
            T.ID_Transporte AS Transporte_IDTransporte, 
            T.Capacidad AS Transporte_Capacidad, 
            T.Conductor AS Transporte_Conductor, 
            T.Matricula AS Transporte_Matricula, 
            T.Tipo AS Transporte_Tipo, 
            T.ID_Proveedor AS Transporte_IDProveedor, 
            T.Importe_Max_Autorizado AS Transporte_ImporteMaxAutorizado, 
            T.Usr_Creacion AS Transporte_UsrCreacion, 
            T.Fecha_Creacion AS Transporte_FechaCreacion, 
            T.Usr_Modificacion AS Transporte_UsrModificacion, 
            T.Fecha_Modificacion AS Transporte_FechaModificacion, 
            T.Dato1 AS Transporte_Dato1, 
            T.Dato2 AS Transporte_Dato2, 
            T.Dato3 AS Transporte_Dato3, 
            T.Dato4 AS Transporte_Dato4, 
            T.Dato5 AS Transporte_Dato5, 
            T.Dato6 AS Transporte_Dato6, 
            T.Row_Version AS Transporte_RowVersion, 
            T.Borrado AS Transporte_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Transporte AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Getter View For Extent MileLioEntities.UnidadSet
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView405()
        {
            // Unidad takes 15 arguments and selects no Borrado column, so its list ends with
            // RowVersion followed by CantDecimales. This differs from most sibling views, which
            // end with Borrado, so a Borrado argument must not be added here without a matching
            // column in the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.UnidadSet", @"
    SELECT VALUE -- Constructing UnidadSet
        [MileLioModel.Unidad](T1.Unidad_IDUnidad, T1.Unidad_Codigo, T1.Unidad_Nombre, T1.Unidad_UsrCreacion, T1.Unidad_FechaCreacion, T1.Unidad_UsrModificacion, T1.Unidad_FechaModificacion, T1.Unidad_Dato1, T1.Unidad_Dato2, T1.Unidad_Dato3, T1.Unidad_Dato4, T1.Unidad_Dato5, T1.Unidad_Dato6, T1.Unidad_RowVersion, T1.Unidad_CantDecimales)
    FROM (
        SELECT 
            T.ID_Unidad AS Unidad_IDUnidad, 
            T.Codigo AS Unidad_Codigo, 
            T.Nombre AS Unidad_Nombre, 
            T.Usr_Creacion AS Unidad_UsrCreacion, 
            T.Fecha_Creacion AS Unidad_FechaCreacion, 
            T.Usr_Modificacion AS Unidad_UsrModificacion, 
            T.Fecha_Modificacion AS Unidad_FechaModificacion, 
            T.Dato1 AS Unidad_Dato1, 
            T.Dato2 AS Unidad_Dato2, 
            T.Dato3 AS Unidad_Dato3, 
            T.Dato4 AS Unidad_Dato4, 
            T.Dato5 AS Unidad_Dato5, 
            T.Dato6 AS Unidad_Dato6, 
            T.Row_Version AS Unidad_RowVersion, 
            T.Cant_Decimales AS Unidad_CantDecimales, 
            True AS _from0
        FROM MileLioModelStoreContainer.Unidad AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Getter View For Extent MileLioEntities.UnidadFisicaSet
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView406()
        {
            // UnidadFisica takes 21 arguments, and its four ID columns (SKU empresa, proveedor,
            // depósito ubicación, lote) are read as plain values. Stock_Restante sits at position
            // 4 and Stock_Inicial at position 5. If the two inner columns were swapped while the
            // argument list stayed the same, each value would reach the other property with no
            // error as long as their types agree.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.UnidadFisicaSet", @"
    SELECT VALUE -- Constructing UnidadFisicaSet
        [MileLioModel.UnidadFisica](T1.UnidadFisica_IDUnidadFisica, T1.UnidadFisica_NumeroSerie, T1.UnidadFisica_RFID, T1.UnidadFisica_StockRestante, T1.UnidadFisica_StockInicial, T1.UnidadFisica_IDSKUEmpresa, T1.UnidadFisica_IDProveedor, T1.UnidadFisica_IDDepositoUbicacion, T1.UnidadFisica_IDLote, T1.UnidadFisica_UsrCreacion, T1.UnidadFisica_FechaCreacion, T1.UnidadFisica_UsrModificacion, T1.UnidadFisica_FechaModificacion, T1.UnidadFisica_Dato1, T1.UnidadFisica_Dato2, T1.UnidadFisica_Dato3, T1.UnidadFisica_Dato4, T1.UnidadFisica_Dato5, T1.UnidadFisica_Dato6, T1.UnidadFisica_RowVersion, T1.UnidadFisica_Borrado)
    FROM (
        SELECT 
            T.ID_Unidad_Fisica AS UnidadFisica_IDUnidadFisica, 
            T.Numero_Serie AS UnidadFisica_NumeroSerie, 
            T.RFID AS UnidadFisica_RFID, 
            T.Stock_Restante AS UnidadFisica_StockRestante, 
            T.Stock_Inicial AS UnidadFisica_StockInicial, 
            T.ID_SKU_Empresa AS UnidadFisica_IDSKUEmpresa, 
            T.ID_Proveedor AS UnidadFisica_IDProveedor, 
            T.ID_Deposito_Ubicacion AS UnidadFisica_IDDepositoUbicacion, 
            T.ID_Lote AS UnidadFisica_IDLote, 
            T.Usr_Creacion AS UnidadFisica_UsrCreacion, 
            T.Fecha_Creacion AS UnidadFisica_FechaCreacion, 
            T.Usr_Modificacion AS UnidadFisica_UsrModificacion, 
            T.Fecha_Modificacion AS UnidadFisica_FechaModificacion, 
            T.Dato1 AS UnidadFisica_Dato1, 
            T.Dato2 AS UnidadFisica_Dato2, 
            T.Dato3 AS UnidadFisica_Dato3, 
            T.Dato4 AS UnidadFisica_Dato4, 
            T.Dato5 AS UnidadFisica_Dato5, 
            T.Dato6 AS UnidadFisica_Dato6, 
            T.Row_Version AS UnidadFisica_RowVersion, 
            T.Borrado AS UnidadFisica_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Unidad_Fisica AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Getter View For Extent MileLioEntities.UnidadGestionSet
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView407()
        {
            // The capacity of 2473 characters is again just a sizing hint for the builder. Text
            // longer than this makes the builder grow rather than fail.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2473);
            // This chunk ends with '[MileLioModel.Unidad' and the next starts with 'Gestion]', so
            // together they name the type MileLioModel.UnidadGestion. Keep both chunks joined
            // exactly.
            builder1.Append(@"
    SELECT VALUE -- Constructing UnidadGestionSet
        [MileLioModel.Unidad");
            // After joining, the argument list has 25 aliases, starting with IDUnidadGestion and
            // Nivel and ending with RowVersion. There is no Borrado argument.
            builder1.Append(@"Gestion](T1.UnidadGestion_IDUnidadGestion, T1.UnidadGestion_Nivel, T1.UnidadGest");
            builder1.Append(@"ion_Nombre, T1.UnidadGestion_Codigo, T1.UnidadGestion_Descripcion, T1.UnidadGest");
            // The four LargoMax properties sit next to each other with similar names. Check each
            // one's position against the inner alias of the same name when editing.
            builder1.Append(@"ion_UsaTalles, T1.UnidadGestion_EsAbstracta, T1.UnidadGestion_LargoMaxCodProd, T");
            builder1.Append(@"1.UnidadGestion_LargoMaxTalle, T1.UnidadGestion_LargoMaxCalidad, T1.UnidadGestio");
            // IDUnidadGestionPadre, IDUnidadMedidaDefault and IDTipoProductoDefault are read as
            // plain values. This view attaches no relationship for any of them.
            builder1.Append(@"n_LargoMaxCodTemporada, T1.UnidadGestion_IDUnidadGestionPadre, T1.UnidadGestion_");
            builder1.Append(@"IDUnidadMedidaDefault, T1.UnidadGestion_IDTipoProductoDefault, T1.UnidadGestion_");
            builder1.Append(@"UsrCreacion, T1.UnidadGestion_FechaCreacion, T1.UnidadGestion_UsrModificacion, T");
            builder1.Append(@"1.UnidadGestion_FechaModificacion, T1.UnidadGestion_Dato1, T1.UnidadGestion_Dato");
            builder1.Append(@"2, T1.UnidadGestion_Dato3, T1.UnidadGestion_Dato4, T1.UnidadGestion_Dato5, T1.Un");
            builder1.Append(@"idadGestion_Dato6, T1.UnidadGestion_RowVersion)
    FROM (
        SELECT 
  ");
            // The leading spaces continue the indentation begun at the end of the previous chunk.
            // Entity SQL ignores them, so only the joined identifier T.ID_Unidad_Gestion matters.
            builder1.Append(@"          T.ID_Unidad_Gestion AS UnidadGestion_IDUnidadGestion, 
            T.");
            builder1.Append(@"Nivel AS UnidadGestion_Nivel, 
            T.Nombre AS UnidadGestion_Nombre, 
");
            builder1.Append(@"            T.Codigo AS UnidadGestion_Codigo, 
            T.Descripcion AS Uni");
            builder1.Append(@"dadGestion_Descripcion, 
            T.Usa_Talles AS UnidadGestion_UsaTalles, 
");
            builder1.Append(@"            T.Es_Abstracta AS UnidadGestion_EsAbstracta, 
            T.Largo_");
            // Across the chunk boundaries this reads T.Largo_Max_Cod_Prod AS
            // UnidadGestion_LargoMaxCodProd, followed by the Talle, Calidad and Cod_Temporada
            // columns in the same order as the argument list.
            builder1.Append(@"Max_Cod_Prod AS UnidadGestion_LargoMaxCodProd, 
            T.Largo_Max_Talle A");
            builder1.Append(@"S UnidadGestion_LargoMaxTalle, 
            T.Largo_Max_Calidad AS UnidadGestio");
            builder1.Append(@"n_LargoMaxCalidad, 
            T.Largo_Max_Cod_Temporada AS UnidadGestion_Larg");
            builder1.Append(@"oMaxCodTemporada, 
            T.ID_Unidad_Gestion_Padre AS UnidadGestion_IDUni");
            // ID_Unidad_Gestion_Padre becomes IDUnidadGestionPadre. Its value is copied as is, and
            // the query does not check that it matches any other row.
            builder1.Append(@"dadGestionPadre, 
            T.ID_Unidad_Medida_Default AS UnidadGestion_IDUni");
            builder1.Append(@"dadMedidaDefault, 
            T.ID_Tipo_Producto_Default AS UnidadGestion_IDTi");
            builder1.Append(@"poProductoDefault, 
            T.Usr_Creacion AS UnidadGestion_UsrCreacion, 
");
            builder1.Append(@"            T.Fecha_Creacion AS UnidadGestion_FechaCreacion, 
            T.Usr");
            builder1.Append(@"_Modificacion AS UnidadGestion_UsrModificacion, 
            T.Fecha_Modificaci");
            builder1.Append(@"on AS UnidadGestion_FechaModificacion, 
            T.Dato1 AS UnidadGestion_Da");
            builder1.Append(@"to1, 
            T.Dato2 AS UnidadGestion_Dato2, 
            T.Dato3 AS Unid");
            builder1.Append(@"adGestion_Dato3, 
            T.Dato4 AS UnidadGestion_Dato4, 
            T.D");
            builder1.Append(@"ato5 AS UnidadGestion_Dato5, 
            T.Dato6 AS UnidadGestion_Dato6, 
   ");
            // Row_Version is the last mapped column. Like Unidad, UnidadGestion selects no Borrado
            // column, which matches the argument list ending in RowVersion.
            builder1.Append(@"         T.Row_Version AS UnidadGestion_RowVersion, 
            True AS _from0");
            // The final chunk starts with a line break so that FROM begins its own line after
            // _from0. It then names Unidad_Gestion and closes T1.
            builder1.Append(@"
        FROM MileLioModelStoreContainer.Unidad_Gestion AS T
    ) AS T1");
            // The key must name UnidadGestionSet, the same set constructed by the text the builder
            // produced.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.UnidadGestionSet", builder1.ToString());
        }
        
        /// <summary>
        /// Getter View For Extent MileLioEntities.UsuarioSet
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView408()
        {
            // The WITH RELATIONSHIP clause attaches each Usuario to an Empleado through
            // Usuario_Empledado_FK without a join. CREATEREF builds a reference into ClienteSet
            // typed as MileLioModel.Empleado from the single key value in the inner column
            // [Usuario_Empledado_FK.Empleado.IDCliente], which is read from Usuario.ID_Cliente. If
            // that inner alias is renamed or dropped, the reference has no key and the view no
            // longer matches the association. The role names Usuario and Empleado must match the
            // association ends exactly, spelling included.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.UsuarioSet", @"
    SELECT VALUE -- Constructing UsuarioSet
        [MileLioModel.Usuario](T1.Usuario_IDUsuario, T1.Usuario_NombreUsuario, T1.Usuario_Password, T1.Usuario_IDFoto, T1.Usuario_TopeDescuentoLineaFactura, T1.Usuario_TopeDescuentoTotalFactura, T1.Usuario_UsrCreacion, T1.Usuario_FechaCreacion, T1.Usuario_UsrModificacion, T1.Usuario_FechaModificacion, T1.Usuario_Dato1, T1.Usuario_Dato2, T1.Usuario_Dato3, T1.Usuario_Dato4, T1.Usuario_Dato5, T1.Usuario_Dato6, T1.Usuario_RowVersion, T1.Usuario_Borrado, T1.Usuario_CodigoBarras) WITH 
        RELATIONSHIP(CREATEREF(MileLioEntities.ClienteSet, ROW(T1.[Usuario_Empledado_FK.Empleado.IDCliente]),[MileLioModel.Empleado]),[MileLioModel.Usuario_Empledado_FK],Usuario,Empleado) 
    FROM (
        SELECT 
            T.ID_Usuario AS Usuario_IDUsuario, 
            T.Nombre_Usuario AS Usuario_NombreUsuario, 
            T.Password AS Usuario_Password, 
            T.ID_Foto AS Usuario_IDFoto, 
            T.Tope_Descuento_Linea_Factura AS Usuario_TopeDescuentoLineaFactura, 
            T.Tope_Descuento_Total_Factura AS Usuario_TopeDescuentoTotalFactura, 
            T.Usr_Creacion AS Usuario_UsrCreacion, 
            T.Fecha_Creacion AS Usuario_FechaCreacion, 
            T.Usr_Modificacion AS Usuario_UsrModificacion, 
            T.Fecha_Modificacion AS Usuario_FechaModificacion, 
            T.Dato1 AS Usuario_Dato1, 
            T.Dato2 AS Usuario_Dato2, 
            T.Dato3 AS Usuario_Dato3, 
            T.Dato4 AS Usuario_Dato4, 
            T.Dato5 AS Usuario_Dato5, 
            T.Dato6 AS Usuario_Dato6, 
            T.Row_Version AS Usuario_RowVersion, 
            T.Borrado AS Usuario_Borrado, 
            T.Codigo_Barras AS Usuario_CodigoBarras, 
            True AS _from0, 
            T.ID_Cliente AS [Usuario_Empledado_FK.Empleado.IDCliente]
        FROM MileLioModelStoreContainer.Usuario AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Getter View For Extent MileLioEntities.UsuarioMinutiaeSet
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView409()
        {
            // UsuarioMinutiae takes 10 arguments with no Dato or Borrado columns. Its first
            // argument is IDUsuario, while its own ID_Usuario_Minutiae comes last, so position
            // rather than key status decides where each value goes. Version and Row_Version are
            // separate columns that map to Version and RowVersion, and NroDedo keeps the store
            // name unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.UsuarioMinutiaeSet", @"
    SELECT VALUE -- Constructing UsuarioMinutiaeSet
        [MileLioModel.UsuarioMinutiae](T1.UsuarioMinutiae_IDUsuario, T1.UsuarioMinutiae_Valor, T1.UsuarioMinutiae_Version, T1.UsuarioMinutiae_UsrCreacion, T1.UsuarioMinutiae_FechaCreacion, T1.UsuarioMinutiae_UsrModificacion, T1.UsuarioMinutiae_FechaModificacion, T1.UsuarioMinutiae_RowVersion, T1.UsuarioMinutiae_NroDedo, T1.UsuarioMinutiae_IDUsuarioMinutiae)
    FROM (
        SELECT 
            T.ID_Usuario AS UsuarioMinutiae_IDUsuario, 
            T.Valor AS UsuarioMinutiae_Valor, 
            T.Version AS UsuarioMinutiae_Version, 
            T.Usr_Creacion AS UsuarioMinutiae_UsrCreacion, 
            T.Fecha_Creacion AS UsuarioMinutiae_FechaCreacion, 
            T.Usr_Modificacion AS UsuarioMinutiae_UsrModificacion, 
            T.Fecha_Modificacion AS UsuarioMinutiae_FechaModificacion, 
            T.Row_Version AS UsuarioMinutiae_RowVersion, 
            T.NroDedo AS UsuarioMinutiae_NroDedo, 
            T.ID_Usuario_Minutiae AS UsuarioMinutiae_IDUsuarioMinutiae, 
            True AS _from0
        FROM MileLioModelStoreContainer.Usuario_Minutiae AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Getter View For Extent MileLioEntities.ValorCategoriaSet
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView410()
        {
            // ValorCategoria takes 18 arguments. The upper-case COLOR_RGB maps to ColorRGB,
            // ID_Categoria_Producto is shortened to IDCategoria, and ID_Valor_Categoria_Padre to
            // IDValorPadre. These renames exist only in the aliases, so searching for the property
            // name will not find the store column.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ValorCategoriaSet", @"
    SELECT VALUE -- Constructing ValorCategoriaSet
        [MileLioModel.ValorCategoria](T1.ValorCategoria_IDValorCategoria, T1.ValorCategoria_Codigo, T1.ValorCategoria_ColorRGB, T1.ValorCategoria_Valor, T1.ValorCategoria_IDCategoria, T1.ValorCategoria_IDValorPadre, T1.ValorCategoria_UsrCreacion, T1.ValorCategoria_FechaCreacion, T1.ValorCategoria_UsrModificacion, T1.ValorCategoria_FechaModificacion, T1.ValorCategoria_Dato1, T1.ValorCategoria_Dato2, T1.ValorCategoria_Dato3, T1.ValorCategoria_Dato4, T1.ValorCategoria_Dato5, T1.ValorCategoria_Dato6, T1.ValorCategoria_RowVersion, T1.ValorCategoria_Borrado)
    FROM (
        SELECT 
            T.ID_Valor_Categoria AS ValorCategoria_IDValorCategoria, 
            T.Codigo AS ValorCategoria_Codigo, 
            T.COLOR_RGB AS ValorCategoria_ColorRGB, 
            T.Valor AS ValorCategoria_Valor, 
            T.ID_Categoria_Producto AS ValorCategoria_IDCategoria, 
            T.ID_Valor_Categoria_Padre AS ValorCategoria_IDValorPadre, 
            T.Usr_Creacion AS ValorCategoria_UsrCreacion, 
            T.Fecha_Creacion AS ValorCategoria_FechaCreacion, 
            T.Usr_Modificacion AS ValorCategoria_UsrModificacion, 
            T.Fecha_Modificacion AS ValorCategoria_FechaModificacion, 
            T.Dato1 AS ValorCategoria_Dato1, 
            T.Dato2 AS ValorCategoria_Dato2, 
            T.Dato3 AS ValorCategoria_Dato3, 
            T.Dato4 AS ValorCategoria_Dato4, 
            T.Dato5 AS ValorCategoria_Dato5, 
            T.Dato6 AS ValorCategoria_Dato6, 
            T.Row_Version AS ValorCategoria_RowVersion, 
            T.Borrado AS ValorCategoria_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Valor_Categoria AS T
    ) AS T1");
        }
    }
}
