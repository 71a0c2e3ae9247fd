/*
 * Supplies Entity SQL mapping views for ten entity sets. Each private method returns a pair whose
 * key is the container-qualified set name, such as MileLioEntities.TerminoPagoSet, and whose value
 * is a query that builds that set's entities from one store table. Every query has two levels: an
 * inner SELECT reads the table under alias T and renames each column to an Entity_Property alias,
 * and an outer SELECT VALUE passes those aliases, through T1, to the MileLioModel entity type's
 * constructor. None of the methods reads a field or calls another, so they share no state, can run
 * in any order, and build a fresh string on each call. The class derives from Entity Framework's
 * EntityViewContainer, the base type for containers of pre-built mapping views.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    

    #region Contexts
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        
        #region Methods
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string,string> GetView430()
        {
            // The capacity presizes the builder's buffer so the single Append below can usually
            // copy the whole query without growing it. A capacity smaller than the text costs only
            // a reallocation, never truncation, so this number need not be updated exactly when
            // the query text changes.
            StringBuilder builder = new StringBuilder(2215);
            // The query has no WHERE and no join, so every row of Promocion_Aplicada becomes
            // exactly one PromocionAplicada entity. Arguments to an Entity SQL type constructor
            // are positional, so their order must follow the entity type's property order. For
            // example, the second column read, Descuento_Aplicado, is aliased
            // PromocionAplicada_DescuentoAplicado and lands in the second argument. Renaming an
            // alias on only one of the two levels breaks the outer T1 reference. The "\r\n" breaks
            // and the "-- Constructing" line are layout and an Entity SQL comment with no effect
            // on the result.
            builder.Append("\r\n    SELECT VALUE -- Constructing PromocionAplicadaSet\r\n        [MileLioModel.Pr" +
                    "omocionAplicada](T1.PromocionAplicada_IDPromocionAplicada, T1.PromocionAplicada_" +
                    "DescuentoAplicado, T1.PromocionAplicada_IDPromocionesGrupo, T1.PromocionAplicada" +
                    "_IDPromocion, T1.PromocionAplicada_IDFactura, T1.PromocionAplicada_IDFacturaLine" +
                    "a, T1.PromocionAplicada_UsrCreacion, T1.PromocionAplicada_FechaCreacion, T1.Prom" +
                    "ocionAplicada_UsrModificacion, T1.PromocionAplicada_FechaModificacion, T1.Promoc" +
                    "ionAplicada_Dato1, T1.PromocionAplicada_Dato2, T1.PromocionAplicada_Dato3, T1.Pr" +
                    "omocionAplicada_Dato4, T1.PromocionAplicada_Dato5, T1.PromocionAplicada_Dato6, T" +
                    "1.PromocionAplicada_RowVersion, T1.PromocionAplicada_FactorPuntosGenerados, T1.P" +
                    "romocionAplicada_PtajePagaTercero, T1.PromocionAplicada_IDTipoEmpleado)\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.ID_Promocion_Aplicada AS PromocionAplicada_I" +
                    "DPromocionAplicada, \r\n            T.Descuento_Aplicado AS PromocionAplicada_Desc" +
                    "uentoAplicado, \r\n            T.ID_Promociones_Grupo AS PromocionAplicada_IDPromo" +
                    "cionesGrupo, \r\n            T.ID_Promocion AS PromocionAplicada_IDPromocion, \r\n  " +
                    "          T.ID_Factura AS PromocionAplicada_IDFactura, \r\n            T.ID_Factur" +
                    "a_Linea AS PromocionAplicada_IDFacturaLinea, \r\n            T.Usr_Creacion AS Pro" +
                    "mocionAplicada_UsrCreacion, \r\n            T.Fecha_Creacion AS PromocionAplicada_" +
                    "FechaCreacion, \r\n            T.Usr_Modificacion AS PromocionAplicada_UsrModifica" +
                    "cion, \r\n            T.Fecha_Modificacion AS PromocionAplicada_FechaModificacion," +
                    " \r\n            T.Dato1 AS PromocionAplicada_Dato1, \r\n            T.Dato2 AS Prom" +
                    "ocionAplicada_Dato2, \r\n            T.Dato3 AS PromocionAplicada_Dato3, \r\n       " +
                    "     T.Dato4 AS PromocionAplicada_Dato4, \r\n            T.Dato5 AS PromocionAplic" +
                    "ada_Dato5, \r\n            T.Dato6 AS PromocionAplicada_Dato6, \r\n            T.Row" +
                    "_Version AS PromocionAplicada_RowVersion, \r\n            T.Factor_Puntos_Generado" +
                    "s AS PromocionAplicada_FactorPuntosGenerados, \r\n            T.Ptaje_Paga_Tercero" +
                    " AS PromocionAplicada_PtajePagaTercero, \r\n            T.ID_Tipo_Empleado AS Prom" +
                    "ocionAplicada_IDTipoEmpleado, \r\n            True AS _from0\r\n        FROM MileLioM" +
                    "odelStoreContainer.Promocion_Aplicada AS T\r\n    ) AS T1");
            // The key names the set in the MileLioEntities container, and the text built above
            // constructs MileLioModel.PromocionAplicada. The two halves must describe the same
            // set, because pairing a key with another set's query would attach the wrong view to
            // it. ToString copies the builder's content into the string that is returned.
            return new KeyValuePair<string,string>("MileLioEntities.PromocionAplicadaSet", builder.ToString());
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string,string> GetView431()
        {
            // Same presizing as in GetView430. Here the builder receives the PromocionEnGrupoSet
            // query, which is appended once and read once by ToString, so the buffer is never
            // grown on the normal path.
            StringBuilder builder = new StringBuilder(2228);
            // All rows of Promocion_En_Grupo map to PromocionEnGrupo entities, with no filter.
            // Some property names differ from their columns by more than underscores:
            // Deshabilitar_PP_Cuotas_Mayor feeds DeshabilitarPlanPagosCuotasMayor, and
            // Deshabilitar_PP_Con_Dto_Factura feeds DeshabilitarPlanPagosConDtoFactura.
            // Ptaje_Comision and Ptaje_Paga_Tercero keep their names minus underscores. The column
            // ID_Promociones_Grupo has the same name as the one read in GetView430 and GetView432.
            builder.Append("\r\n    SELECT VALUE -- Constructing PromocionEnGrupoSet\r\n        [MileLioModel.Pro" +
                    "mocionEnGrupo](T1.PromocionEnGrupo_IDPromocionEnGrupo, T1.PromocionEnGrupo_Orden" +
                    ", T1.PromocionEnGrupo_DeshabilitarPlanPagosCuotasMayor, T1.PromocionEnGrupo_Desh" +
                    "abilitarPlanPagosConDtoFactura, T1.PromocionEnGrupo_IDPromocion, T1.PromocionEnG" +
                    "rupo_IDPromocionesGrupo, T1.PromocionEnGrupo_UsrCreacion, T1.PromocionEnGrupo_Fe" +
                    "chaCreacion, T1.PromocionEnGrupo_UsrModificacion, T1.PromocionEnGrupo_FechaModif" +
                    "icacion, T1.PromocionEnGrupo_Dato1, T1.PromocionEnGrupo_Dato2, T1.PromocionEnGru" +
                    "po_Dato3, T1.PromocionEnGrupo_Dato4, T1.PromocionEnGrupo_Dato5, T1.PromocionEnGr" +
                    "upo_Dato6, T1.PromocionEnGrupo_RowVersion, T1.PromocionEnGrupo_PtajeComision, T1" +
                    ".PromocionEnGrupo_PtajePagaTercero, T1.PromocionEnGrupo_IDTipoEmpleado)\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.ID_Promocion_En_Grupo AS PromocionEnGrupo_ID" +
                    "PromocionEnGrupo, \r\n            T.Orden AS PromocionEnGrupo_Orden, \r\n           " +
                    " T.Deshabilitar_PP_Cuotas_Mayor AS PromocionEnGrupo_DeshabilitarPlanPagosCuotasM" +
                    "ayor, \r\n            T.Deshabilitar_PP_Con_Dto_Factura AS PromocionEnGrupo_Deshab" +
                    "ilitarPlanPagosConDtoFactura, \r\n            T.ID_Promocion AS PromocionEnGrupo_I" +
                    "DPromocion, \r\n            T.ID_Promociones_Grupo AS PromocionEnGrupo_IDPromocion" +
                    "esGrupo, \r\n            T.Usr_Creacion AS PromocionEnGrupo_UsrCreacion, \r\n       " +
                    "     T.Fecha_Creacion AS PromocionEnGrupo_FechaCreacion, \r\n            T.Usr_Mod" +
                    "ificacion AS PromocionEnGrupo_UsrModificacion, \r\n            T.Fecha_Modificacio" +
                    "n AS PromocionEnGrupo_FechaModificacion, \r\n            T.Dato1 AS PromocionEnGru" +
                    "po_Dato1, \r\n            T.Dato2 AS PromocionEnGrupo_Dato2, \r\n            T.Dato3" +
                    " AS PromocionEnGrupo_Dato3, \r\n            T.Dato4 AS PromocionEnGrupo_Dato4, \r\n " +
                    "           T.Dato5 AS PromocionEnGrupo_Dato5, \r\n            T.Dato6 AS Promocion" +
                    "EnGrupo_Dato6, \r\n            T.Row_Version AS PromocionEnGrupo_RowVersion, \r\n   " +
                    "         T.Ptaje_Comision AS PromocionEnGrupo_PtajeComision, \r\n            T.Pta" +
                    "je_Paga_Tercero AS PromocionEnGrupo_PtajePagaTercero, \r\n            T.ID_Tipo_Em" +
                    "pleado AS PromocionEnGrupo_IDTipoEmpleado, \r\n            True AS _from0\r\n       " +
                    " FROM MileLioModelStoreContainer.Promocion_En_Grupo AS T\r\n    ) AS T1");
            // Returns the pair keyed MileLioEntities.PromocionEnGrupoSet. The key must stay in
            // step with the set named in the query's comment and with the
            // MileLioModel.PromocionEnGrupo type the query constructs.
            return new KeyValuePair<string,string>("MileLioEntities.PromocionEnGrupoSet", builder.ToString());
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string,string> GetView432()
        {
            // Returns the query as a single string literal, with no StringBuilder, yet gives the
            // same kind of pair as the builder-based methods. Promociones_Grupo is read whole.
            // Vigencia_Desde and Vigencia_Hasta feed VigenciaDesde and VigenciaHasta, ID_EMPRESA,
            // spelled in capitals in the store, feeds IDEmpresa, and Tipo_Promocion_Comision feeds
            // tTipoPromocionComision. The last two are read after Row_Version, matching their last
            // two places in the constructor.
            return new KeyValuePair<string,string>("MileLioEntities.PromocionesGrupoSet", "\r\n    SELECT VALUE -- Constructing PromocionesGrupoSet\r\n        [MileLioModel.PromocionesGrupo](T1.PromocionesGrupo_IDPromocionesGrupo, T1.PromocionesGrupo_Nombre, T1.PromocionesGrupo_Descripcion, T1.PromocionesGrupo_VigenciaDesde, T1.PromocionesGrupo_VigenciaHasta, T1.PromocionesGrupo_UsrCreacion, T1.PromocionesGrupo_FechaCreacion, T1.PromocionesGrupo_UsrModificacion, T1.PromocionesGrupo_FechaModificacion, T1.PromocionesGrupo_Dato1, T1.PromocionesGrupo_Dato2, T1.PromocionesGrupo_Dato3, T1.PromocionesGrupo_Dato4, T1.PromocionesGrupo_Dato5, T1.PromocionesGrupo_Dato6, T1.PromocionesGrupo_RowVersion, T1.PromocionesGrupo_IDEmpresa, T1.PromocionesGrupo_tTipoPromocionComision)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Promociones_Grupo AS PromocionesGrupo_IDPromocionesGrupo, \r\n            T.Nombre AS PromocionesGrupo_Nombre, \r\n            T.Descripcion AS PromocionesGrupo_Descripcion, \r\n            T.Vigencia_Desde AS PromocionesGrupo_VigenciaDesde, \r\n            T.Vigencia_Hasta AS PromocionesGrupo_VigenciaHasta, \r\n            T.Usr_Creacion AS PromocionesGrupo_UsrCreacion, \r\n            T.Fecha_Creacion AS PromocionesGrupo_FechaCreacion, \r\n            T.Usr_Modificacion AS PromocionesGrupo_UsrModificacion, \r\n            T.Fecha_Modificacion AS PromocionesGrupo_FechaModificacion, \r\n            T.Dato1 AS PromocionesGrupo_Dato1, \r\n            T.Dato2 AS PromocionesGrupo_Dato2, \r\n            T.Dato3 AS PromocionesGrupo_Dato3, \r\n            T.Dato4 AS PromocionesGrupo_Dato4, \r\n            T.Dato5 AS PromocionesGrupo_Dato5, \r\n            T.Dato6 AS PromocionesGrupo_Dato6, \r\n            T.Row_Version AS PromocionesGrupo_RowVersion, \r\n            T.ID_EMPRESA AS PromocionesGrupo_IDEmpresa, \r\n            T.Tipo_Promocion_Comision AS PromocionesGrupo_tTipoPromocionComision, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Promociones_Grupo AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string,string> GetView433()
        {
            // Every row of Factura_Termino_Pago becomes one FacturaTerminoPago entity. Columns
            // pass through with underscores removed. For example, Valor_Cotizacion is aliased
            // FacturaTerminoPago_ValorCotizacion and fills the seventh constructor argument. The
            // columns ID_Factura and ID_Termino_Pago share their names with columns read in
            // GetView430 and GetView434, so a rename in the store would touch more than one view
            // here.
            return new KeyValuePair<string,string>("MileLioEntities.FacturaTerminoPagoSet", "\r\n    SELECT VALUE -- Constructing FacturaTerminoPagoSet\r\n        [MileLioModel.FacturaTerminoPago](T1.FacturaTerminoPago_IDFacturaTerminoPago, T1.FacturaTerminoPago_IDFactura, T1.FacturaTerminoPago_IDTerminoPago, T1.FacturaTerminoPago_Monto, T1.FacturaTerminoPago_IDMoneda, T1.FacturaTerminoPago_Descripcion, T1.FacturaTerminoPago_ValorCotizacion, T1.FacturaTerminoPago_UsrCreacion, T1.FacturaTerminoPago_FechaCreacion, T1.FacturaTerminoPago_UsrModificacion, T1.FacturaTerminoPago_FechaModificacion, T1.FacturaTerminoPago_Dato1, T1.FacturaTerminoPago_Dato2, T1.FacturaTerminoPago_Dato3, T1.FacturaTerminoPago_Dato4, T1.FacturaTerminoPago_Dato5, T1.FacturaTerminoPago_Dato6, T1.FacturaTerminoPago_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Factura_Termino_Pago AS FacturaTerminoPago_IDFacturaTerminoPago, \r\n            T.ID_Factura AS FacturaTerminoPago_IDFactura, \r\n            T.ID_Termino_Pago AS FacturaTerminoPago_IDTerminoPago, \r\n            T.Monto AS FacturaTerminoPago_Monto, \r\n            T.ID_Moneda AS FacturaTerminoPago_IDMoneda, \r\n            T.Descripcion AS FacturaTerminoPago_Descripcion, \r\n            T.Valor_Cotizacion AS FacturaTerminoPago_ValorCotizacion, \r\n            T.Usr_Creacion AS FacturaTerminoPago_UsrCreacion, \r\n            T.Fecha_Creacion AS FacturaTerminoPago_FechaCreacion, \r\n            T.Usr_Modificacion AS FacturaTerminoPago_UsrModificacion, \r\n            T.Fecha_Modificacion AS FacturaTerminoPago_FechaModificacion, \r\n            T.Dato1 AS FacturaTerminoPago_Dato1, \r\n            T.Dato2 AS FacturaTerminoPago_Dato2, \r\n            T.Dato3 AS FacturaTerminoPago_Dato3, \r\n            T.Dato4 AS FacturaTerminoPago_Dato4, \r\n            T.Dato5 AS FacturaTerminoPago_Dato5, \r\n            T.Dato6 AS FacturaTerminoPago_Dato6, \r\n            T.Row_Version AS FacturaTerminoPago_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Factura_Termino_Pago AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string,string> GetView434()
        {
            // Termino_Pago maps to TerminoPago entities. Cant_Vencimientos feeds the property
            // CantidadVencimientos, so this alias cannot be derived just by dropping underscores.
            // Ptaje_Pago_Contado is read after Row_Version and sits last in the constructor. This
            // shows that position, not grouping by kind, decides where each value lands.
            return new KeyValuePair<string,string>("MileLioEntities.TerminoPagoSet", "\r\n    SELECT VALUE -- Constructing TerminoPagoSet\r\n        [MileLioModel.TerminoPago](T1.TerminoPago_IDTerminoPago, T1.TerminoPago_Codigo, T1.TerminoPago_Nombre, T1.TerminoPago_CantidadVencimientos, T1.TerminoPago_DiasVencimientoFactura, T1.TerminoPago_UsrCreacion, T1.TerminoPago_FechaCreacion, T1.TerminoPago_UsrModificacion, T1.TerminoPago_FechaModificacion, T1.TerminoPago_Dato1, T1.TerminoPago_Dato2, T1.TerminoPago_Dato3, T1.TerminoPago_Dato4, T1.TerminoPago_Dato5, T1.TerminoPago_Dato6, T1.TerminoPago_RowVersion, T1.TerminoPago_PtajePagoContado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Termino_Pago AS TerminoPago_IDTerminoPago, \r\n            T.Codigo AS TerminoPago_Codigo, \r\n            T.Nombre AS TerminoPago_Nombre, \r\n            T.Cant_Vencimientos AS TerminoPago_CantidadVencimientos, \r\n            T.Dias_Vencimiento_Factura AS TerminoPago_DiasVencimientoFactura, \r\n            T.Usr_Creacion AS TerminoPago_UsrCreacion, \r\n            T.Fecha_Creacion AS TerminoPago_FechaCreacion, \r\n            T.Usr_Modificacion AS TerminoPago_UsrModificacion, \r\n            T.Fecha_Modificacion AS TerminoPago_FechaModificacion, \r\n            T.Dato1 AS TerminoPago_Dato1, \r\n            T.Dato2 AS TerminoPago_Dato2, \r\n            T.Dato3 AS TerminoPago_Dato3, \r\n            T.Dato4 AS TerminoPago_Dato4, \r\n            T.Dato5 AS TerminoPago_Dato5, \r\n            T.Dato6 AS TerminoPago_Dato6, \r\n            T.Row_Version AS TerminoPago_RowVersion, \r\n            T.Ptaje_Pago_Contado AS TerminoPago_PtajePagoContado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Termino_Pago AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string,string> GetView435()
        {
            // This is the only view in this file whose first alias is bracketed.
            // [TerminoPagoEmpresa.ID_Termino_Pago_Empresa] contains a dot, and escaping it makes
            // Entity SQL treat the whole text as one identifier rather than as member access on
            // TerminoPagoEmpresa. The outer reference must use the same bracketed form, T1.[...].
            // It is also the shortest view, with three columns and no audit, Dato or Row_Version
            // columns. The quoted pieces joined with + are all constants, so the value is still
            // one fixed string.
            return new KeyValuePair<string,string>("MileLioEntities.TerminoPagoEmpresaSet", "\r\n    SELECT VALUE -- Constructing TerminoPagoEmpresaSet\r\n        [MileLioModel" +
                    ".TerminoPagoEmpresa](T1.[TerminoPagoEmpresa.ID_Termino_Pago_Empresa], T1.TerminoP" +
                    "agoEmpresa_IDTerminoPago, T1.TerminoPagoEmpresa_IDEmpresa)\r\n    FROM (\r\n        S" +
                    "ELECT \r\n            T.ID_Termino_Pago_Empresa AS [TerminoPagoEmpresa.ID_Termino_P" +
                    "ago_Empresa], \r\n            T.ID_Termino_Pago AS TerminoPagoEmpresa_IDTerminoPag" +
                    "o, \r\n            T.ID_Empresa AS TerminoPagoEmpresa_IDEmpresa, \r\n            True " +
                    "AS _from0\r\n        FROM MileLioModelStoreContainer.Termino_Pago_Empresa AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string,string> GetView436()
        {
            // This is the largest presize among the builder-based methods, because the
            // CuponesConciliacionSet query is the longest of them. The same rule holds: a low
            // figure would only cause the builder to grow, not cut the text.
            StringBuilder builder = new StringBuilder(3178);
            // Every row of Cupones_Conciliacion becomes a CuponesConciliacion entity. Several
            // columns come after Row_Version, among them Tarjeta_Credito_BIN feeding
            // TarjetaCreditoBIN, Fecha_Pago, and ID_Recibo_Medio_Pago last. They stay aligned with
            // the constructor only by position. Tipo_Conciliacion and Tipo_Cupon feed
            // tTipoConciliacion and tTipoCupon. Adding a column means adding it to the inner list
            // and, at the matching position, to the constructor.
            builder.Append("\r\n    SELECT VALUE -- Constructing CuponesConciliacionSet\r\n        [MileLioModel." +
                    "CuponesConciliacion](T1.CuponesConciliacion_IDCuponesConciliacion, T1.CuponesCon" +
                    "ciliacion_Fecha, T1.CuponesConciliacion_IDTarjetaCredito, T1.CuponesConciliacion" +
                    "_Cuotas, T1.CuponesConciliacion_NroCupon, T1.CuponesConciliacion_Autorizacion, T" +
                    "1.CuponesConciliacion_NroTarjeta, T1.CuponesConciliacion_Monto, T1.CuponesConcil" +
                    "iacion_IDMoneda, T1.CuponesConciliacion_IDFacturaMedioPago, T1.CuponesConciliaci" +
                    "on_tTipoConciliacion, T1.CuponesConciliacion_UsrCreacion, T1.CuponesConciliacion" +
                    "_FechaCreacion, T1.CuponesConciliacion_UsrModificacion, T1.CuponesConciliacion_F" +
                    "echaModificacion, T1.CuponesConciliacion_Dato1, T1.CuponesConciliacion_Dato2, T1" +
                    ".CuponesConciliacion_Dato3, T1.CuponesConciliacion_Dato4, T1.CuponesConciliacion" +
                    "_Dato5, T1.CuponesConciliacion_Dato6, T1.CuponesConciliacion_RowVersion, T1.Cupo" +
                    "nesConciliacion_Comentarios, T1.CuponesConciliacion_IDUsuarioConciliacion, T1.Cu" +
                    "ponesConciliacion_tTipoCupon, T1.CuponesConciliacion_ArchivoImportacion, T1.Cupo" +
                    "nesConciliacion_TarjetaCreditoBIN, T1.CuponesConciliacion_FechaPago, T1.CuponesC" +
                    "onciliacion_IDReciboMedioPago)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Cu" +
                    "pones_Conciliacion AS CuponesConciliacion_IDCuponesConciliacion, \r\n            T" +
                    ".Fecha AS CuponesConciliacion_Fecha, \r\n            T.ID_Tarjeta_Credito AS Cupon" +
                    "esConciliacion_IDTarjetaCredito, \r\n            T.Cuotas AS CuponesConciliacion_C" +
                    "uotas, \r\n            T.Nro_Cupon AS CuponesConciliacion_NroCupon, \r\n            " +
                    "T.Autorizacion AS CuponesConciliacion_Autorizacion, \r\n            T.Nro_Tarjeta " +
                    "AS CuponesConciliacion_NroTarjeta, \r\n            T.Monto AS CuponesConciliacion_" +
                    "Monto, \r\n            T.ID_Moneda AS CuponesConciliacion_IDMoneda, \r\n            " +
                    "T.ID_Factura_Medio_Pago AS CuponesConciliacion_IDFacturaMedioPago, \r\n           " +
                    " T.Tipo_Conciliacion AS CuponesConciliacion_tTipoConciliacion, \r\n            T.U" +
                    "sr_Creacion AS CuponesConciliacion_UsrCreacion, \r\n            T.Fecha_Creacion A" +
                    "S CuponesConciliacion_FechaCreacion, \r\n            T.Usr_Modificacion AS Cupones" +
                    "Conciliacion_UsrModificacion, \r\n            T.Fecha_Modificacion AS CuponesConci" +
                    "liacion_FechaModificacion, \r\n            T.Dato1 AS CuponesConciliacion_Dato1, \r" +
                    "\n            T.Dato2 AS CuponesConciliacion_Dato2, \r\n            T.Dato3 AS Cupo" +
                    "nesConciliacion_Dato3, \r\n            T.Dato4 AS CuponesConciliacion_Dato4, \r\n   " +
                    "         T.Dato5 AS CuponesConciliacion_Dato5, \r\n            T.Dato6 AS CuponesC" +
                    "onciliacion_Dato6, \r\n            T.Row_Version AS CuponesConciliacion_RowVersion" +
                    ", \r\n            T.Comentarios AS CuponesConciliacion_Comentarios, \r\n            " +
                    "T.ID_Usuario_Conciliacion AS CuponesConciliacion_IDUsuarioConciliacion, \r\n      " +
                    "      T.Tipo_Cupon AS CuponesConciliacion_tTipoCupon, \r\n            T.Archivo_Im" +
                    "portacion AS CuponesConciliacion_ArchivoImportacion, \r\n            T.Tarjeta_Cre" +
                    "dito_BIN AS CuponesConciliacion_TarjetaCreditoBIN, \r\n            T.Fecha_Pago AS" +
                    " CuponesConciliacion_FechaPago, \r\n            T.ID_Recibo_Medio_Pago AS CuponesC" +
                    "onciliacion_IDReciboMedioPago, \r\n            True AS _from0\r\n        FROM MileLio" +
                    "ModelStoreContainer.Cupones_Conciliacion AS T\r\n    ) AS T1");
            // Returns the built query under the key MileLioEntities.CuponesConciliacionSet, the
            // set named in the query's comment line.
            return new KeyValuePair<string,string>("MileLioEntities.CuponesConciliacionSet", builder.ToString());
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string,string> GetView437()
        {
            // Every row of Cuenta_Cliente becomes a CuentaCliente entity. Medio_Ingreso feeds the
            // property tMedioIngreso. ID_Sistema_Externo and Conexion_Datos share their names with
            // columns that GetView438 reads from Sistema_Externo. The value is a single literal,
            // so nothing is built at run time beyond the pair itself.
            return new KeyValuePair<string,string>("MileLioEntities.CuentaClienteSet", "\r\n    SELECT VALUE -- Constructing CuentaClienteSet\r\n        [MileLioModel.CuentaCliente](T1.CuentaCliente_IDCuentaCliente, T1.CuentaCliente_IDCliente, T1.CuentaCliente_IDSistemaExterno, T1.CuentaCliente_IdentificadorExterno, T1.CuentaCliente_IDImagen, T1.CuentaCliente_NombreExterno, T1.CuentaCliente_tMedioIngreso, T1.CuentaCliente_ConexionDatos, T1.CuentaCliente_UsrCreacion, T1.CuentaCliente_FechaCreacion, T1.CuentaCliente_UsrModificacion, T1.CuentaCliente_FechaModificacion, T1.CuentaCliente_Dato1, T1.CuentaCliente_Dato2, T1.CuentaCliente_Dato3, T1.CuentaCliente_Dato4, T1.CuentaCliente_Dato5, T1.CuentaCliente_Dato6, T1.CuentaCliente_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Cuenta_Cliente AS CuentaCliente_IDCuentaCliente, \r\n            T.ID_Cliente AS CuentaCliente_IDCliente, \r\n            T.ID_Sistema_Externo AS CuentaCliente_IDSistemaExterno, \r\n            T.Identificador_Externo AS CuentaCliente_IdentificadorExterno, \r\n            T.ID_Imagen AS CuentaCliente_IDImagen, \r\n            T.Nombre_Externo AS CuentaCliente_NombreExterno, \r\n            T.Medio_Ingreso AS CuentaCliente_tMedioIngreso, \r\n            T.Conexion_Datos AS CuentaCliente_ConexionDatos, \r\n            T.Usr_Creacion AS CuentaCliente_UsrCreacion, \r\n            T.Fecha_Creacion AS CuentaCliente_FechaCreacion, \r\n            T.Usr_Modificacion AS CuentaCliente_UsrModificacion, \r\n            T.Fecha_Modificacion AS CuentaCliente_FechaModificacion, \r\n            T.Dato1 AS CuentaCliente_Dato1, \r\n            T.Dato2 AS CuentaCliente_Dato2, \r\n            T.Dato3 AS CuentaCliente_Dato3, \r\n            T.Dato4 AS CuentaCliente_Dato4, \r\n            T.Dato5 AS CuentaCliente_Dato5, \r\n            T.Dato6 AS CuentaCliente_Dato6, \r\n            T.Row_Version AS CuentaCliente_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Cuenta_Cliente AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string,string> GetView438()
        {
            // Sistema_Externo maps to SistemaExterno entities. Conexion and Conexion_Datos are
            // separate columns feeding separate properties, Conexion and ConexionDatos, in the
            // fifth and sixth constructor slots. Swapping those two arguments would still parse if
            // their types match, but it would put each value in the other's property. ID_EMPRESA
            // is written in capitals, as in GetView432.
            return new KeyValuePair<string,string>("MileLioEntities.SistemaExternoSet", "\r\n    SELECT VALUE -- Constructing SistemaExternoSet\r\n        [MileLioModel.SistemaExterno](T1.SistemaExterno_IDSistemaExterno, T1.SistemaExterno_Nombre, T1.SistemaExterno_IDEmpresa, T1.SistemaExterno_IDImagen, T1.SistemaExterno_Conexion, T1.SistemaExterno_ConexionDatos, T1.SistemaExterno_Implementacion, T1.SistemaExterno_IDGrupo, T1.SistemaExterno_UsrCreacion, T1.SistemaExterno_FechaCreacion, T1.SistemaExterno_UsrModificacion, T1.SistemaExterno_FechaModificacion, T1.SistemaExterno_Dato1, T1.SistemaExterno_Dato2, T1.SistemaExterno_Dato3, T1.SistemaExterno_Dato4, T1.SistemaExterno_Dato5, T1.SistemaExterno_Dato6, T1.SistemaExterno_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Sistema_Externo AS SistemaExterno_IDSistemaExterno, \r\n            T.Nombre AS SistemaExterno_Nombre, \r\n            T.ID_EMPRESA AS SistemaExterno_IDEmpresa, \r\n            T.ID_Imagen AS SistemaExterno_IDImagen, \r\n            T.Conexion AS SistemaExterno_Conexion, \r\n            T.Conexion_Datos AS SistemaExterno_ConexionDatos, \r\n            T.Implementacion AS SistemaExterno_Implementacion, \r\n            T.ID_Grupo AS SistemaExterno_IDGrupo, \r\n            T.Usr_Creacion AS SistemaExterno_UsrCreacion, \r\n            T.Fecha_Creacion AS SistemaExterno_FechaCreacion, \r\n            T.Usr_Modificacion AS SistemaExterno_UsrModificacion, \r\n            T.Fecha_Modificacion AS SistemaExterno_FechaModificacion, \r\n            T.Dato1 AS SistemaExterno_Dato1, \r\n            T.Dato2 AS SistemaExterno_Dato2, \r\n            T.Dato3 AS SistemaExterno_Dato3, \r\n            T.Dato4 AS SistemaExterno_Dato4, \r\n            T.Dato5 AS SistemaExterno_Dato5, \r\n            T.Dato6 AS SistemaExterno_Dato6, \r\n            T.Row_Version AS SistemaExterno_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Sistema_Externo AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private KeyValuePair<string,string> GetView439()
        {
            // Presizes the builder for the MapeoCodigosSistemaSet query, the last one in this
            // file. It follows the same append-once, read-once pattern as GetView430 and
            // GetView436.
            StringBuilder builder = new StringBuilder(2110);
            // Reads every row of MAPEO_CODIGOS_SISTEMA, a table named in capitals, unlike the
            // other tables here. Some column names are partly in capitals while their aliases are
            // mixed case. For example, ID_MAPEO becomes MapeoCodigosSistema_IDMapeo, and
            // CODIGO_MILELIO becomes MapeoCodigosSistema_CodigoMileLio in the sixth argument.
            // Entidad feeds tEntidad. Store names must match the store model's spelling, while
            // aliases must match only their outer T1 references.
            builder.Append("\r\n    SELECT VALUE -- Constructing MapeoCodigosSistemaSet\r\n        [MileLioModel." +
                    "MapeoCodigosSistema](T1.MapeoCodigosSistema_IDMapeo, T1.MapeoCodigosSistema_IDSi" +
                    "stemaExterno, T1.MapeoCodigosSistema_CodigoExterno, T1.MapeoCodigosSistema_Descr" +
                    "ipcionExterna, T1.MapeoCodigosSistema_DatosAdicionales, T1.MapeoCodigosSistema_C" +
                    "odigoMileLio, T1.MapeoCodigosSistema_tEntidad, T1.MapeoCodigosSistema_IDSucursal," +
                    " T1.MapeoCodigosSistema_UsrCreacion, T1.MapeoCodigosSistema_FechaCreacion, T1.Ma" +
                    "peoCodigosSistema_UsrModificacion, T1.MapeoCodigosSistema_FechaModificacion, T1." +
                    "MapeoCodigosSistema_Dato1, T1.MapeoCodigosSistema_Dato2, T1.MapeoCodigosSistema_" +
                    "Dato3, T1.MapeoCodigosSistema_Dato4, T1.MapeoCodigosSistema_Dato5, T1.MapeoCodig" +
                    "osSistema_Dato6, T1.MapeoCodigosSistema_RowVersion)\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.ID_MAPEO AS MapeoCodigosSistema_IDMapeo, \r\n            T.ID_Sist" +
                    "ema_Externo AS MapeoCodigosSistema_IDSistemaExterno, \r\n            T.CODIGO_Exte" +
                    "rno AS MapeoCodigosSistema_CodigoExterno, \r\n            T.Descripcion_Externa AS" +
                    " MapeoCodigosSistema_DescripcionExterna, \r\n            T.Datos_Adicionales AS Ma" +
                    "peoCodigosSistema_DatosAdicionales, \r\n            T.CODIGO_MILELIO AS MapeoCodigo" +
                    "sSistema_CodigoMileLio, \r\n            T.Entidad AS MapeoCodigosSistema_tEntidad, " +
                    "\r\n            T.ID_SUCURSAL AS MapeoCodigosSistema_IDSucursal, \r\n            T.U" +
                    "sr_Creacion AS MapeoCodigosSistema_UsrCreacion, \r\n            T.Fecha_Creacion A" +
                    "S MapeoCodigosSistema_FechaCreacion, \r\n            T.Usr_Modificacion AS MapeoCo" +
                    "digosSistema_UsrModificacion, \r\n            T.Fecha_Modificacion AS MapeoCodigos" +
                    "Sistema_FechaModificacion, \r\n            T.Dato1 AS MapeoCodigosSistema_Dato1, \r" +
                    "\n            T.Dato2 AS MapeoCodigosSistema_Dato2, \r\n            T.Dato3 AS Mape" +
                    "oCodigosSistema_Dato3, \r\n            T.Dato4 AS MapeoCodigosSistema_Dato4, \r\n   " +
                    "         T.Dato5 AS MapeoCodigosSistema_Dato5, \r\n            T.Dato6 AS MapeoCod" +
                    "igosSistema_Dato6, \r\n            T.Row_Version AS MapeoCodigosSistema_RowVersion" +
                    ", \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.MAPEO_COD" +
                    "IGOS_SISTEMA AS T\r\n    ) AS T1");
            // Returns the pair keyed MileLioEntities.MapeoCodigosSistemaSet, with the builder's
            // text as the view.
            return new KeyValuePair<string,string>("MileLioEntities.MapeoCodigosSistemaSet", builder.ToString());
        }
        #endregion
    }
    #endregion
}
