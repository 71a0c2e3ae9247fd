/*
 * Supplies Entity SQL query views that map entity sets of the MileLioEntities container onto store
 * tables of MileLioModelStoreContainer, with one view per method numbered 194 to 202. Each method
 * returns a pair whose key is the store extent name and whose value is the query text. None of the
 * methods reads or changes a field, so they can run in any order and any number of times. Every
 * query has two layers: an inner SELECT reads every entity of one set, with no filter, and renames
 * each property to a dotted alias. An outer SELECT VALUE then passes those aliases, in order, to
 * the store type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Collections.Generic;
    
    #region Entity Views
    
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Promocion_En_Grupo store table, built from PromocionEnGrupoSet
        /// with twenty columns. Most columns differ from their entity property only by underscores
        /// or abbreviation; for example, DeshabilitarPlanPagosCuotasMayor becomes
        /// Deshabilitar_PP_Cuotas_Mayor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView194()
        {
            // 2394 is only the builder's initial capacity. If the appended text runs longer, the
            // builder grows by itself, and if it runs shorter the spare space is unused, so
            // editing the query never requires changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2394);
            // The constructor arguments in the SELECT VALUE header are positional. Their order
            // must match the property order of the MileLioModel.Store.Promocion_En_Grupo type, so
            // the first argument fills the first column. Reordering the list, even with correct
            // names, puts values into the wrong columns or makes the types clash.
            builder.Append("\r\n    SELECT VALUE -- Constructing Promocion_En_Grupo\r\n        [MileLioModel.Store.");
            // Pieces break names at arbitrary points, as in "T1.[Pr" followed by
            // "omocion_En_Grupo.Orden]". Append adds no separator, so an edit must keep each
            // fragment's edges exactly as they are and must not insert spaces or line breaks
            // between them.
            builder.Append("Promocion_En_Grupo](T1.[Promocion_En_Grupo.ID_Promocion_En_Grupo], T1.[Pr");
            builder.Append("omocion_En_Grupo.Orden], T1.[Promocion_En_Grupo.Deshabilitar_PP_Cuotas_Ma");
            builder.Append("yor], T1.[Promocion_En_Grupo.Deshabilitar_PP_Con_Dto_Factura], T1.[Promoc");
            builder.Append("ion_En_Grupo.ID_Promocion], T1.[Promocion_En_Grupo.ID_Promociones_Grupo], ");
            builder.Append("T1.[Promocion_En_Grupo.Usr_Creacion], T1.[Promocion_En_Grupo.Fecha_Creacio");
            builder.Append("n], T1.[Promocion_En_Grupo.Usr_Modificacion], T1.[Promocion_En_Grupo.Fecha_");
            builder.Append("Modificacion], T1.[Promocion_En_Grupo.Row_Version], T1.[Promocion_En_Grupo.");
            builder.Append("Dato1], T1.[Promocion_En_Grupo.Dato2], T1.[Promocion_En_Grupo.Dato3], T1.[P");
            builder.Append("romocion_En_Grupo.Dato4], T1.[Promocion_En_Grupo.Dato5], T1.[Promocion_En_G");
            builder.Append("rupo.Dato6], T1.[Promocion_En_Grupo.Ptaje_Comision], T1.[Promocion_En_Grupo");
            // The closing parenthesis after ID_Tipo_Empleado ends the constructor list. The
            // twentieth argument, T1.[Promocion_En_Grupo.ID_Tipo_Empleado], takes the value of the
            // twentieth alias defined below, which reads T.IDTipoEmpleado.
            builder.Append(".Ptaje_Paga_Tercero], T1.[Promocion_En_Grupo.ID_Tipo_Empleado])\r\n    FROM (");
            // The inner SELECT is where entity names meet store names. T.Orden AS
            // [Promocion_En_Grupo.Orden] reads property Orden and exposes it under the alias that
            // the second constructor argument refers to. An alias here and its use in the header
            // must be spelled identically, brackets and dot included, or the name cannot be
            // resolved.
            builder.Append("\r\n        SELECT \r\n            T.IDPromocionEnGrupo AS [Promocion_En_Grupo");
            builder.Append(".ID_Promocion_En_Grupo], \r\n            T.Orden AS [Promocion_En_Grupo.Orden]");
            builder.Append(", \r\n            T.DeshabilitarPlanPagosCuotasMayor AS [Promocion_En_Grupo.");
            builder.Append("Deshabilitar_PP_Cuotas_Mayor], \r\n            T.DeshabilitarPlanPagosConDtoFac");
            builder.Append("tura AS [Promocion_En_Grupo.Deshabilitar_PP_Con_Dto_Factura], \r\n            T");
            builder.Append(".IDPromocion AS [Promocion_En_Grupo.ID_Promocion], \r\n            T.IDPromocio");
            builder.Append("nesGrupo AS [Promocion_En_Grupo.ID_Promociones_Grupo], \r\n            T.UsrCrea");
            builder.Append("cion AS [Promocion_En_Grupo.Usr_Creacion], \r\n            T.FechaCreacion AS [P");
            builder.Append("romocion_En_Grupo.Fecha_Creacion], \r\n            T.UsrModificacion AS [Promocion");
            // This fragment is longer than its neighbours but follows the same pattern. Audit
            // columns such as FechaModificacion and RowVersion are passed through under their
            // underscored names, exactly like any other column.
            builder.Append("_En_Grupo.Usr_Modificacion], \r\n            T.FechaModificacion AS [Promocion_En_Grupo.Fecha_Modificacion], \r\n            T.RowVersion AS [Promocion_En_Grupo.Row_Version], \r\n      ");
            builder.Append("      T.Dato1 AS [Promocion_En_Grupo.Dato1], \r\n            T.Dato2 AS [Promocion_En");
            builder.Append("_Grupo.Dato2], \r\n            T.Dato3 AS [Promocion_En_Grupo.Dato3], \r\n            T");
            builder.Append(".Dato4 AS [Promocion_En_Grupo.Dato4], \r\n            T.Dato5 AS [Promocion_En_Gru");
            builder.Append("po.Dato5], \r\n            T.Dato6 AS [Promocion_En_Grupo.Dato6], \r\n            T.Pt");
            builder.Append("ajeComision AS [Promocion_En_Grupo.Ptaje_Comision], \r\n            T.PtajePagaT");
            builder.Append("ercero AS [Promocion_En_Grupo.Ptaje_Paga_Tercero], \r\n            T.IDTipoEmplead");
            builder.Append("o AS [Promocion_En_Grupo.ID_Tipo_Empleado], \r\n            True AS _from0\r\n     ");
            // The FROM clause reads the whole PromocionEnGrupoSet with no WHERE clause, so each
            // entity in the set yields exactly one Promocion_En_Grupo row, and an empty set yields
            // an empty view.
            builder.Append("   FROM MileLioEntities.PromocionEnGrupoSet AS T\r\n    ) AS T1");
            // The key names the extent as MileLioModelStoreContainer.Promocion_En_Grupo. The value
            // is the finished query text, which ToString produces afresh on every call.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Promociones_Grupo from PromocionesGrupoSet, with eighteen columns.
        /// Unlike GetView194, it passes one string made of literals joined with +. C# treats that
        /// as a single constant, so nothing is assembled at run time.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView195()
        {
            // Two names break the plain underscore rule: IDEmpresa maps to the upper-case
            // ID_EMPRESA, and tTipoPromocionComision drops its leading t to become
            // Tipo_Promocion_Comision. Vigencia_Desde and Vigencia_Hasta are copied as plain
            // columns, and this view applies no check between them.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promociones_Grupo", "\r\n    SELECT VALUE -- Constructing Promociones_Grupo\r\n        [MileLioModel.Store.Promocion" +
                    "es_Grupo](T1.[Promociones_Grupo.ID_Promociones_Grupo], T1.[Promociones_Grupo.Nomb" +
                    "re], T1.[Promociones_Grupo.Descripcion], T1.[Promociones_Grupo.ID_EMPRESA], T1.[P" +
                    "romociones_Grupo.Vigencia_Desde], T1.[Promociones_Grupo.Vigencia_Hasta], T1.[Prom" +
                    "ociones_Grupo.Usr_Creacion], T1.[Promociones_Grupo.Fecha_Creacion], T1.[Promocione" +
                    "s_Grupo.Usr_Modificacion], T1.[Promociones_Grupo.Fecha_Modificacion], T1.[Promocio" +
                    "nes_Grupo.Row_Version], T1.[Promociones_Grupo.Dato1], T1.[Promociones_Grupo.Dato2]" +
                    ", T1.[Promociones_Grupo.Dato3], T1.[Promociones_Grupo.Dato4], T1.[Promociones_Grup" +
                    "o.Dato5], T1.[Promociones_Grupo.Dato6], T1.[Promociones_Grupo.Tipo_Promocion_Comis" +
                    "ion])\r\n    FROM (\r\n        SELECT \r\n            T.IDPromocionesGrupo AS [Promocion" +
                    "es_Grupo.ID_Promociones_Grupo], \r\n            T.Nombre AS [Promociones_Grupo.Nombr" +
                    "e], \r\n            T.Descripcion AS [Promociones_Grupo.Descripcion], \r\n            T.I" +
                    "DEmpresa AS [Promociones_Grupo.ID_EMPRESA], \r\n            T.VigenciaDesde AS [Promoc" +
                    "iones_Grupo.Vigencia_Desde], \r\n            T.VigenciaHasta AS [Promociones_Grupo.Vige" +
                    "ncia_Hasta], \r\n            T.UsrCreacion AS [Promociones_Grupo.Usr_Creacion], \r\n       " +
                    "     T.FechaCreacion AS [Promociones_Grupo.Fecha_Creacion], \r\n            T.UsrModifica" +
                    "cion AS [Promociones_Grupo.Usr_Modificacion], \r\n            T.FechaModificacion AS" +
                    " [Promociones_Grupo.Fecha_Modificacion], \r\n            T.RowVersion AS [Promociones_" +
                    "Grupo.Row_Version], \r\n            T.Dato1 AS [Promociones_Grupo.Dato1], \r\n            " +
                    "T.Dato2 AS [Promociones_Grupo.Dato2], \r\n            T.Dato3 AS [Promociones_Grupo.Da" +
                    "to3], \r\n            T.Dato4 AS [Promociones_Grupo.Dato4], \r\n            T.Dato5 AS [P" +
                    "romociones_Grupo.Dato5], \r\n            T.Dato6 AS [Promociones_Grupo.Dato6], \r\n       " +
                    "     T.tTipoPromocionComision AS [Promociones_Grupo.Tipo_Promocion_Comision], \r\n     " +
                    "       True AS _from0\r\n        FROM MileLioEntities.PromocionesGrupoSet AS T\r\n    ) A" +
                    "S T1");
        }
        /// <summary>
        /// Returns the view for Factura_Termino_Pago from FacturaTerminoPagoSet, with eighteen
        /// columns. These carry the ID_Factura and ID_Termino_Pago keys plus Monto, ID_Moneda and
        /// Valor_Cotizacion, followed by the usual audit and Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView196()
        {
            // The capacity of 2102 sizes the first buffer. The whole query then arrives in a
            // single Append of one +-joined literal, so the builder copies one constant string
            // instead of combining many pieces.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2102);
            // Monto and Valor_Cotizacion are passed as separate columns. The view neither
            // multiplies nor converts them, so any use of ID_Moneda or the rate is left to whoever
            // reads the store row.
            builder.Append("\r\n    SELECT VALUE -- Constructing Factura_Termino_Pago\r\n        [MileLioMode" +
                    "l.Store.Factura_Termino_Pago](T1.[Factura_Termino_Pago.ID_Factura_Termino_Pago]," +
                    " T1.[Factura_Termino_Pago.ID_Factura], T1.[Factura_Termino_Pago.ID_Termino_Pago]," +
                    " T1.[Factura_Termino_Pago.Monto], T1.[Factura_Termino_Pago.ID_Moneda], T1.[Factur" +
                    "a_Termino_Pago.Descripcion], T1.[Factura_Termino_Pago.Valor_Cotizacion], T1.[Factu" +
                    "ra_Termino_Pago.Usr_Creacion], T1.[Factura_Termino_Pago.Fecha_Creacion], T1.[Factu" +
                    "ra_Termino_Pago.Usr_Modificacion], T1.[Factura_Termino_Pago.Fecha_Modificacion], T" +
                    "1.[Factura_Termino_Pago.Row_Version], T1.[Factura_Termino_Pago.Dato1], T1.[Factura" +
                    "_Termino_Pago.Dato2], T1.[Factura_Termino_Pago.Dato3], T1.[Factura_Termino_Pago.Da" +
                    "to4], T1.[Factura_Termino_Pago.Dato5], T1.[Factura_Termino_Pago.Dato6])\r\n    FROM " +
                    "(\r\n        SELECT \r\n            T.IDFacturaTerminoPago AS [Factura_Termino_Pago.ID" +
                    "_Factura_Termino_Pago], \r\n            T.IDFactura AS [Factura_Termino_Pago.ID_Factur" +
                    "a], \r\n            T.IDTerminoPago AS [Factura_Termino_Pago.ID_Termino_Pago], \r\n    " +
                    "        T.Monto AS [Factura_Termino_Pago.Monto], \r\n            T.IDMoneda AS [Factur" +
                    "a_Termino_Pago.ID_Moneda], \r\n            T.Descripcion AS [Factura_Termino_Pago.Desc" +
                    "ripcion], \r\n            T.ValorCotizacion AS [Factura_Termino_Pago.Valor_Cotizacion]" +
                    ", \r\n            T.UsrCreacion AS [Factura_Termino_Pago.Usr_Creacion], \r\n            T" +
                    ".FechaCreacion AS [Factura_Termino_Pago.Fecha_Creacion], \r\n            T.UsrModifica" +
                    "cion AS [Factura_Termino_Pago.Usr_Modificacion], \r\n            T.FechaModificacion A" +
                    "S [Factura_Termino_Pago.Fecha_Modificacion], \r\n            T.RowVersion AS [Factura_T" +
                    "ermino_Pago.Row_Version], \r\n            T.Dato1 AS [Factura_Termino_Pago.Dato1], \r\n      " +
                    "      T.Dato2 AS [Factura_Termino_Pago.Dato2], \r\n            T.Dato3 AS [Factura_Termi" +
                    "no_Pago.Dato3], \r\n            T.Dato4 AS [Factura_Termino_Pago.Dato4], \r\n            T." +
                    "Dato5 AS [Factura_Termino_Pago.Dato5], \r\n            T.Dato6 AS [Factura_Termino_Pago" +
                    ".Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.FacturaTerminoPago" +
                    "Set AS T\r\n    ) AS T1");
            // The key MileLioModelStoreContainer.Factura_Termino_Pago ties this text to its store
            // extent, and the builder's contents are returned unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Termino_Pago", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Termino_Pago from TerminoPagoSet, with seventeen columns: five
        /// descriptive ones, five audit ones, Dato1 to Dato6, and finally Ptaje_Pago_Contado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView197()
        {
            // CantidadVencimientos is the one property whose store name is shortened rather than
            // just split, becoming Cant_Vencimientos. Renaming either side means changing both the
            // AS alias and the matching constructor argument. Ptaje_Pago_Contado sits after Dato6
            // in both lists, so the two orders still line up.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Termino_Pago", "\r\n    SELECT VALUE -- Constructing Termino_Pago\r\n        [MileLioModel.Store.Termino_Pa" +
                    "go](T1.[Termino_Pago.ID_Termino_Pago], T1.[Termino_Pago.Codigo], T1.[Termino_Pago" +
                    ".Nombre], T1.[Termino_Pago.Cant_Vencimientos], T1.[Termino_Pago.Dias_Vencimiento_F" +
                    "actura], T1.[Termino_Pago.Usr_Creacion], T1.[Termino_Pago.Fecha_Creacion], T1.[Ter" +
                    "mino_Pago.Usr_Modificacion], T1.[Termino_Pago.Fecha_Modificacion], T1.[Termino_Pag" +
                    "o.Row_Version], T1.[Termino_Pago.Dato1], T1.[Termino_Pago.Dato2], T1.[Termino_Pago" +
                    ".Dato3], T1.[Termino_Pago.Dato4], T1.[Termino_Pago.Dato5], T1.[Termino_Pago.Dato6]" +
                    ", T1.[Termino_Pago.Ptaje_Pago_Contado])\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "IDTerminoPago AS [Termino_Pago.ID_Termino_Pago], \r\n            T.Codigo AS [Termino_P" +
                    "ago.Codigo], \r\n            T.Nombre AS [Termino_Pago.Nombre], \r\n            T.Cantida" +
                    "dVencimientos AS [Termino_Pago.Cant_Vencimientos], \r\n            T.DiasVencimientoFac" +
                    "tura AS [Termino_Pago.Dias_Vencimiento_Factura], \r\n            T.UsrCreacion AS [Term" +
                    "ino_Pago.Usr_Creacion], \r\n            T.FechaCreacion AS [Termino_Pago.Fecha_Creacion" +
                    "], \r\n            T.UsrModificacion AS [Termino_Pago.Usr_Modificacion], \r\n            T." +
                    "FechaModificacion AS [Termino_Pago.Fecha_Modificacion], \r\n            T.RowVersion AS [" +
                    "Termino_Pago.Row_Version], \r\n            T.Dato1 AS [Termino_Pago.Dato1], \r\n            T" +
                    ".Dato2 AS [Termino_Pago.Dato2], \r\n            T.Dato3 AS [Termino_Pago.Dato3], \r\n            " +
                    "T.Dato4 AS [Termino_Pago.Dato4], \r\n            T.Dato5 AS [Termino_Pago.Dato5], \r\n       " +
                    "     T.Dato6 AS [Termino_Pago.Dato6], \r\n            T.PtajePagoContado AS [Termino_Pa" +
                    "go.Ptaje_Pago_Contado], \r\n            True AS _from0\r\n        FROM MileLioEntities.Ter" +
                    "minoPagoSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the three-column view for Termino_Pago_Empresa from TerminoPagoEmpresaSet, which
        /// pairs ID_Termino_Pago with ID_Empresa. It has no audit, Row_Version or Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView198()
        {
            // The key property is already named ID_Termino_Pago_Empresa on the entity side, so its
            // alias repeats the same name, while IDTerminoPago and IDEmpresa follow the usual
            // split. ID_Empresa here is mixed case, unlike ID_EMPRESA in Promociones_Grupo and
            // Sistema_Externo, and each must be written exactly as shown.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Termino_Pago_Empresa", "\r\n    SELECT VALUE -- Constructing Termino_Pago_Empresa\r\n        [MileLioModel.Store.Termin" +
                    "o_Pago_Empresa](T1.[Termino_Pago_Empresa.ID_Termino_Pago_Empresa], T1.[Termino_Pa" +
                    "go_Empresa.ID_Termino_Pago], T1.[Termino_Pago_Empresa.ID_Empresa])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.ID_Termino_Pago_Empresa AS [Termino_Pago_Empresa.ID_Termi" +
                    "no_Pago_Empresa], \r\n            T.IDTerminoPago AS [Termino_Pago_Empresa.ID_Termino_" +
                    "Pago], \r\n            T.IDEmpresa AS [Termino_Pago_Empresa.ID_Empresa], \r\n            Tru" +
                    "e AS _from0\r\n        FROM MileLioEntities.TerminoPagoEmpresaSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Cupones_Conciliacion from CuponesConciliacionSet. It is the widest
        /// view in this group, with twenty-seven columns: sixteen data columns, five audit columns
        /// and Dato1 to Dato6.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView199()
        {
            // 3140 is the largest starting capacity here, in line with the longest query. The
            // value only affects how early the buffer has to grow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3140);
            // This method spreads the text over forty-one Append calls. The order of the calls is
            // the order of the text, so moving a call scrambles the query and breaks its syntax.
            builder.Append("\r\n    SELECT VALUE -- Constructing Cupones_Conciliacion\r\n        [MileLioModel.S");
            builder.Append("tore.Cupones_Conciliacion](T1.[Cupones_Conciliacion.ID_Cupones_Conciliacio");
            builder.Append("n], T1.[Cupones_Conciliacion.Fecha], T1.[Cupones_Conciliacion.ID_Tarjeta_C");
            builder.Append("redito], T1.[Cupones_Conciliacion.Cuotas], T1.[Cupones_Conciliacion.Nro_Cu");
            builder.Append("pon], T1.[Cupones_Conciliacion.Autorizacion], T1.[Cupones_Conciliacion.Nro_");
            builder.Append("Tarjeta], T1.[Cupones_Conciliacion.Tarjeta_Credito_BIN], T1.[Cupones_Conci");
            builder.Append("liacion.Monto], T1.[Cupones_Conciliacion.ID_Moneda], T1.[Cupones_Conciliaci");
            builder.Append("on.ID_Factura_Medio_Pago], T1.[Cupones_Conciliacion.Tipo_Conciliacion], T1.");
            builder.Append("[Cupones_Conciliacion.Comentarios], T1.[Cupones_Conciliacion.ID_Usuario_Con");
            builder.Append("ciliacion], T1.[Cupones_Conciliacion.Tipo_Cupon], T1.[Cupones_Conciliacion.");
            builder.Append("Archivo_Importacion], T1.[Cupones_Conciliacion.Usr_Creacion], T1.[Cupones_C");
            builder.Append("onciliacion.Fecha_Creacion], T1.[Cupones_Conciliacion.Usr_Modificacion], T1");
            builder.Append(".[Cupones_Conciliacion.Fecha_Modificacion], T1.[Cupones_Conciliacion.Row_Ver");
            builder.Append("sion], T1.[Cupones_Conciliacion.Dato1], T1.[Cupones_Conciliacion.Dato2], T1.");
            builder.Append("[Cupones_Conciliacion.Dato3], T1.[Cupones_Conciliacion.Dato4], T1.[Cupones_");
            // The constructor list closes with Dato6, and the inner SELECT opens within this same
            // call. The keyword is split across calls as "S" and "ELECT", which still reads as
            // SELECT because Append joins pieces directly.
            builder.Append("Conciliacion.Dato5], T1.[Cupones_Conciliacion.Dato6])\r\n    FROM (\r\n        S");
            builder.Append("ELECT \r\n            T.IDCuponesConciliacion AS [Cupones_Conciliacion.ID_Cupone");
            builder.Append("s_Conciliacion], \r\n            T.Fecha AS [Cupones_Conciliacion.Fecha], \r\n     ");
            builder.Append("       T.IDTarjetaCredito AS [Cupones_Conciliacion.ID_Tarjeta_Credito], \r\n      ");
            builder.Append("      T.Cuotas AS [Cupones_Conciliacion.Cuotas], \r\n            T.NroCupon AS [Cu");
            builder.Append("pones_Conciliacion.Nro_Cupon], \r\n            T.Autorizacion AS [Cupones_Concilia");
            builder.Append("cion.Autorizacion], \r\n            T.NroTarjeta AS [Cupones_Conciliacion.Nro_Tarj");
            builder.Append("eta], \r\n            T.TarjetaCreditoBIN AS [Cupones_Conciliacion.Tarjeta_Credito");
            builder.Append("_BIN], \r\n            T.Monto AS [Cupones_Conciliacion.Monto], \r\n            T.ID");
            builder.Append("Moneda AS [Cupones_Conciliacion.ID_Moneda], \r\n            T.IDFacturaMedioPago A");
            // Two properties carry a leading t on the entity side, tTipoConciliacion and
            // tTipoCupon, and they map to Tipo_Conciliacion and Tipo_Cupon without it.
            builder.Append("S [Cupones_Conciliacion.ID_Factura_Medio_Pago], \r\n            T.tTipoConciliacio");
            builder.Append("n AS [Cupones_Conciliacion.Tipo_Conciliacion], \r\n            T.Comentarios AS [C");
            builder.Append("upones_Conciliacion.Comentarios], \r\n            T.IDUsuarioConciliacion AS [Cupo");
            builder.Append("nes_Conciliacion.ID_Usuario_Conciliacion], \r\n            T.tTipoCupon AS [Cupone");
            builder.Append("s_Conciliacion.Tipo_Cupon], \r\n            T.ArchivoImportacion AS [Cupones_Conci");
            builder.Append("liacion.Archivo_Importacion], \r\n            T.UsrCreacion AS [Cupones_Conciliaci");
            builder.Append("on.Usr_Creacion], \r\n            T.FechaCreacion AS [Cupones_Conciliacion.Fecha_C");
            builder.Append("reacion], \r\n            T.UsrModificacion AS [Cupones_Conciliacion.Usr_Modificac");
            builder.Append("ion], \r\n            T.FechaModificacion AS [Cupones_Conciliacion.Fecha_Modificac");
            builder.Append("ion], \r\n            T.RowVersion AS [Cupones_Conciliacion.Row_Version], \r\n      ");
            builder.Append("      T.Dato1 AS [Cupones_Conciliacion.Dato1], \r\n            T.Dato2 AS [Cupones");
            builder.Append("_Conciliacion.Dato2], \r\n            T.Dato3 AS [Cupones_Conciliacion.Dato3], \r\n ");
            builder.Append("           T.Dato4 AS [Cupones_Conciliacion.Dato4], \r\n            T.Dato5 AS [Cu");
            builder.Append("pones_Conciliacion.Dato5], \r\n            T.Dato6 AS [Cupones_Conciliacion.Dato6]");
            // The source set name is itself split into "CuponesConciliacionS" and "et". The set is
            // read without a filter, so each entity maps to exactly one row.
            builder.Append(", \r\n            True AS _from0\r\n        FROM MileLioEntities.CuponesConciliacionS");
            builder.Append("et AS T\r\n    ) AS T1");
            // The key ties the text to MileLioModelStoreContainer.Cupones_Conciliacion. ToString
            // builds a new string on each call, so repeated calls return equal but separate
            // strings.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Cupones_Conciliacion", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Cuenta_Cliente from CuentaClienteSet, with nineteen columns: eight
        /// data columns, including ID_Cliente and ID_Sistema_Externo, then the audit and Dato
        /// columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView200()
        {
            // tMedioIngreso loses its leading t to become Medio_Ingreso. IdentificadorExterno
            // keeps its mixed-case start as Identificador_Externo, while IDImagen and IDCliente
            // split into ID_Imagen and ID_Cliente.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Cuenta_Cliente", "\r\n    SELECT VALUE -- Constructing Cuenta_Cliente\r\n        [MileLioModel.Store.Cuenta_" +
                    "Cliente](T1.[Cuenta_Cliente.ID_Cuenta_Cliente], T1.[Cuenta_Cliente.ID_Cliente], T" +
                    "1.[Cuenta_Cliente.ID_Sistema_Externo], T1.[Cuenta_Cliente.Identificador_Externo], " +
                    "T1.[Cuenta_Cliente.ID_Imagen], T1.[Cuenta_Cliente.Nombre_Externo], T1.[Cuenta_Clien" +
                    "te.Medio_Ingreso], T1.[Cuenta_Cliente.Conexion_Datos], T1.[Cuenta_Cliente.Usr_Crea" +
                    "cion], T1.[Cuenta_Cliente.Fecha_Creacion], T1.[Cuenta_Cliente.Usr_Modificacion], T" +
                    "1.[Cuenta_Cliente.Fecha_Modificacion], T1.[Cuenta_Cliente.Row_Version], T1.[Cuenta" +
                    "_Cliente.Dato1], T1.[Cuenta_Cliente.Dato2], T1.[Cuenta_Cliente.Dato3], T1.[Cuenta_" +
                    "Cliente.Dato4], T1.[Cuenta_Cliente.Dato5], T1.[Cuenta_Cliente.Dato6])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.IDCuentaCliente AS [Cuenta_Cliente.ID_Cuenta_Cliente" +
                    "], \r\n            T.IDCliente AS [Cuenta_Cliente.ID_Cliente], \r\n            T.IDSistema" +
                    "Externo AS [Cuenta_Cliente.ID_Sistema_Externo], \r\n            T.IdentificadorExter" +
                    "no AS [Cuenta_Cliente.Identificador_Externo], \r\n            T.IDImagen AS [Cuenta_Cli" +
                    "ente.ID_Imagen], \r\n            T.NombreExterno AS [Cuenta_Cliente.Nombre_Externo], " +
                    "\r\n            T.tMedioIngreso AS [Cuenta_Cliente.Medio_Ingreso], \r\n            T.Conex" +
                    "ionDatos AS [Cuenta_Cliente.Conexion_Datos], \r\n            T.UsrCreacion AS [Cuenta_" +
                    "Cliente.Usr_Creacion], \r\n            T.FechaCreacion AS [Cuenta_Cliente.Fecha_Creaci" +
                    "on], \r\n            T.UsrModificacion AS [Cuenta_Cliente.Usr_Modificacion], \r\n          " +
                    "  T.FechaModificacion AS [Cuenta_Cliente.Fecha_Modificacion], \r\n            T.RowVe" +
                    "rsion AS [Cuenta_Cliente.Row_Version], \r\n            T.Dato1 AS [Cuenta_Cliente.Dato1], " +
                    "\r\n            T.Dato2 AS [Cuenta_Cliente.Dato2], \r\n            T.Dato3 AS [Cuenta_Clien" +
                    "te.Dato3], \r\n            T.Dato4 AS [Cuenta_Cliente.Dato4], \r\n            T.Dato5 AS [C" +
                    "uenta_Cliente.Dato5], \r\n            T.Dato6 AS [Cuenta_Cliente.Dato6], \r\n            Tru" +
                    "e AS _from0\r\n        FROM MileLioEntities.CuentaClienteSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Sistema_Externo from SistemaExternoSet, with nineteen columns:
        /// eight data columns, including Implementacion and ID_Grupo, then the audit and Dato
        /// columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView201()
        {
            // Conexion and ConexionDatos are distinct properties, mapped to Conexion and
            // Conexion_Datos. Mixing up their aliases would move each value into the other column,
            // and the query would give no sign of it if the types agree. IDEmpresa again maps to
            // the upper-case ID_EMPRESA.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Sistema_Externo", "\r\n    SELECT VALUE -- Constructing Sistema_Externo\r\n        [MileLioModel.Store.Sistema_" +
                    "Externo](T1.[Sistema_Externo.ID_Sistema_Externo], T1.[Sistema_Externo.Nombre], T1.[" +
                    "Sistema_Externo.ID_EMPRESA], T1.[Sistema_Externo.ID_Imagen], T1.[Sistema_Externo.C" +
                    "onexion], T1.[Sistema_Externo.Conexion_Datos], T1.[Sistema_Externo.Implementacion]" +
                    ", T1.[Sistema_Externo.ID_Grupo], T1.[Sistema_Externo.Usr_Creacion], T1.[Sistema_Ex" +
                    "terno.Fecha_Creacion], T1.[Sistema_Externo.Usr_Modificacion], T1.[Sistema_Externo." +
                    "Fecha_Modificacion], T1.[Sistema_Externo.Row_Version], T1.[Sistema_Externo.Dato1], " +
                    "T1.[Sistema_Externo.Dato2], T1.[Sistema_Externo.Dato3], T1.[Sistema_Externo.Dato4], " +
                    "T1.[Sistema_Externo.Dato5], T1.[Sistema_Externo.Dato6])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.IDSistemaExterno AS [Sistema_Externo.ID_Sistema_Externo], \r\n            " +
                    "T.Nombre AS [Sistema_Externo.Nombre], \r\n            T.IDEmpresa AS [Sistema_Externo.I" +
                    "D_EMPRESA], \r\n            T.IDImagen AS [Sistema_Externo.ID_Imagen], \r\n            T.Con" +
                    "exion AS [Sistema_Externo.Conexion], \r\n            T.ConexionDatos AS [Sistema_Externo" +
                    ".Conexion_Datos], \r\n            T.Implementacion AS [Sistema_Externo.Implementacion], " +
                    "\r\n            T.IDGrupo AS [Sistema_Externo.ID_Grupo], \r\n            T.UsrCreacion AS " +
                    "[Sistema_Externo.Usr_Creacion], \r\n            T.FechaCreacion AS [Sistema_Externo.Fec" +
                    "ha_Creacion], \r\n            T.UsrModificacion AS [Sistema_Externo.Usr_Modificacion], " +
                    "\r\n            T.FechaModificacion AS [Sistema_Externo.Fecha_Modificacion], \r\n           " +
                    " T.RowVersion AS [Sistema_Externo.Row_Version], \r\n            T.Dato1 AS [Sistema_Externo" +
                    ".Dato1], \r\n            T.Dato2 AS [Sistema_Externo.Dato2], \r\n            T.Dato3 AS [Sis" +
                    "tema_Externo.Dato3], \r\n            T.Dato4 AS [Sistema_Externo.Dato4], \r\n            T.Dat" +
                    "o5 AS [Sistema_Externo.Dato5], \r\n            T.Dato6 AS [Sistema_Externo.Dato6], \r\n         " +
                    "   True AS _from0\r\n        FROM MileLioEntities.SistemaExternoSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the MAPEO_CODIGOS_SISTEMA view. It pairs an external system's code with the
        /// internal CODIGO_MILELIO code, per Entidad and ID_SUCURSAL.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView202()
        {
            // The capacity of 2271 sizes the buffer. The query is then written by exactly two
            // Append calls: a short prefix that opens the constructor type name, then one +-joined
            // literal holding everything else.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2271);
            builder.Append("\r\n    SELECT VALUE -- Constructing MAPEO_CODIGOS_SISTEMA\r\n        [MileLioModel.St");
            // The alias casing varies from column to column: CodigoMileLio becomes CODIGO_MILELIO,
            // CodigoExterno becomes CODIGO_Externo, IDSucursal becomes ID_SUCURSAL, and tEntidad
            // drops its t to become Entidad. Copy spellings from this text when editing. There are
            // nineteen columns in all.
            builder.Append("ore.MAPEO_CODIGOS_SISTEMA](T1.[MAPEO_CODIGOS_SISTEMA.ID_MAPEO], T1.[MAPEO_" +
                    "CODIGOS_SISTEMA.ID_Sistema_Externo], T1.[MAPEO_CODIGOS_SISTEMA.CODIGO_Externo], T1" +
                    ".[MAPEO_CODIGOS_SISTEMA.Descripcion_Externa], T1.[MAPEO_CODIGOS_SISTEMA.Datos_Adic" +
                    "ionales], T1.[MAPEO_CODIGOS_SISTEMA.CODIGO_MILELIO], T1.[MAPEO_CODIGOS_SISTEMA.Entid" +
                    "ad], T1.[MAPEO_CODIGOS_SISTEMA.ID_SUCURSAL], T1.[MAPEO_CODIGOS_SISTEMA.Usr_Creacion" +
                    "], T1.[MAPEO_CODIGOS_SISTEMA.Fecha_Creacion], T1.[MAPEO_CODIGOS_SISTEMA.Usr_Modifica" +
                    "cion], T1.[MAPEO_CODIGOS_SISTEMA.Fecha_Modificacion], T1.[MAPEO_CODIGOS_SISTEMA.Row_" +
                    "Version], T1.[MAPEO_CODIGOS_SISTEMA.Dato1], T1.[MAPEO_CODIGOS_SISTEMA.Dato2], T1.[M" +
                    "APEO_CODIGOS_SISTEMA.Dato3], T1.[MAPEO_CODIGOS_SISTEMA.Dato4], T1.[MAPEO_CODIGOS_SIS" +
                    "TEMA.Dato5], T1.[MAPEO_CODIGOS_SISTEMA.Dato6])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.IDMapeo AS [MAPEO_CODIGOS_SISTEMA.ID_MAPEO], \r\n            T.IDSistemaExterno AS " +
                    "[MAPEO_CODIGOS_SISTEMA.ID_Sistema_Externo], \r\n            T.CodigoExterno AS [MAPEO_C" +
                    "ODIGOS_SISTEMA.CODIGO_Externo], \r\n            T.DescripcionExterna AS [MAPEO_CODIGOS" +
                    "_SISTEMA.Descripcion_Externa], \r\n            T.DatosAdicionales AS [MAPEO_CODIGOS_SIST" +
                    "EMA.Datos_Adicionales], \r\n            T.CodigoMileLio AS [MAPEO_CODIGOS_SISTEMA.CODIG" +
                    "O_MILELIO], \r\n            T.tEntidad AS [MAPEO_CODIGOS_SISTEMA.Entidad], \r\n            " +
                    "T.IDSucursal AS [MAPEO_CODIGOS_SISTEMA.ID_SUCURSAL], \r\n            T.UsrCreacion AS [M" +
                    "APEO_CODIGOS_SISTEMA.Usr_Creacion], \r\n            T.FechaCreacion AS [MAPEO_CODIGOS_SI" +
                    "STEMA.Fecha_Creacion], \r\n            T.UsrModificacion AS [MAPEO_CODIGOS_SISTEMA.Usr_M" +
                    "odificacion], \r\n            T.FechaModificacion AS [MAPEO_CODIGOS_SISTEMA.Fecha_Modific" +
                    "acion], \r\n            T.RowVersion AS [MAPEO_CODIGOS_SISTEMA.Row_Version], \r\n         " +
                    "   T.Dato1 AS [MAPEO_CODIGOS_SISTEMA.Dato1], \r\n            T.Dato2 AS [MAPEO_CODIGOS_SIS" +
                    "TEMA.Dato2], \r\n            T.Dato3 AS [MAPEO_CODIGOS_SISTEMA.Dato3], \r\n            T.Dat" +
                    "o4 AS [MAPEO_CODIGOS_SISTEMA.Dato4], \r\n            T.Dato5 AS [MAPEO_CODIGOS_SISTEMA.D" +
                    "ato5], \r\n            T.Dato6 AS [MAPEO_CODIGOS_SISTEMA.Dato6], \r\n            True AS _f" +
                    "rom0\r\n        FROM MileLioEntities.MapeoCodigosSistemaSet AS T\r\n    ) AS T1");
            // The key and the store type name in the header share the upper-case spelling
            // MAPEO_CODIGOS_SISTEMA. The builder's text is returned as the pair's value.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.MAPEO_CODIGOS_SISTEMA", builder.ToString());
        }
    }
    
    #endregion
    
}
