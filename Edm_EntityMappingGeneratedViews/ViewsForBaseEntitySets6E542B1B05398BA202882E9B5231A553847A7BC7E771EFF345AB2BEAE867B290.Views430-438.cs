/*
 * Supplies ready-made Entity SQL mapping views for nine entity sets of the MileLio conceptual
 * model, with one private method per set. Each method returns a pair whose key is the
 * container-qualified extent name and whose value is the view text. Every view reads one store
 * table from MileLioModelStoreContainer and renames each column to an Entity_Property alias in an
 * inner SELECT. The outer SELECT VALUE then passes those aliases by position to the entity type's
 * constructor. No view has a WHERE clause, so each set maps its table one row to one entity. The
 * methods share no state and can run in any order. They differ only in whether the text goes
 * through a StringBuilder or is returned as one literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// Class for a view container in the conceptual model (EDM).
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : EntityViewContainer
    {
        /// <summary>
        /// Returns the mapping view for extent [MileLioEntities].[CategoriaClienteRetailSucursalSet].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView430()
        {
            // The constructor argument is only the builder's starting capacity, not a limit. If
            // the appended text were longer, the builder would grow, and ToString would still
            // return the full text. Changing this number affects allocation only, never the view
            // that Entity Framework receives.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2794);
            // The verbatim literal keeps its line breaks and indentation, which Entity SQL treats
            // as whitespace. The text after "--" up to the end of that line is an Entity SQL
            // comment. The outer constructor reads T1 columns by alias name, so the order of the
            // inner SELECT list does not matter. The order of the constructor arguments does
            // matter, because they fill the entity's properties by position. For example,
            // T.Credito_Maximo becomes CategoriaClienteRetailSucursal_CreditoMaximo, which is the
            // fourth argument and fills the fourth property. Because there is no WHERE clause,
            // rows are returned whatever their Borrado value, and Borrado is passed through as the
            // twentieth argument.
            builder.Append(@"
    SELECT VALUE -- Constructing CategoriaClienteRetailSucursalSet
        [MileLioModel.CategoriaClienteRetailSucursal](T1.CategoriaClienteRetailSucursal_IDCategoriaClienteRetailSucursal, T1.CategoriaClienteRetailSucursal_IDCategoriaClienteRetail, T1.CategoriaClienteRetailSucursal_IDSucursal, T1.CategoriaClienteRetailSucursal_CreditoMaximo, T1.CategoriaClienteRetailSucursal_Descuento, T1.CategoriaClienteRetailSucursal_LimiteCompraMonto, T1.CategoriaClienteRetailSucursal_LimiteCompraUnidades, T1.CategoriaClienteRetailSucursal_IDListaPrecio, T1.CategoriaClienteRetailSucursal_UsrCreacion, T1.CategoriaClienteRetailSucursal_FechaCreacion, T1.CategoriaClienteRetailSucursal_UsrModificacion, T1.CategoriaClienteRetailSucursal_FechaModificacion, T1.CategoriaClienteRetailSucursal_Dato1, T1.CategoriaClienteRetailSucursal_Dato2, T1.CategoriaClienteRetailSucursal_Dato3, T1.CategoriaClienteRetailSucursal_Dato4, T1.CategoriaClienteRetailSucursal_Dato5, T1.CategoriaClienteRetailSucursal_Dato6, T1.CategoriaClienteRetailSucursal_RowVersion, T1.CategoriaClienteRetailSucursal_Borrado)
    FROM (
        SELECT 
            T.ID_Categoria_Cliente_Retail_Sucursal AS CategoriaClienteRetailSucursal_IDCategoriaClienteRetailSucursal, 
            T.ID_Categoria_Cliente_Retail AS CategoriaClienteRetailSucursal_IDCategoriaClienteRetail, 
            T.ID_Sucursal AS CategoriaClienteRetailSucursal_IDSucursal, 
            T.Credito_Maximo AS CategoriaClienteRetailSucursal_CreditoMaximo, 
            T.Descuento AS CategoriaClienteRetailSucursal_Descuento, 
            T.Limite_Compra_Monto AS CategoriaClienteRetailSucursal_LimiteCompraMonto, 
            T.Limite_Compra_Unidades AS CategoriaClienteRetailSucursal_LimiteCompraUnidades, 
            T.ID_Lista_Precio AS CategoriaClienteRetailSucursal_IDListaPrecio, 
            T.Usr_Creacion AS CategoriaClienteRetailSucursal_UsrCreacion, 
            T.Fecha_Creacion AS CategoriaClienteRetailSucursal_FechaCreacion, 
            T.Usr_Modificacion AS CategoriaClienteRetailSucursal_UsrModificacion, 
            T.Fecha_Modificacion AS CategoriaClienteRetailSucursal_FechaModificacion, 
            T.Dato1 AS CategoriaClienteRetailSucursal_Dato1, 
            T.Dato2 AS CategoriaClienteRetailSucursal_Dato2, 
            T.Dato3 AS CategoriaClienteRetailSucursal_Dato3, 
            T.Dato4 AS CategoriaClienteRetailSucursal_Dato4, 
            T.Dato5 AS CategoriaClienteRetailSucursal_Dato5, 
            T.Dato6 AS CategoriaClienteRetailSucursal_Dato6, 
            T.Row_Version AS CategoriaClienteRetailSucursal_RowVersion, 
            T.Borrado AS CategoriaClienteRetailSucursal_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Categoria_Cliente_Retail_Sucursal AS T
    ) AS T1");

            // The builder received exactly one Append, so ToString returns the literal above
            // unchanged. That text is paired with the extent name as the key. If a column is added
            // to the entity type, the constructor list and the inner alias list must both gain an
            // entry at matching positions.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.CategoriaClienteRetailSucursalSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the mapping view for extent [MileLioEntities].[PromocionSet].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView431()
        {
            // This view is returned as a single literal, with no StringBuilder, and yields the
            // same key/text pair as the builder-based methods. The constructor takes 23 arguments.
            // The store column Tipo reaches the entity as the ninth argument through the alias
            // Promocion_tTipo, and ID_EMPRESA arrives as Promocion_IDEmpresa in twenty-first
            // place. Whatever letter case a store column has, only its alias is referenced outside
            // the inner query. The entity argument order, not the store column order, decides
            // which property each value fills.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.PromocionSet", @"
    SELECT VALUE -- Constructing PromocionSet
        [MileLioModel.Promocion](T1.Promocion_IDPromocion, T1.Promocion_Nombre, T1.Promocion_Descripcion, T1.Promocion_Habilitada, T1.Promocion_MensajePantalla, T1.Promocion_TextoAccion, T1.Promocion_TextoCADA, T1.Promocion_TextoCondicion, T1.Promocion_tTipo, T1.Promocion_UsrCreacion, T1.Promocion_FechaCreacion, T1.Promocion_UsrModificacion, T1.Promocion_FechaModificacion, T1.Promocion_Dato1, T1.Promocion_Dato2, T1.Promocion_Dato3, T1.Promocion_Dato4, T1.Promocion_Dato5, T1.Promocion_Dato6, T1.Promocion_RowVersion, T1.Promocion_IDEmpresa, T1.Promocion_Color, T1.Promocion_tTipoPromocionComision)
    FROM (
        SELECT 
            T.ID_Promocion AS Promocion_IDPromocion, 
            T.Nombre AS Promocion_Nombre, 
            T.Descripcion AS Promocion_Descripcion, 
            T.Habilitada AS Promocion_Habilitada, 
            T.Mensaje_Pantalla AS Promocion_MensajePantalla, 
            T.Texto_Accion AS Promocion_TextoAccion, 
            T.Texto_CADA AS Promocion_TextoCADA, 
            T.Texto_Condicion AS Promocion_TextoCondicion, 
            T.Tipo AS Promocion_tTipo, 
            T.Usr_Creacion AS Promocion_UsrCreacion, 
            T.Fecha_Creacion AS Promocion_FechaCreacion, 
            T.Usr_Modificacion AS Promocion_UsrModificacion, 
            T.Fecha_Modificacion AS Promocion_FechaModificacion, 
            T.Dato1 AS Promocion_Dato1, 
            T.Dato2 AS Promocion_Dato2, 
            T.Dato3 AS Promocion_Dato3, 
            T.Dato4 AS Promocion_Dato4, 
            T.Dato5 AS Promocion_Dato5, 
            T.Dato6 AS Promocion_Dato6, 
            T.Row_Version AS Promocion_RowVersion, 
            T.ID_EMPRESA AS Promocion_IDEmpresa, 
            T.Color AS Promocion_Color, 
            T.Tipo_Promocion_Comision AS Promocion_tTipoPromocionComision, 
            True AS _from0
        FROM MileLioModelStoreContainer.Promocion AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the mapping view for extent [MileLioEntities].[PromocionAplicadaSet].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView432()
        {
            // This is the initial capacity for the PromocionAplicadaSet view text. As with the
            // other builders, a wrong value only changes how often the buffer grows and never
            // changes the resulting string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2215);
            // The constructor takes 20 arguments. The four identifier columns
            // (ID_Promociones_Grupo, ID_Promocion, ID_Factura and ID_Factura_Linea) occupy
            // positions three through six, right after DescuentoAplicado. The last three positions
            // hold FactorPuntosGenerados, PtajePagaTercero and IDTipoEmpleado. Swapping any two
            // arguments in the constructor list would silently assign values to the wrong
            // properties whenever their types are compatible. Renaming an alias in only one of the
            // two places would leave T1 without that column.
            builder.Append(@"
    SELECT VALUE -- Constructing PromocionAplicadaSet
        [MileLioModel.PromocionAplicada](T1.PromocionAplicada_IDPromocionAplicada, T1.PromocionAplicada_DescuentoAplicado, T1.PromocionAplicada_IDPromocionesGrupo, T1.PromocionAplicada_IDPromocion, T1.PromocionAplicada_IDFactura, T1.PromocionAplicada_IDFacturaLinea, T1.PromocionAplicada_UsrCreacion, T1.PromocionAplicada_FechaCreacion, T1.PromocionAplicada_UsrModificacion, T1.PromocionAplicada_FechaModificacion, T1.PromocionAplicada_Dato1, T1.PromocionAplicada_Dato2, T1.PromocionAplicada_Dato3, T1.PromocionAplicada_Dato4, T1.PromocionAplicada_Dato5, T1.PromocionAplicada_Dato6, T1.PromocionAplicada_RowVersion, T1.PromocionAplicada_FactorPuntosGenerados, T1.PromocionAplicada_PtajePagaTercero, T1.PromocionAplicada_IDTipoEmpleado)
    FROM (
        SELECT 
            T.ID_Promocion_Aplicada AS PromocionAplicada_IDPromocionAplicada, 
            T.Descuento_Aplicado AS PromocionAplicada_DescuentoAplicado, 
            T.ID_Promociones_Grupo AS PromocionAplicada_IDPromocionesGrupo, 
            T.ID_Promocion AS PromocionAplicada_IDPromocion, 
            T.ID_Factura AS PromocionAplicada_IDFactura, 
            T.ID_Factura_Linea AS PromocionAplicada_IDFacturaLinea, 
            T.Usr_Creacion AS PromocionAplicada_UsrCreacion, 
            T.Fecha_Creacion AS PromocionAplicada_FechaCreacion, 
            T.Usr_Modificacion AS PromocionAplicada_UsrModificacion, 
            T.Fecha_Modificacion AS PromocionAplicada_FechaModificacion, 
            T.Dato1 AS PromocionAplicada_Dato1, 
            T.Dato2 AS PromocionAplicada_Dato2, 
            T.Dato3 AS PromocionAplicada_Dato3, 
            T.Dato4 AS PromocionAplicada_Dato4, 
            T.Dato5 AS PromocionAplicada_Dato5, 
            T.Dato6 AS PromocionAplicada_Dato6, 
            T.Row_Version AS PromocionAplicada_RowVersion, 
            T.Factor_Puntos_Generados AS PromocionAplicada_FactorPuntosGenerados, 
            T.Ptaje_Paga_Tercero AS PromocionAplicada_PtajePagaTercero, 
            T.ID_Tipo_Empleado AS PromocionAplicada_IDTipoEmpleado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Promocion_Aplicada AS T
    ) AS T1");

            // The key string must equal "MileLioEntities.PromocionAplicadaSet" exactly, or the view
            // is not associated with that extent.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.PromocionAplicadaSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the mapping view for extent [MileLioEntities].[PromocionEnGrupoSet].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView433()
        {
            // This is the starting buffer size for the PromocionEnGrupoSet text. It has no effect
            // on the returned view.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2228);
            // Here the store and property names differ by more than underscores. For example,
            // Deshabilitar_PP_Cuotas_Mayor feeds the property DeshabilitarPlanPagosCuotasMayor,
            // and Deshabilitar_PP_Con_Dto_Factura feeds DeshabilitarPlanPagosConDtoFactura. The
            // alias is the only link between the two names. The constructor has 20 arguments, with
            // Orden second and the two Deshabilitar flags third and fourth. A change to either
            // name must be made in the inner SELECT and the constructor list together.
            builder.Append(@"
    SELECT VALUE -- Constructing PromocionEnGrupoSet
        [MileLioModel.PromocionEnGrupo](T1.PromocionEnGrupo_IDPromocionEnGrupo, T1.PromocionEnGrupo_Orden, T1.PromocionEnGrupo_DeshabilitarPlanPagosCuotasMayor, T1.PromocionEnGrupo_DeshabilitarPlanPagosConDtoFactura, T1.PromocionEnGrupo_IDPromocion, T1.PromocionEnGrupo_IDPromocionesGrupo, T1.PromocionEnGrupo_UsrCreacion, T1.PromocionEnGrupo_FechaCreacion, T1.PromocionEnGrupo_UsrModificacion, T1.PromocionEnGrupo_FechaModificacion, T1.PromocionEnGrupo_Dato1, T1.PromocionEnGrupo_Dato2, T1.PromocionEnGrupo_Dato3, T1.PromocionEnGrupo_Dato4, T1.PromocionEnGrupo_Dato5, T1.PromocionEnGrupo_Dato6, T1.PromocionEnGrupo_RowVersion, T1.PromocionEnGrupo_PtajeComision, T1.PromocionEnGrupo_PtajePagaTercero, T1.PromocionEnGrupo_IDTipoEmpleado)
    FROM (
        SELECT 
            T.ID_Promocion_En_Grupo AS PromocionEnGrupo_IDPromocionEnGrupo, 
            T.Orden AS PromocionEnGrupo_Orden, 
            T.Deshabilitar_PP_Cuotas_Mayor AS PromocionEnGrupo_DeshabilitarPlanPagosCuotasMayor, 
            T.Deshabilitar_PP_Con_Dto_Factura AS PromocionEnGrupo_DeshabilitarPlanPagosConDtoFactura, 
            T.ID_Promocion AS PromocionEnGrupo_IDPromocion, 
            T.ID_Promociones_Grupo AS PromocionEnGrupo_IDPromocionesGrupo, 
            T.Usr_Creacion AS PromocionEnGrupo_UsrCreacion, 
            T.Fecha_Creacion AS PromocionEnGrupo_FechaCreacion, 
            T.Usr_Modificacion AS PromocionEnGrupo_UsrModificacion, 
            T.Fecha_Modificacion AS PromocionEnGrupo_FechaModificacion, 
            T.Dato1 AS PromocionEnGrupo_Dato1, 
            T.Dato2 AS PromocionEnGrupo_Dato2, 
            T.Dato3 AS PromocionEnGrupo_Dato3, 
            T.Dato4 AS PromocionEnGrupo_Dato4, 
            T.Dato5 AS PromocionEnGrupo_Dato5, 
            T.Dato6 AS PromocionEnGrupo_Dato6, 
            T.Row_Version AS PromocionEnGrupo_RowVersion, 
            T.Ptaje_Comision AS PromocionEnGrupo_PtajeComision, 
            T.Ptaje_Paga_Tercero AS PromocionEnGrupo_PtajePagaTercero, 
            T.ID_Tipo_Empleado AS PromocionEnGrupo_IDTipoEmpleado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Promocion_En_Grupo AS T
    ) AS T1");

            // The builder's text becomes the value, keyed by the extent name for
            // PromocionEnGrupoSet. As in the other methods, the key must match the entity
            // container and set name exactly.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.PromocionEnGrupoSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the mapping view for extent [MileLioEntities].[PromocionesGrupoSet].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView434()
        {
            // This view is returned directly as a literal and passes 18 arguments to
            // PromocionesGrupo. VigenciaDesde and VigenciaHasta are passed through as plain values
            // with no date filter. Groups therefore appear in the set whether or not the current
            // date falls within their range, and any such check has to be applied by the querying
            // code.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.PromocionesGrupoSet", @"
    SELECT VALUE -- Constructing PromocionesGrupoSet
        [MileLioModel.PromocionesGrupo](T1.PromocionesGrupo_IDPromocionesGrupo, T1.PromocionesGrupo_Nombre, T1.PromocionesGrupo_Descripcion, T1.PromocionesGrupo_VigenciaDesde, T1.PromocionesGrupo_VigenciaHasta, T1.PromocionesGrupo_UsrCreacion, T1.PromocionesGrupo_FechaCreacion, T1.PromocionesGrupo_UsrModificacion, T1.PromocionesGrupo_FechaModificacion, T1.PromocionesGrupo_Dato1, T1.PromocionesGrupo_Dato2, T1.PromocionesGrupo_Dato3, T1.PromocionesGrupo_Dato4, T1.PromocionesGrupo_Dato5, T1.PromocionesGrupo_Dato6, T1.PromocionesGrupo_RowVersion, T1.PromocionesGrupo_IDEmpresa, T1.PromocionesGrupo_tTipoPromocionComision)
    FROM (
        SELECT 
            T.ID_Promociones_Grupo AS PromocionesGrupo_IDPromocionesGrupo, 
            T.Nombre AS PromocionesGrupo_Nombre, 
            T.Descripcion AS PromocionesGrupo_Descripcion, 
            T.Vigencia_Desde AS PromocionesGrupo_VigenciaDesde, 
            T.Vigencia_Hasta AS PromocionesGrupo_VigenciaHasta, 
            T.Usr_Creacion AS PromocionesGrupo_UsrCreacion, 
            T.Fecha_Creacion AS PromocionesGrupo_FechaCreacion, 
            T.Usr_Modificacion AS PromocionesGrupo_UsrModificacion, 
            T.Fecha_Modificacion AS PromocionesGrupo_FechaModificacion, 
            T.Dato1 AS PromocionesGrupo_Dato1, 
            T.Dato2 AS PromocionesGrupo_Dato2, 
            T.Dato3 AS PromocionesGrupo_Dato3, 
            T.Dato4 AS PromocionesGrupo_Dato4, 
            T.Dato5 AS PromocionesGrupo_Dato5, 
            T.Dato6 AS PromocionesGrupo_Dato6, 
            T.Row_Version AS PromocionesGrupo_RowVersion, 
            T.ID_EMPRESA AS PromocionesGrupo_IDEmpresa, 
            T.Tipo_Promocion_Comision AS PromocionesGrupo_tTipoPromocionComision, 
            True AS _from0
        FROM MileLioModelStoreContainer.Promociones_Grupo AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the mapping view for extent [MileLioEntities].[FacturaTerminoPagoSet].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView435()
        {
            // The literal maps Factura_Termino_Pago into 18 FacturaTerminoPago arguments. Monto
            // and Valor_Cotizacion are copied as they are, because the view does no arithmetic or
            // currency conversion. A stored Monto value reaches the entity unchanged next to its
            // ID_Moneda, which is the fifth argument.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.FacturaTerminoPagoSet", @"
    SELECT VALUE -- Constructing FacturaTerminoPagoSet
        [MileLioModel.FacturaTerminoPago](T1.FacturaTerminoPago_IDFacturaTerminoPago, T1.FacturaTerminoPago_IDFactura, T1.FacturaTerminoPago_IDTerminoPago, T1.FacturaTerminoPago_Monto, T1.FacturaTerminoPago_IDMoneda, T1.FacturaTerminoPago_Descripcion, T1.FacturaTerminoPago_ValorCotizacion, T1.FacturaTerminoPago_UsrCreacion, T1.FacturaTerminoPago_FechaCreacion, T1.FacturaTerminoPago_UsrModificacion, T1.FacturaTerminoPago_FechaModificacion, T1.FacturaTerminoPago_Dato1, T1.FacturaTerminoPago_Dato2, T1.FacturaTerminoPago_Dato3, T1.FacturaTerminoPago_Dato4, T1.FacturaTerminoPago_Dato5, T1.FacturaTerminoPago_Dato6, T1.FacturaTerminoPago_RowVersion)
    FROM (
        SELECT 
            T.ID_Factura_Termino_Pago AS FacturaTerminoPago_IDFacturaTerminoPago, 
            T.ID_Factura AS FacturaTerminoPago_IDFactura, 
            T.ID_Termino_Pago AS FacturaTerminoPago_IDTerminoPago, 
            T.Monto AS FacturaTerminoPago_Monto, 
            T.ID_Moneda AS FacturaTerminoPago_IDMoneda, 
            T.Descripcion AS FacturaTerminoPago_Descripcion, 
            T.Valor_Cotizacion AS FacturaTerminoPago_ValorCotizacion, 
            T.Usr_Creacion AS FacturaTerminoPago_UsrCreacion, 
            T.Fecha_Creacion AS FacturaTerminoPago_FechaCreacion, 
            T.Usr_Modificacion AS FacturaTerminoPago_UsrModificacion, 
            T.Fecha_Modificacion AS FacturaTerminoPago_FechaModificacion, 
            T.Dato1 AS FacturaTerminoPago_Dato1, 
            T.Dato2 AS FacturaTerminoPago_Dato2, 
            T.Dato3 AS FacturaTerminoPago_Dato3, 
            T.Dato4 AS FacturaTerminoPago_Dato4, 
            T.Dato5 AS FacturaTerminoPago_Dato5, 
            T.Dato6 AS FacturaTerminoPago_Dato6, 
            T.Row_Version AS FacturaTerminoPago_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Factura_Termino_Pago AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the mapping view for extent [MileLioEntities].[TerminoPagoSet].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView436()
        {
            // The literal maps Termino_Pago into 17 TerminoPago arguments. Cant_Vencimientos is
            // renamed to the property CantidadVencimientos in fourth position, and
            // Ptaje_Pago_Contado comes last, after RowVersion. Appending a new property means
            // adding it at the end of both lists only if the entity declares it last.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.TerminoPagoSet", @"
    SELECT VALUE -- Constructing TerminoPagoSet
        [MileLioModel.TerminoPago](T1.TerminoPago_IDTerminoPago, T1.TerminoPago_Codigo, T1.TerminoPago_Nombre, T1.TerminoPago_CantidadVencimientos, T1.TerminoPago_DiasVencimientoFactura, T1.TerminoPago_UsrCreacion, T1.TerminoPago_FechaCreacion, T1.TerminoPago_UsrModificacion, T1.TerminoPago_FechaModificacion, T1.TerminoPago_Dato1, T1.TerminoPago_Dato2, T1.TerminoPago_Dato3, T1.TerminoPago_Dato4, T1.TerminoPago_Dato5, T1.TerminoPago_Dato6, T1.TerminoPago_RowVersion, T1.TerminoPago_PtajePagoContado)
    FROM (
        SELECT 
            T.ID_Termino_Pago AS TerminoPago_IDTerminoPago, 
            T.Codigo AS TerminoPago_Codigo, 
            T.Nombre AS TerminoPago_Nombre, 
            T.Cant_Vencimientos AS TerminoPago_CantidadVencimientos, 
            T.Dias_Vencimiento_Factura AS TerminoPago_DiasVencimientoFactura, 
            T.Usr_Creacion AS TerminoPago_UsrCreacion, 
            T.Fecha_Creacion AS TerminoPago_FechaCreacion, 
            T.Usr_Modificacion AS TerminoPago_UsrModificacion, 
            T.Fecha_Modificacion AS TerminoPago_FechaModificacion, 
            T.Dato1 AS TerminoPago_Dato1, 
            T.Dato2 AS TerminoPago_Dato2, 
            T.Dato3 AS TerminoPago_Dato3, 
            T.Dato4 AS TerminoPago_Dato4, 
            T.Dato5 AS TerminoPago_Dato5, 
            T.Dato6 AS TerminoPago_Dato6, 
            T.Row_Version AS TerminoPago_RowVersion, 
            T.Ptaje_Pago_Contado AS TerminoPago_PtajePagoContado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Termino_Pago AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the mapping view for extent [MileLioEntities].[TerminoPagoEmpresaSet].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView437()
        {
            // This entity has only three properties and no audit, Dato or RowVersion columns. The
            // first alias is written in square brackets because it contains a dot. In Entity SQL,
            // brackets make the dot part of a single identifier. Without them,
            // T1.TerminoPagoEmpresa.ID_Termino_Pago_Empresa would be read as a member access on a
            // column that does not exist. The bracketed spelling must match exactly in both the
            // inner alias and the outer reference.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.TerminoPagoEmpresaSet", @"
    SELECT VALUE -- Constructing TerminoPagoEmpresaSet
        [MileLioModel.TerminoPagoEmpresa](T1.[TerminoPagoEmpresa.ID_Termino_Pago_Empresa], T1.TerminoPagoEmpresa_IDTerminoPago, T1.TerminoPagoEmpresa_IDEmpresa)
    FROM (
        SELECT 
            T.ID_Termino_Pago_Empresa AS [TerminoPagoEmpresa.ID_Termino_Pago_Empresa], 
            T.ID_Termino_Pago AS TerminoPagoEmpresa_IDTerminoPago, 
            T.ID_Empresa AS TerminoPagoEmpresa_IDEmpresa, 
            True AS _from0
        FROM MileLioModelStoreContainer.Termino_Pago_Empresa AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the mapping view for extent [MileLioEntities].[CuponesConciliacionSet].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView438()
        {
            // This is the initial capacity for the CuponesConciliacionSet text, which is the
            // longest view in this class. Like the others, it only pre-sizes the buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2962);
            // The constructor takes 27 arguments. Fecha and Fecha_Creacion are separate columns
            // with distinct aliases, CuponesConciliacion_Fecha in second place and
            // CuponesConciliacion_FechaCreacion in thirteenth. Mixing up these two aliases would
            // still type-check if both are dates, but it would swap the values. The five columns
            // after RowVersion (Comentarios, ID_Usuario_Conciliacion, Tipo_Cupon,
            // Archivo_Importacion and Tarjeta_Credito_BIN) fill positions 23 to 27 in that order.
            builder.Append(@"
    SELECT VALUE -- Constructing CuponesConciliacionSet
        [MileLioModel.CuponesConciliacion](T1.CuponesConciliacion_IDCuponesConciliacion, T1.CuponesConciliacion_Fecha, T1.CuponesConciliacion_IDTarjetaCredito, T1.CuponesConciliacion_Cuotas, T1.CuponesConciliacion_NroCupon, T1.CuponesConciliacion_Autorizacion, T1.CuponesConciliacion_NroTarjeta, T1.CuponesConciliacion_Monto, T1.CuponesConciliacion_IDMoneda, T1.CuponesConciliacion_IDFacturaMedioPago, T1.CuponesConciliacion_tTipoConciliacion, T1.CuponesConciliacion_UsrCreacion, T1.CuponesConciliacion_FechaCreacion, T1.CuponesConciliacion_UsrModificacion, T1.CuponesConciliacion_FechaModificacion, T1.CuponesConciliacion_Dato1, T1.CuponesConciliacion_Dato2, T1.CuponesConciliacion_Dato3, T1.CuponesConciliacion_Dato4, T1.CuponesConciliacion_Dato5, T1.CuponesConciliacion_Dato6, T1.CuponesConciliacion_RowVersion, T1.CuponesConciliacion_Comentarios, T1.CuponesConciliacion_IDUsuarioConciliacion, T1.CuponesConciliacion_tTipoCupon, T1.CuponesConciliacion_ArchivoImportacion, T1.CuponesConciliacion_TarjetaCreditoBIN)
    FROM (
        SELECT 
            T.ID_Cupones_Conciliacion AS CuponesConciliacion_IDCuponesConciliacion, 
            T.Fecha AS CuponesConciliacion_Fecha, 
            T.ID_Tarjeta_Credito AS CuponesConciliacion_IDTarjetaCredito, 
            T.Cuotas AS CuponesConciliacion_Cuotas, 
            T.Nro_Cupon AS CuponesConciliacion_NroCupon, 
            T.Autorizacion AS CuponesConciliacion_Autorizacion, 
            T.Nro_Tarjeta AS CuponesConciliacion_NroTarjeta, 
            T.Monto AS CuponesConciliacion_Monto, 
            T.ID_Moneda AS CuponesConciliacion_IDMoneda, 
            T.ID_Factura_Medio_Pago AS CuponesConciliacion_IDFacturaMedioPago, 
            T.Tipo_Conciliacion AS CuponesConciliacion_tTipoConciliacion, 
            T.Usr_Creacion AS CuponesConciliacion_UsrCreacion, 
            T.Fecha_Creacion AS CuponesConciliacion_FechaCreacion, 
            T.Usr_Modificacion AS CuponesConciliacion_UsrModificacion, 
            T.Fecha_Modificacion AS CuponesConciliacion_FechaModificacion, 
            T.Dato1 AS CuponesConciliacion_Dato1, 
            T.Dato2 AS CuponesConciliacion_Dato2, 
            T.Dato3 AS CuponesConciliacion_Dato3, 
            T.Dato4 AS CuponesConciliacion_Dato4, 
            T.Dato5 AS CuponesConciliacion_Dato5, 
            T.Dato6 AS CuponesConciliacion_Dato6, 
            T.Row_Version AS CuponesConciliacion_RowVersion, 
            T.Comentarios AS CuponesConciliacion_Comentarios, 
            T.ID_Usuario_Conciliacion AS CuponesConciliacion_IDUsuarioConciliacion, 
            T.Tipo_Cupon AS CuponesConciliacion_tTipoCupon, 
            T.Archivo_Importacion AS CuponesConciliacion_ArchivoImportacion, 
            T.Tarjeta_Credito_BIN AS CuponesConciliacion_TarjetaCreditoBIN, 
            True AS _from0
        FROM MileLioModelStoreContainer.Cupones_Conciliacion AS T
    ) AS T1");

            // The key must be the exact container-qualified extent name,
            // "MileLioEntities.CuponesConciliacionSet". Entity Framework looks views up by this
            // string, so a typo or rename leaves the extent without a matching view.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.CuponesConciliacionSet", builder.ToString());
        }
    }
}
