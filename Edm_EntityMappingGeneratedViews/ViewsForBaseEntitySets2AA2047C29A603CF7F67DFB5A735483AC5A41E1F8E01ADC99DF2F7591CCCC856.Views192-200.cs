/*
 * Supplies Entity Framework with ready-made mapping views for nine store tables, so the mapping
 * does not have to be worked out when the model is first used. Every GetViewNNN method returns a
 * pair. The key names a table extent in the store container. The value is an Entity SQL query that
 * reads one conceptual entity set and rebuilds each of its entities as a row of that table, the
 * direction used when changes are saved. The methods share no state, can run in any order and
 * build their text afresh on every call; building with a StringBuilder or returning one literal
 * gives the same kind of result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Common;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Promocion_En_Grupo table. Each entity of PromocionEnGrupoSet
        /// becomes one store row of twenty columns: the key, Orden, the two Deshabilitar_PP flags,
        /// ID_Promocion and ID_Promociones_Grupo, four audit columns, Row_Version, Dato1 to Dato6,
        /// Ptaje_Comision, Ptaje_Paga_Tercero and ID_Tipo_Empleado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView192()
        {
            // The capacity only presizes the buffer. If the appended text grows past it,
            // StringBuilder enlarges itself, so a figure that is too small costs an extra
            // allocation and never cuts the query short.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2394);
            // The pieces are cut at a fixed width, often inside a name (here "Stor" plus
            // "e.Promocion_En_Grupo"), so only their concatenation has meaning. An edit must keep
            // each piece joined to its neighbours or the Entity SQL will not parse. The leading
            // line break and indentation are whitespace that the parser skips.
            builder.Append("\r\n    SELECT VALUE -- Constructing Promocion_En_Grupo\r\n        [MileLioModel.Stor");
            // The store type's constructor takes its arguments by position, so this T1 list must
            // follow the order of the store type's properties. Swapping two columns of the same
            // type, such as the two Deshabilitar_PP flags, would still parse but would write each
            // value into the other column.
            builder.Append("e.Promocion_En_Grupo](T1.[Promocion_En_Grupo.ID_Promocion_En_Grupo], T1.[Promoci");
            builder.Append("on_En_Grupo.Orden], T1.[Promocion_En_Grupo.Deshabilitar_PP_Cuotas_Mayor], T1.[Pr");
            builder.Append("omocion_En_Grupo.Deshabilitar_PP_Con_Dto_Factura], T1.[Promocion_En_Grupo.ID_Pro");
            builder.Append("mocion], T1.[Promocion_En_Grupo.ID_Promociones_Grupo], T1.[Promocion_En_Grupo.Us");
            builder.Append("r_Creacion], T1.[Promocion_En_Grupo.Fecha_Creacion], T1.[Promocion_En_Grupo.Usr_");
            builder.Append("Modificacion], T1.[Promocion_En_Grupo.Fecha_Modificacion], T1.[Promocion_En_Grup");
            builder.Append("o.Row_Version], T1.[Promocion_En_Grupo.Dato1], T1.[Promocion_En_Grupo.Dato2], T1");
            builder.Append(".[Promocion_En_Grupo.Dato3], T1.[Promocion_En_Grupo.Dato4], T1.[Promocion_En_Gru");
            builder.Append("po.Dato5], T1.[Promocion_En_Grupo.Dato6], T1.[Promocion_En_Grupo.Ptaje_Comision]");
            builder.Append(", T1.[Promocion_En_Grupo.Ptaje_Paga_Tercero], T1.[Promocion_En_Grupo.ID_Tipo_Emp");
            // The inner SELECT gives each conceptual property a bracketed alias of the form
            // Table.Column, and the outer constructor reads those aliases back. An alias spelled
            // differently in the two places leaves the outer list pointing at a name that does not
            // exist, and the view fails to compile.
            builder.Append("leado])\r\n    FROM (\r\n        SELECT \r\n            T.IDPromocionEnGrupo AS [Promo");
            builder.Append("cion_En_Grupo.ID_Promocion_En_Grupo], \r\n            T.Orden AS [Promocion_En_Gru");
            // Property and column names differ by more than underscores.
            // DeshabilitarPlanPagosCuotasMayor feeds Deshabilitar_PP_Cuotas_Mayor, and
            // IDPromocionesGrupo feeds ID_Promociones_Grupo, so a text search for one spelling
            // will not find the other.
            builder.Append("po.Orden], \r\n            T.DeshabilitarPlanPagosCuotasMayor AS [Promocion_En_Gru");
            builder.Append("po.Deshabilitar_PP_Cuotas_Mayor], \r\n            T.DeshabilitarPlanPagosConDtoFac");
            builder.Append("tura AS [Promocion_En_Grupo.Deshabilitar_PP_Con_Dto_Factura], \r\n            T.ID");
            builder.Append("Promocion AS [Promocion_En_Grupo.ID_Promocion], \r\n            T.IDPromocionesGru");
            builder.Append("po AS [Promocion_En_Grupo.ID_Promociones_Grupo], \r\n            T.UsrCreacion AS ");
            builder.Append("[Promocion_En_Grupo.Usr_Creacion], \r\n            T.FechaCreacion AS [Promocion_E");
            builder.Append("n_Grupo.Fecha_Creacion], \r\n            T.UsrModificacion AS [Promocion_En_Grupo.");
            builder.Append("Usr_Modificacion], \r\n            T.FechaModificacion AS [Promocion_En_Grupo.Fech");
            builder.Append("a_Modificacion], \r\n            T.RowVersion AS [Promocion_En_Grupo.Row_Version],");
            builder.Append(" \r\n            T.Dato1 AS [Promocion_En_Grupo.Dato1], \r\n            T.Dato2 AS [");
            builder.Append("Promocion_En_Grupo.Dato2], \r\n            T.Dato3 AS [Promocion_En_Grupo.Dato3], ");
            builder.Append("\r\n            T.Dato4 AS [Promocion_En_Grupo.Dato4], \r\n            T.Dato5 AS [P");
            builder.Append("romocion_En_Grupo.Dato5], \r\n            T.Dato6 AS [Promocion_En_Grupo.Dato6], \r");
            builder.Append("\n            T.PtajeComision AS [Promocion_En_Grupo.Ptaje_Comision], \r\n         ");
            builder.Append("   T.PtajePagaTercero AS [Promocion_En_Grupo.Ptaje_Paga_Tercero], \r\n            ");
            builder.Append("T.IDTipoEmpleado AS [Promocion_En_Grupo.ID_Tipo_Empleado], \r\n            True AS");
            // The query has no WHERE clause and no join, so every entity in the set yields exactly
            // one row: one entity per table row, with nothing filtered out.
            builder.Append(" _from0\r\n        FROM MileLioEntities.PromocionEnGrupoSet AS T\r\n    ) AS T1");
            // The key must equal the store extent's full name, the container then the set, spelled
            // and cased exactly as in the store model. The pair ties this query to that one table,
            // and a key that matches no extent leaves the table without its view.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the Promociones_Grupo table. The text is one literal and carries
        /// eighteen columns: the key, Nombre, Descripcion, ID_EMPRESA, Vigencia_Desde and
        /// Vigencia_Hasta, the four audit columns, Row_Version, Dato1 to Dato6 and
        /// Tipo_Promocion_Comision.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView193()
        {
            // Two renames stand out here. ID_EMPRESA, in capitals, takes the property IDEmpresa,
            // and Tipo_Promocion_Comision takes tTipoPromocionComision. The store names must keep
            // those exact spellings, and the positional list at the top must keep the store type's
            // property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promociones_Grupo", "\r\n    SELECT VALUE -- Constructing Promociones_Grupo\r\n        [MileLioModel.Store.Promociones_Grupo](T1.[Promociones_Grupo.ID_Promociones_Grupo], T1.[Promociones_Grupo.Nombre], T1.[Promociones_Grupo.Descripcion], T1.[Promociones_Grupo.ID_EMPRESA], T1.[Promociones_Grupo.Vigencia_Desde], T1.[Promociones_Grupo.Vigencia_Hasta], T1.[Promociones_Grupo.Usr_Creacion], T1.[Promociones_Grupo.Fecha_Creacion], T1.[Promociones_Grupo.Usr_Modificacion], T1.[Promociones_Grupo.Fecha_Modificacion], T1.[Promociones_Grupo.Row_Version], T1.[Promociones_Grupo.Dato1], T1.[Promociones_Grupo.Dato2], T1.[Promociones_Grupo.Dato3], T1.[Promociones_Grupo.Dato4], T1.[Promociones_Grupo.Dato5], T1.[Promociones_Grupo.Dato6], T1.[Promociones_Grupo.Tipo_Promocion_Comision])\r\n    FROM (\r\n        SELECT \r\n            T.IDPromocionesGrupo AS [Promociones_Grupo.ID_Promociones_Grupo], \r\n            T.Nombre AS [Promociones_Grupo.Nombre], \r\n            T.Descripcion AS [Promociones_Grupo.Descripcion], \r\n            T.IDEmpresa AS [Promociones_Grupo.ID_EMPRESA], \r\n            T.VigenciaDesde AS [Promociones_Grupo.Vigencia_Desde], \r\n            T.VigenciaHasta AS [Promociones_Grupo.Vigencia_Hasta], \r\n            T.UsrCreacion AS [Promociones_Grupo.Usr_Creacion], \r\n            T.FechaCreacion AS [Promociones_Grupo.Fecha_Creacion], \r\n            T.UsrModificacion AS [Promociones_Grupo.Usr_Modificacion], \r\n            T.FechaModificacion AS [Promociones_Grupo.Fecha_Modificacion], \r\n            T.RowVersion AS [Promociones_Grupo.Row_Version], \r\n            T.Dato1 AS [Promociones_Grupo.Dato1], \r\n            T.Dato2 AS [Promociones_Grupo.Dato2], \r\n            T.Dato3 AS [Promociones_Grupo.Dato3], \r\n            T.Dato4 AS [Promociones_Grupo.Dato4], \r\n            T.Dato5 AS [Promociones_Grupo.Dato5], \r\n            T.Dato6 AS [Promociones_Grupo.Dato6], \r\n            T.tTipoPromocionComision AS [Promociones_Grupo.Tipo_Promocion_Comision], \r\n            True AS _from0\r\n        FROM MileLioEntities.PromocionesGrupoSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Factura_Termino_Pago table, one row per entity of
        /// FacturaTerminoPagoSet. It has eighteen columns: the key, ID_Factura, ID_Termino_Pago,
        /// Monto, ID_Moneda, Descripcion and Valor_Cotizacion, then the four audit columns,
        /// Row_Version and Dato1 to Dato6.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView194()
        {
            // As in GetView192, the capacity is only a starting size for the buffer and has no
            // effect on the query that ToString returns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2102);
            // The chunks below split names across Append calls, for example "[Factura_" then
            // "Termino_Pago.Descripcion]". A column cannot be added or renamed by editing a single
            // chunk in isolation.
            builder.Append("\r\n    SELECT VALUE -- Constructing Factura_Termino_Pago\r\n        [MileLioModel.St");
            builder.Append("ore.Factura_Termino_Pago](T1.[Factura_Termino_Pago.ID_Factura_Termino_Pago], T1.");
            builder.Append("[Factura_Termino_Pago.ID_Factura], T1.[Factura_Termino_Pago.ID_Termino_Pago], T1");
            builder.Append(".[Factura_Termino_Pago.Monto], T1.[Factura_Termino_Pago.ID_Moneda], T1.[Factura_");
            builder.Append("Termino_Pago.Descripcion], T1.[Factura_Termino_Pago.Valor_Cotizacion], T1.[Factu");
            builder.Append("ra_Termino_Pago.Usr_Creacion], T1.[Factura_Termino_Pago.Fecha_Creacion], T1.[Fac");
            builder.Append("tura_Termino_Pago.Usr_Modificacion], T1.[Factura_Termino_Pago.Fecha_Modificacion");
            builder.Append("], T1.[Factura_Termino_Pago.Row_Version], T1.[Factura_Termino_Pago.Dato1], T1.[F");
            builder.Append("actura_Termino_Pago.Dato2], T1.[Factura_Termino_Pago.Dato3], T1.[Factura_Termino");
            builder.Append("_Pago.Dato4], T1.[Factura_Termino_Pago.Dato5], T1.[Factura_Termino_Pago.Dato6])\r");
            // In this block the property names and column names differ only by underscores. Monto,
            // ValorCotizacion and IDMoneda pass straight through, with no conversion or computed
            // value.
            builder.Append("\n    FROM (\r\n        SELECT \r\n            T.IDFacturaTerminoPago AS [Factura_Ter");
            builder.Append("mino_Pago.ID_Factura_Termino_Pago], \r\n            T.IDFactura AS [Factura_Termin");
            builder.Append("o_Pago.ID_Factura], \r\n            T.IDTerminoPago AS [Factura_Termino_Pago.ID_Te");
            builder.Append("rmino_Pago], \r\n            T.Monto AS [Factura_Termino_Pago.Monto], \r\n          ");
            builder.Append("  T.IDMoneda AS [Factura_Termino_Pago.ID_Moneda], \r\n            T.Descripcion AS");
            builder.Append(" [Factura_Termino_Pago.Descripcion], \r\n            T.ValorCotizacion AS [Factura");
            builder.Append("_Termino_Pago.Valor_Cotizacion], \r\n            T.UsrCreacion AS [Factura_Termino");
            builder.Append("_Pago.Usr_Creacion], \r\n            T.FechaCreacion AS [Factura_Termino_Pago.Fech");
            builder.Append("a_Creacion], \r\n            T.UsrModificacion AS [Factura_Termino_Pago.Usr_Modifi");
            builder.Append("cacion], \r\n            T.FechaModificacion AS [Factura_Termino_Pago.Fecha_Modifi");
            builder.Append("cacion], \r\n            T.RowVersion AS [Factura_Termino_Pago.Row_Version], \r\n   ");
            builder.Append("         T.Dato1 AS [Factura_Termino_Pago.Dato1], \r\n            T.Dato2 AS [Fact");
            builder.Append("ura_Termino_Pago.Dato2], \r\n            T.Dato3 AS [Factura_Termino_Pago.Dato3], ");
            builder.Append("\r\n            T.Dato4 AS [Factura_Termino_Pago.Dato4], \r\n            T.Dato5 AS ");
            builder.Append("[Factura_Termino_Pago.Dato5], \r\n            T.Dato6 AS [Factura_Termino_Pago.Dat");
            // The FROM clause names the conceptual set that supplies the rows, and the name is
            // split across this Append and the next. Renaming the set on the conceptual side means
            // changing the text across both pieces.
            builder.Append("o6], \r\n            True AS _from0\r\n        FROM MileLioEntities.FacturaTerminoPag");
            builder.Append("oSet AS T\r\n    ) AS T1");
            // The key Factura_Termino_Pago must match the store extent, just as the value's
            // constructor names the store type MileLioModel.Store.Factura_Termino_Pago.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Termino_Pago", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the Termino_Pago table from TerminoPagoSet, with seventeen columns:
        /// the key, Codigo, Nombre, Cant_Vencimientos, Dias_Vencimiento_Factura, the audit columns,
        /// Row_Version, Dato1 to Dato6 and Ptaje_Pago_Contado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView195()
        {
            // CantidadVencimientos feeds the shorter column Cant_Vencimientos. As in every view
            // here, the inner alias and the name in the outer list must be written identically.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Termino_Pago", "\r\n    SELECT VALUE -- Constructing Termino_Pago\r\n        [MileLioModel.Store.Termino_Pago](T1.[Termino_Pago.ID_Termino_Pago], T1.[Termino_Pago.Codigo], T1.[Termino_Pago.Nombre], T1.[Termino_Pago.Cant_Vencimientos], T1.[Termino_Pago.Dias_Vencimiento_Factura], T1.[Termino_Pago.Usr_Creacion], T1.[Termino_Pago.Fecha_Creacion], T1.[Termino_Pago.Usr_Modificacion], T1.[Termino_Pago.Fecha_Modificacion], T1.[Termino_Pago.Row_Version], T1.[Termino_Pago.Dato1], T1.[Termino_Pago.Dato2], T1.[Termino_Pago.Dato3], T1.[Termino_Pago.Dato4], T1.[Termino_Pago.Dato5], T1.[Termino_Pago.Dato6], T1.[Termino_Pago.Ptaje_Pago_Contado])\r\n    FROM (\r\n        SELECT \r\n            T.IDTerminoPago AS [Termino_Pago.ID_Termino_Pago], \r\n            T.Codigo AS [Termino_Pago.Codigo], \r\n            T.Nombre AS [Termino_Pago.Nombre], \r\n            T.CantidadVencimientos AS [Termino_Pago.Cant_Vencimientos], \r\n            T.DiasVencimientoFactura AS [Termino_Pago.Dias_Vencimiento_Factura], \r\n            T.UsrCreacion AS [Termino_Pago.Usr_Creacion], \r\n            T.FechaCreacion AS [Termino_Pago.Fecha_Creacion], \r\n            T.UsrModificacion AS [Termino_Pago.Usr_Modificacion], \r\n            T.FechaModificacion AS [Termino_Pago.Fecha_Modificacion], \r\n            T.RowVersion AS [Termino_Pago.Row_Version], \r\n            T.Dato1 AS [Termino_Pago.Dato1], \r\n            T.Dato2 AS [Termino_Pago.Dato2], \r\n            T.Dato3 AS [Termino_Pago.Dato3], \r\n            T.Dato4 AS [Termino_Pago.Dato4], \r\n            T.Dato5 AS [Termino_Pago.Dato5], \r\n            T.Dato6 AS [Termino_Pago.Dato6], \r\n            T.PtajePagoContado AS [Termino_Pago.Ptaje_Pago_Contado], \r\n            True AS _from0\r\n        FROM MileLioEntities.TerminoPagoSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Termino_Pago_Empresa table. It has only three columns, its own
        /// key, ID_Termino_Pago and ID_Empresa, and none of the audit, Row_Version or Dato columns
        /// the other tables carry.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView196()
        {
            // Unlike the other views, here the conceptual property ID_Termino_Pago_Empresa already
            // has the column's underscored spelling. The other two columns still drop underscores
            // on the property side: IDTerminoPago and IDEmpresa.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Termino_Pago_Empresa", "\r\n    SELECT VALUE -- Constructing Termino_Pago_Empresa\r\n        [MileLioModel.Store.Termino_Pago_Empresa](T1.[Termino_Pago_Empresa.ID_Termino_Pago_Empresa], T1.[Termino_Pago_Empresa.ID_Termino_Pago], T1.[Termino_Pago_Empresa.ID_Empresa])\r\n    FROM (\r\n        SELECT \r\n            T.ID_Termino_Pago_Empresa AS [Termino_Pago_Empresa.ID_Termino_Pago_Empresa], \r\n            T.IDTerminoPago AS [Termino_Pago_Empresa.ID_Termino_Pago], \r\n            T.IDEmpresa AS [Termino_Pago_Empresa.ID_Empresa], \r\n            True AS _from0\r\n        FROM MileLioEntities.TerminoPagoEmpresaSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the largest view, for the Cupones_Conciliacion table, from
        /// CuponesConciliacionSet. It has twenty-nine columns, running from the key through Fecha,
        /// card and coupon fields, Monto and ID_Moneda, ID_Factura_Medio_Pago, Tipo_Conciliacion,
        /// Comentarios, ID_Usuario_Conciliacion, Tipo_Cupon and Archivo_Importacion, the audit
        /// columns, Row_Version, Dato1 to Dato6, Fecha_Pago and ID_Recibo_Medio_Pago.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView197()
        {
            // The capacity is larger here only because the query is longer. The text is still
            // built by plain appends with no conditions, so every call returns the same string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3372);
            builder.Append("\r\n    SELECT VALUE -- Constructing Cupones_Conciliacion\r\n        [MileLioModel.St");
            builder.Append("ore.Cupones_Conciliacion](T1.[Cupones_Conciliacion.ID_Cupones_Conciliacion], T1.");
            builder.Append("[Cupones_Conciliacion.Fecha], T1.[Cupones_Conciliacion.ID_Tarjeta_Credito], T1.[");
            builder.Append("Cupones_Conciliacion.Cuotas], T1.[Cupones_Conciliacion.Nro_Cupon], T1.[Cupones_C");
            builder.Append("onciliacion.Autorizacion], T1.[Cupones_Conciliacion.Nro_Tarjeta], T1.[Cupones_Co");
            builder.Append("nciliacion.Tarjeta_Credito_BIN], T1.[Cupones_Conciliacion.Monto], T1.[Cupones_Co");
            builder.Append("nciliacion.ID_Moneda], T1.[Cupones_Conciliacion.ID_Factura_Medio_Pago], T1.[Cupo");
            builder.Append("nes_Conciliacion.Tipo_Conciliacion], T1.[Cupones_Conciliacion.Comentarios], T1.[");
            builder.Append("Cupones_Conciliacion.ID_Usuario_Conciliacion], T1.[Cupones_Conciliacion.Tipo_Cup");
            builder.Append("on], T1.[Cupones_Conciliacion.Archivo_Importacion], T1.[Cupones_Conciliacion.Usr");
            builder.Append("_Creacion], T1.[Cupones_Conciliacion.Fecha_Creacion], T1.[Cupones_Conciliacion.U");
            builder.Append("sr_Modificacion], T1.[Cupones_Conciliacion.Fecha_Modificacion], T1.[Cupones_Conc");
            builder.Append("iliacion.Row_Version], T1.[Cupones_Conciliacion.Dato1], T1.[Cupones_Conciliacion");
            builder.Append(".Dato2], T1.[Cupones_Conciliacion.Dato3], T1.[Cupones_Conciliacion.Dato4], T1.[C");
            builder.Append("upones_Conciliacion.Dato5], T1.[Cupones_Conciliacion.Dato6], T1.[Cupones_Concili");
            // Fecha_Pago and ID_Recibo_Medio_Pago come after the Dato columns in both the outer
            // list and the inner SELECT. Their place in the outer list is set by the store type's
            // property order, not by where they seem to belong.
            builder.Append("acion.Fecha_Pago], T1.[Cupones_Conciliacion.ID_Recibo_Medio_Pago])\r\n    FROM (\r\n");
            builder.Append("        SELECT \r\n            T.IDCuponesConciliacion AS [Cupones_Conciliacion.ID");
            builder.Append("_Cupones_Conciliacion], \r\n            T.Fecha AS [Cupones_Conciliacion.Fecha], \r");
            builder.Append("\n            T.IDTarjetaCredito AS [Cupones_Conciliacion.ID_Tarjeta_Credito], \r\n");
            builder.Append("            T.Cuotas AS [Cupones_Conciliacion.Cuotas], \r\n            T.NroCupon ");
            builder.Append("AS [Cupones_Conciliacion.Nro_Cupon], \r\n            T.Autorizacion AS [Cupones_Co");
            builder.Append("nciliacion.Autorizacion], \r\n            T.NroTarjeta AS [Cupones_Conciliacion.Nr");
            builder.Append("o_Tarjeta], \r\n            T.TarjetaCreditoBIN AS [Cupones_Conciliacion.Tarjeta_C");
            builder.Append("redito_BIN], \r\n            T.Monto AS [Cupones_Conciliacion.Monto], \r\n          ");
            builder.Append("  T.IDMoneda AS [Cupones_Conciliacion.ID_Moneda], \r\n            T.IDFacturaMedio");
            // Two columns take properties that start with a lowercase t: tTipoConciliacion feeds
            // Tipo_Conciliacion, and tTipoCupon feeds Tipo_Cupon a few lines on. The prefix is
            // dropped only on the store side.
            builder.Append("Pago AS [Cupones_Conciliacion.ID_Factura_Medio_Pago], \r\n            T.tTipoConci");
            builder.Append("liacion AS [Cupones_Conciliacion.Tipo_Conciliacion], \r\n            T.Comentarios");
            builder.Append(" AS [Cupones_Conciliacion.Comentarios], \r\n            T.IDUsuarioConciliacion AS");
            builder.Append(" [Cupones_Conciliacion.ID_Usuario_Conciliacion], \r\n            T.tTipoCupon AS [");
            builder.Append("Cupones_Conciliacion.Tipo_Cupon], \r\n            T.ArchivoImportacion AS [Cupones");
            builder.Append("_Conciliacion.Archivo_Importacion], \r\n            T.UsrCreacion AS [Cupones_Conc");
            builder.Append("iliacion.Usr_Creacion], \r\n            T.FechaCreacion AS [Cupones_Conciliacion.F");
            builder.Append("echa_Creacion], \r\n            T.UsrModificacion AS [Cupones_Conciliacion.Usr_Mod");
            builder.Append("ificacion], \r\n            T.FechaModificacion AS [Cupones_Conciliacion.Fecha_Mod");
            builder.Append("ificacion], \r\n            T.RowVersion AS [Cupones_Conciliacion.Row_Version], \r\n");
            builder.Append("            T.Dato1 AS [Cupones_Conciliacion.Dato1], \r\n            T.Dato2 AS [C");
            builder.Append("upones_Conciliacion.Dato2], \r\n            T.Dato3 AS [Cupones_Conciliacion.Dato3");
            builder.Append("], \r\n            T.Dato4 AS [Cupones_Conciliacion.Dato4], \r\n            T.Dato5 ");
            builder.Append("AS [Cupones_Conciliacion.Dato5], \r\n            T.Dato6 AS [Cupones_Conciliacion.");
            builder.Append("Dato6], \r\n            T.FechaPago AS [Cupones_Conciliacion.Fecha_Pago], \r\n      ");
            builder.Append("      T.IDReciboMedioPago AS [Cupones_Conciliacion.ID_Recibo_Medio_Pago], \r\n    ");
            // The closing pieces end the inner query and alias it T1, the name the outer
            // constructor reads every column from. Renaming T1 in one place only breaks all
            // twenty-nine references.
            builder.Append("        True AS _from0\r\n        FROM MileLioEntities.CuponesConciliacionSet AS T\r");
            builder.Append("\n    ) AS T1");
            // The key Cupones_Conciliacion must match the store extent name exactly, including the
            // plural Cupones.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Cupones_Conciliacion", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the Cuenta_Cliente table from CuentaClienteSet, with nineteen
        /// columns: the key, ID_Cliente, ID_Sistema_Externo, Identificador_Externo, ID_Imagen,
        /// Nombre_Externo, Medio_Ingreso and Conexion_Datos, then the audit columns, Row_Version
        /// and Dato1 to Dato6.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView198()
        {
            // Medio_Ingreso takes the property tMedioIngreso, the same lowercase t prefix seen in
            // the coupon view. ID_Sistema_Externo is carried over as a plain value, and the query
            // does not read the Sistema_Externo set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Cuenta_Cliente", "\r\n    SELECT VALUE -- Constructing Cuenta_Cliente\r\n        [MileLioModel.Store.Cuenta_Cliente](T1.[Cuenta_Cliente.ID_Cuenta_Cliente], T1.[Cuenta_Cliente.ID_Cliente], T1.[Cuenta_Cliente.ID_Sistema_Externo], T1.[Cuenta_Cliente.Identificador_Externo], T1.[Cuenta_Cliente.ID_Imagen], T1.[Cuenta_Cliente.Nombre_Externo], T1.[Cuenta_Cliente.Medio_Ingreso], T1.[Cuenta_Cliente.Conexion_Datos], T1.[Cuenta_Cliente.Usr_Creacion], T1.[Cuenta_Cliente.Fecha_Creacion], T1.[Cuenta_Cliente.Usr_Modificacion], T1.[Cuenta_Cliente.Fecha_Modificacion], T1.[Cuenta_Cliente.Row_Version], T1.[Cuenta_Cliente.Dato1], T1.[Cuenta_Cliente.Dato2], T1.[Cuenta_Cliente.Dato3], T1.[Cuenta_Cliente.Dato4], T1.[Cuenta_Cliente.Dato5], T1.[Cuenta_Cliente.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDCuentaCliente AS [Cuenta_Cliente.ID_Cuenta_Cliente], \r\n            T.IDCliente AS [Cuenta_Cliente.ID_Cliente], \r\n            T.IDSistemaExterno AS [Cuenta_Cliente.ID_Sistema_Externo], \r\n            T.IdentificadorExterno AS [Cuenta_Cliente.Identificador_Externo], \r\n            T.IDImagen AS [Cuenta_Cliente.ID_Imagen], \r\n            T.NombreExterno AS [Cuenta_Cliente.Nombre_Externo], \r\n            T.tMedioIngreso AS [Cuenta_Cliente.Medio_Ingreso], \r\n            T.ConexionDatos AS [Cuenta_Cliente.Conexion_Datos], \r\n            T.UsrCreacion AS [Cuenta_Cliente.Usr_Creacion], \r\n            T.FechaCreacion AS [Cuenta_Cliente.Fecha_Creacion], \r\n            T.UsrModificacion AS [Cuenta_Cliente.Usr_Modificacion], \r\n            T.FechaModificacion AS [Cuenta_Cliente.Fecha_Modificacion], \r\n            T.RowVersion AS [Cuenta_Cliente.Row_Version], \r\n            T.Dato1 AS [Cuenta_Cliente.Dato1], \r\n            T.Dato2 AS [Cuenta_Cliente.Dato2], \r\n            T.Dato3 AS [Cuenta_Cliente.Dato3], \r\n            T.Dato4 AS [Cuenta_Cliente.Dato4], \r\n            T.Dato5 AS [Cuenta_Cliente.Dato5], \r\n            T.Dato6 AS [Cuenta_Cliente.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.CuentaClienteSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Sistema_Externo table from SistemaExternoSet, with nineteen
        /// columns: the key, Nombre, ID_EMPRESA, ID_Imagen, Conexion, Conexion_Datos,
        /// Implementacion and ID_Grupo, then the audit columns, Row_Version and Dato1 to Dato6.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView199()
        {
            // Conexion and Conexion_Datos are two separate columns filled from two separate
            // properties. As in Promociones_Grupo, the capitalised ID_EMPRESA column takes
            // IDEmpresa.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Sistema_Externo", "\r\n    SELECT VALUE -- Constructing Sistema_Externo\r\n        [MileLioModel.Store.Sistema_Externo](T1.[Sistema_Externo.ID_Sistema_Externo], T1.[Sistema_Externo.Nombre], T1.[Sistema_Externo.ID_EMPRESA], T1.[Sistema_Externo.ID_Imagen], T1.[Sistema_Externo.Conexion], T1.[Sistema_Externo.Conexion_Datos], T1.[Sistema_Externo.Implementacion], T1.[Sistema_Externo.ID_Grupo], T1.[Sistema_Externo.Usr_Creacion], T1.[Sistema_Externo.Fecha_Creacion], T1.[Sistema_Externo.Usr_Modificacion], T1.[Sistema_Externo.Fecha_Modificacion], T1.[Sistema_Externo.Row_Version], T1.[Sistema_Externo.Dato1], T1.[Sistema_Externo.Dato2], T1.[Sistema_Externo.Dato3], T1.[Sistema_Externo.Dato4], T1.[Sistema_Externo.Dato5], T1.[Sistema_Externo.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDSistemaExterno AS [Sistema_Externo.ID_Sistema_Externo], \r\n            T.Nombre AS [Sistema_Externo.Nombre], \r\n            T.IDEmpresa AS [Sistema_Externo.ID_EMPRESA], \r\n            T.IDImagen AS [Sistema_Externo.ID_Imagen], \r\n            T.Conexion AS [Sistema_Externo.Conexion], \r\n            T.ConexionDatos AS [Sistema_Externo.Conexion_Datos], \r\n            T.Implementacion AS [Sistema_Externo.Implementacion], \r\n            T.IDGrupo AS [Sistema_Externo.ID_Grupo], \r\n            T.UsrCreacion AS [Sistema_Externo.Usr_Creacion], \r\n            T.FechaCreacion AS [Sistema_Externo.Fecha_Creacion], \r\n            T.UsrModificacion AS [Sistema_Externo.Usr_Modificacion], \r\n            T.FechaModificacion AS [Sistema_Externo.Fecha_Modificacion], \r\n            T.RowVersion AS [Sistema_Externo.Row_Version], \r\n            T.Dato1 AS [Sistema_Externo.Dato1], \r\n            T.Dato2 AS [Sistema_Externo.Dato2], \r\n            T.Dato3 AS [Sistema_Externo.Dato3], \r\n            T.Dato4 AS [Sistema_Externo.Dato4], \r\n            T.Dato5 AS [Sistema_Externo.Dato5], \r\n            T.Dato6 AS [Sistema_Externo.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.SistemaExternoSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the MAPEO_CODIGOS_SISTEMA table from MapeoCodigosSistemaSet, with
        /// nineteen columns: ID_MAPEO, ID_Sistema_Externo, CODIGO_Externo, Descripcion_Externa,
        /// Datos_Adicionales, CODIGO_MILELIO, Entidad and ID_SUCURSAL, then the audit columns,
        /// Row_Version and Dato1 to Dato6.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView200()
        {
            // Again the capacity only sets the buffer's starting size. The query that comes out
            // depends only on the appended pieces.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2271);
            // This table's name is all capitals, and so are several of its columns, such as
            // ID_MAPEO, CODIGO_MILELIO and ID_SUCURSAL. The brackets keep those spellings exactly
            // as the store model declares them.
            builder.Append("\r\n    SELECT VALUE -- Constructing MAPEO_CODIGOS_SISTEMA\r\n        [MileLioModel.S");
            builder.Append("tore.MAPEO_CODIGOS_SISTEMA](T1.[MAPEO_CODIGOS_SISTEMA.ID_MAPEO], T1.[MAPEO_CODIG");
            builder.Append("OS_SISTEMA.ID_Sistema_Externo], T1.[MAPEO_CODIGOS_SISTEMA.CODIGO_Externo], T1.[M");
            builder.Append("APEO_CODIGOS_SISTEMA.Descripcion_Externa], T1.[MAPEO_CODIGOS_SISTEMA.Datos_Adici");
            builder.Append("onales], T1.[MAPEO_CODIGOS_SISTEMA.CODIGO_MILELIO], T1.[MAPEO_CODIGOS_SISTEMA.Ent");
            builder.Append("idad], T1.[MAPEO_CODIGOS_SISTEMA.ID_SUCURSAL], T1.[MAPEO_CODIGOS_SISTEMA.Usr_Cre");
            builder.Append("acion], T1.[MAPEO_CODIGOS_SISTEMA.Fecha_Creacion], T1.[MAPEO_CODIGOS_SISTEMA.Usr");
            builder.Append("_Modificacion], T1.[MAPEO_CODIGOS_SISTEMA.Fecha_Modificacion], T1.[MAPEO_CODIGOS");
            builder.Append("_SISTEMA.Row_Version], T1.[MAPEO_CODIGOS_SISTEMA.Dato1], T1.[MAPEO_CODIGOS_SISTE");
            builder.Append("MA.Dato2], T1.[MAPEO_CODIGOS_SISTEMA.Dato3], T1.[MAPEO_CODIGOS_SISTEMA.Dato4], T");
            builder.Append("1.[MAPEO_CODIGOS_SISTEMA.Dato5], T1.[MAPEO_CODIGOS_SISTEMA.Dato6])\r\n    FROM (\r\n");
            builder.Append("        SELECT \r\n            T.IDMapeo AS [MAPEO_CODIGOS_SISTEMA.ID_MAPEO], \r\n  ");
            builder.Append("          T.IDSistemaExterno AS [MAPEO_CODIGOS_SISTEMA.ID_Sistema_Externo], \r\n  ");
            builder.Append("          T.CodigoExterno AS [MAPEO_CODIGOS_SISTEMA.CODIGO_Externo], \r\n         ");
            builder.Append("   T.DescripcionExterna AS [MAPEO_CODIGOS_SISTEMA.Descripcion_Externa], \r\n      ");
            builder.Append("      T.DatosAdicionales AS [MAPEO_CODIGOS_SISTEMA.Datos_Adicionales], \r\n       ");
            // The property CodigoMileLio feeds CODIGO_MILELIO, and tEntidad feeds Entidad. The
            // capitalisation differs between the two sides, so the names must not be normalised
            // when editing.
            builder.Append("     T.CodigoMileLio AS [MAPEO_CODIGOS_SISTEMA.CODIGO_MILELIO], \r\n            T.tE");
            builder.Append("ntidad AS [MAPEO_CODIGOS_SISTEMA.Entidad], \r\n            T.IDSucursal AS [MAPEO_");
            builder.Append("CODIGOS_SISTEMA.ID_SUCURSAL], \r\n            T.UsrCreacion AS [MAPEO_CODIGOS_SIST");
            builder.Append("EMA.Usr_Creacion], \r\n            T.FechaCreacion AS [MAPEO_CODIGOS_SISTEMA.Fecha");
            builder.Append("_Creacion], \r\n            T.UsrModificacion AS [MAPEO_CODIGOS_SISTEMA.Usr_Modifi");
            builder.Append("cacion], \r\n            T.FechaModificacion AS [MAPEO_CODIGOS_SISTEMA.Fecha_Modif");
            builder.Append("icacion], \r\n            T.RowVersion AS [MAPEO_CODIGOS_SISTEMA.Row_Version], \r\n ");
            builder.Append("           T.Dato1 AS [MAPEO_CODIGOS_SISTEMA.Dato1], \r\n            T.Dato2 AS [M");
            builder.Append("APEO_CODIGOS_SISTEMA.Dato2], \r\n            T.Dato3 AS [MAPEO_CODIGOS_SISTEMA.Dat");
            builder.Append("o3], \r\n            T.Dato4 AS [MAPEO_CODIGOS_SISTEMA.Dato4], \r\n            T.Dat");
            builder.Append("o5 AS [MAPEO_CODIGOS_SISTEMA.Dato5], \r\n            T.Dato6 AS [MAPEO_CODIGOS_SIS");
            builder.Append("TEMA.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.MapeoCodi");
            builder.Append("gosSistemaSet AS T\r\n    ) AS T1");
            // The key repeats the capitalised name MAPEO_CODIGOS_SISTEMA under the store
            // container. Like the other eight keys, it must stay unique and match the extent for
            // this view to be found.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.MAPEO_CODIGOS_SISTEMA", builder.ToString());
        }
    }
}
