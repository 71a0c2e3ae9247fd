/*
 * Supplies the Entity SQL text that the Entity Framework uses to turn entities of five conceptual
 * entity sets into rows of their matching store tables, so that mapping need not be worked out
 * when the model loads. Each private method builds one view with a StringBuilder and returns it
 * paired with the name of the store entity set it describes. Every view has the same two-level
 * shape: an inner SELECT reads each property of a conceptual entity and renames it to a store
 * column alias, and an outer SELECT VALUE passes those aliases, in order, to the store type's
 * constructor. The methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Common;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Builds the view that fills the FACTURA_VENCIMIENTO store set from FacturaVencimientoSet.
        /// The query has no WHERE clause, join or union, so every entity in the source set yields
        /// exactly one store row and no row is dropped or merged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView212() {
            // The capacity is only an initial buffer size: if the appended text turns out longer
            // the builder grows on its own, and if shorter the spare room stays unused, so editing
            // the query never needs this number changed for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2532);
            // The literals joined with + are constants and are combined into one string at compile
            // time, so breaks inside words such as Sto and re never reach the query. The \r\n
            // after the Constructing note matters: in Entity SQL a double dash comments out the
            // rest of its line, so losing that break would hide the constructor call. The
            // constructor takes its arguments by position, so their order must match the store
            // type's property order.
            builder.Append("\r\n    SELECT VALUE -- Constructing FACTURA_VENCIMIENTO\r\n        [MileLioModel.Sto" +
                    "re.FACTURA_VENCIMIENTO](T1.[FACTURA_VENCIMIENTO.ID_FACTURA_VENCIMIENTO], T1.[FAC" +
                    "TURA_VENCIMIENTO.ID_FACTURA], T1.[FACTURA_VENCIMIENTO.CUOTA], T1.[FACTURA_VENCIM" +
                    "IENTO.TOTAL_CUOTAS], T1.[FACTURA_VENCIMIENTO.Monto], T1.[FACTURA_VENCIMIENTO.Mon" +
                    "to_Pago], T1.[FACTURA_VENCIMIENTO.FECHA_VENCIMIENTO], T1.[FACTURA_VENCIMIENTO.FE" +
                    "CHA_GEN_MORA], T1.[FACTURA_VENCIMIENTO.ID_Sucursal_Emision], T1.[FACTURA_VENCIMI" +
                    "ENTO.Usr_Creacion], T1.[FACTURA_VENCIMIENTO.Fecha_Creacion], T1.[FACTURA_VENCIMI" +
                    "ENTO.Usr_Modificacion], T1.[FACTURA_VENCIMIENTO.Fecha_Modificacion], T1.[FACTURA" +
                    "_VENCIMIENTO.Row_Version], T1.[FACTURA_VENCIMIENTO.Dato1], T1.[FACTURA_VENCIMIEN" +
                    "TO.Dato2], T1.[FACTURA_VENCIMIENTO.Dato3], T1.[FACTURA_VENCIMIENTO.Dato4], T1.[F" +
                    "ACTURA_VENCIMIENTO.Dato5], T1.[FACTURA_VENCIMIENTO.Dato6], T1.[FACTURA_VENCIMIEN" +
                    "TO.FECHA_SALDADO], T1.[FACTURA_VENCIMIENTO.ACTIVE_FOR_REPLICATION])\r\n    FROM (\r");
            // Each bracketed AS alias is the name the outer constructor reads back through T1, so
            // an alias and its outer reference must always be renamed together. This is also where
            // entity and column names part ways; for example, the entity property
            // FechaGeneracionDeMora feeds the store column FECHA_GEN_MORA, and TotalCuotas feeds
            // TOTAL_CUOTAS.
            builder.Append("\n        SELECT \r\n            T.IDFacturaVencimiento AS [FACTURA_VENCIMIENTO.ID_" +
                    "FACTURA_VENCIMIENTO], \r\n            T.IDFactura AS [FACTURA_VENCIMIENTO.ID_FACTU" +
                    "RA], \r\n            T.Cuota AS [FACTURA_VENCIMIENTO.CUOTA], \r\n            T.Total" +
                    "Cuotas AS [FACTURA_VENCIMIENTO.TOTAL_CUOTAS], \r\n            T.Monto AS [FACTURA_" +
                    "VENCIMIENTO.Monto], \r\n            T.MontoPago AS [FACTURA_VENCIMIENTO.Monto_Pago" +
                    "], \r\n            T.FechaVencimiento AS [FACTURA_VENCIMIENTO.FECHA_VENCIMIENTO], " +
                    "\r\n            T.FechaGeneracionDeMora AS [FACTURA_VENCIMIENTO.FECHA_GEN_MORA], \r" +
                    "\n            T.IDSucursalEmision AS [FACTURA_VENCIMIENTO.ID_Sucursal_Emision], \r" +
                    "\n            T.UsrCreacion AS [FACTURA_VENCIMIENTO.Usr_Creacion], \r\n            " +
                    "T.FechaCreacion AS [FACTURA_VENCIMIENTO.Fecha_Creacion], \r\n            T.UsrModi" +
                    "ficacion AS [FACTURA_VENCIMIENTO.Usr_Modificacion], \r\n            T.FechaModific" +
                    "acion AS [FACTURA_VENCIMIENTO.Fecha_Modificacion], \r\n            T.RowVersion AS");
            // True AS _from0 is a constant marker column that the outer projection never reads, so
            // it filters nothing. RowVersion, the six Dato columns, FechaSaldado and
            // ActiveForReplication pass straight through, only under new alias names.
            builder.Append(" [FACTURA_VENCIMIENTO.Row_Version], \r\n            T.Dato1 AS [FACTURA_VENCIMIENT" +
                    "O.Dato1], \r\n            T.Dato2 AS [FACTURA_VENCIMIENTO.Dato2], \r\n            T." +
                    "Dato3 AS [FACTURA_VENCIMIENTO.Dato3], \r\n            T.Dato4 AS [FACTURA_VENCIMIE" +
                    "NTO.Dato4], \r\n            T.Dato5 AS [FACTURA_VENCIMIENTO.Dato5], \r\n            " +
                    "T.Dato6 AS [FACTURA_VENCIMIENTO.Dato6], \r\n            T.FechaSaldado AS [FACTURA" +
                    "_VENCIMIENTO.FECHA_SALDADO], \r\n            T.ActiveForReplication AS [FACTURA_VE" +
                    "NCIMIENTO.ACTIVE_FOR_REPLICATION], \r\n            True AS _from0\r\n        FROM Mi" +
                    "leLioEntities.FacturaVencimientoSet AS T\r\n    ) AS T1");
            // The key is the store-side extent in container.set form and must name the same store
            // type the query constructs; the value is the whole Entity SQL text built above.
            return new System.Collections.Generic.KeyValuePair<String, String>("MileLioModelStoreContainer.FACTURA_VENCIMIENTO", builder.ToString());
        }

        /// <summary>
        /// Builds the view that fills the RECIBO_VENCIMIENTO_PAGO store set from
        /// ReciboVencimientoPagoSet, with the same one-entity-to-one-row shape and no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView213() {
            // As before, this capacity is only a starting size and does not limit the length of
            // the view.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2556);
            // The key property IDReciboVencimientoPago feeds the column ID_RECIBO_VENCIMIENTO,
            // which drops the PAGO part of the name. ID_VENCIMIENTO_COMPRA is the last constructor
            // argument, after ACTIVE_FOR_REPLICATION; because arguments are positional, its place
            // here must match its place in the store type.
            builder.Append("\r\n    SELECT VALUE -- Constructing RECIBO_VENCIMIENTO_PAGO\r\n        [MileLioModel" +
                    ".Store.RECIBO_VENCIMIENTO_PAGO](T1.[RECIBO_VENCIMIENTO_PAGO.ID_RECIBO_VENCIMIENT" +
                    "O], T1.[RECIBO_VENCIMIENTO_PAGO.ID_RECIBO], T1.[RECIBO_VENCIMIENTO_PAGO.ID_VENCI" +
                    "MIENTO], T1.[RECIBO_VENCIMIENTO_PAGO.Monto_Pago], T1.[RECIBO_VENCIMIENTO_PAGO.Im" +
                    "porte_Descuento], T1.[RECIBO_VENCIMIENTO_PAGO.Valor_Cotizacion], T1.[RECIBO_VENC" +
                    "IMIENTO_PAGO.ID_Sucursal_Emision], T1.[RECIBO_VENCIMIENTO_PAGO.Usr_Creacion], T1" +
                    ".[RECIBO_VENCIMIENTO_PAGO.Fecha_Creacion], T1.[RECIBO_VENCIMIENTO_PAGO.Usr_Modif" +
                    "icacion], T1.[RECIBO_VENCIMIENTO_PAGO.Fecha_Modificacion], T1.[RECIBO_VENCIMIENT" +
                    "O_PAGO.Row_Version], T1.[RECIBO_VENCIMIENTO_PAGO.Dato1], T1.[RECIBO_VENCIMIENTO_" +
                    "PAGO.Dato2], T1.[RECIBO_VENCIMIENTO_PAGO.Dato3], T1.[RECIBO_VENCIMIENTO_PAGO.Dat" +
                    "o4], T1.[RECIBO_VENCIMIENTO_PAGO.Dato5], T1.[RECIBO_VENCIMIENTO_PAGO.Dato6], T1." +
                    "[RECIBO_VENCIMIENTO_PAGO.ACTIVE_FOR_REPLICATION], T1.[RECIBO_VENCIMIENTO_PAGO.ID" +
                    "_VENCIMIENTO_COMPRA])\r\n    FROM (\r\n        SELECT \r\n            T.IDReciboVencim" +
                    "ientoPago AS [RECIBO_VENCIMIENTO_PAGO.ID_RECIBO_VENCIMIENTO], \r\n            T.ID" +
                    "Recibo AS [RECIBO_VENCIMIENTO_PAGO.ID_RECIBO], \r\n            T.IDVencimiento AS " +
                    "[RECIBO_VENCIMIENTO_PAGO.ID_VENCIMIENTO], \r\n            T.MontoPago AS [RECIBO_V" +
                    "ENCIMIENTO_PAGO.Monto_Pago], \r\n            T.ImporteDescuento AS [RECIBO_VENCIMI" +
                    "ENTO_PAGO.Importe_Descuento], \r\n            T.ValorCotizacion AS [RECIBO_VENCIMI" +
                    "ENTO_PAGO.Valor_Cotizacion], \r\n            T.IDSucursalEmision AS [RECIBO_VENCIM" +
                    "IENTO_PAGO.ID_Sucursal_Emision], \r\n            T.UsrCreacion AS [RECIBO_VENCIMIE" +
                    "NTO_PAGO.Usr_Creacion], \r\n            T.FechaCreacion AS [RECIBO_VENCIMIENTO_PAG" +
                    "O.Fecha_Creacion], \r\n            T.UsrModificacion AS [RECIBO_VENCIMIENTO_PAGO.U" +
                    "sr_Modificacion], \r\n            T.FechaModificacion AS [RECIBO_VENCIMIENTO_PAGO.");
            // Append calls join their text in call order, so the alias Fecha_Modificacion, begun
            // at the end of the previous call, is completed here; reordering or splitting these
            // calls differently would corrupt the query text. The remaining audit, Dato and
            // replication columns pass through unchanged under new names.
            builder.Append("Fecha_Modificacion], \r\n            T.RowVersion AS [RECIBO_VENCIMIENTO_PAGO.Row_" +
                    "Version], \r\n            T.Dato1 AS [RECIBO_VENCIMIENTO_PAGO.Dato1], \r\n          " +
                    "  T.Dato2 AS [RECIBO_VENCIMIENTO_PAGO.Dato2], \r\n            T.Dato3 AS [RECIBO_V" +
                    "ENCIMIENTO_PAGO.Dato3], \r\n            T.Dato4 AS [RECIBO_VENCIMIENTO_PAGO.Dato4]" +
                    ", \r\n            T.Dato5 AS [RECIBO_VENCIMIENTO_PAGO.Dato5], \r\n            T.Dato" +
                    "6 AS [RECIBO_VENCIMIENTO_PAGO.Dato6], \r\n            T.ActiveForReplication AS [R" +
                    "ECIBO_VENCIMIENTO_PAGO.ACTIVE_FOR_REPLICATION], \r\n            T.IDVencimientoCom" +
                    "pra AS [RECIBO_VENCIMIENTO_PAGO.ID_VENCIMIENTO_COMPRA], \r\n            True AS _f" +
                    "rom0\r\n        FROM MileLioEntities.ReciboVencimientoPagoSet AS T\r\n    ) AS T1");
            // Keyed to the RECIBO_VENCIMIENTO_PAGO store set, the same type the query constructs.
            return new System.Collections.Generic.KeyValuePair<String, String>("MileLioModelStoreContainer.RECIBO_VENCIMIENTO_PAGO", builder.ToString());
        }

        /// <summary>
        /// Builds the view that fills the CUPON_PROMO store set. Its source set is
        /// MileLioEntities.CUPON_PROMO rather than a name ending in Set as in the other views, and
        /// that name must be kept exactly as it stands for the query to resolve.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView214() {
            // Only a starting capacity for the builder; a longer coupon view would simply grow it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2637);
            // Most properties map by inserting underscores, but IDReporteLayout feeds ID_REPORTE,
            // and Vencimiento becomes VENCIMIENTO. Fecha_Enviado and Propiedad_Promo come after
            // the Dato columns in the constructor list, and since arguments are positional that
            // order must follow the store type.
            builder.Append("\r\n    SELECT VALUE -- Constructing CUPON_PROMO\r\n        [MileLioModel.Store.CUPON" +
                    "_PROMO](T1.[CUPON_PROMO.ID_CUPON_PROMO], T1.[CUPON_PROMO.Mail_Enviado], T1.[CUPO" +
                    "N_PROMO.ID_CLIENTE], T1.[CUPON_PROMO.VENCIMIENTO], T1.[CUPON_PROMO.Fecha_uso], T" +
                    "1.[CUPON_PROMO.Valor_Importe], T1.[CUPON_PROMO.ID_Moneda_Importe], T1.[CUPON_PRO" +
                    "MO.Valor_Dto], T1.[CUPON_PROMO.ID_Sucursal_Emision], T1.[CUPON_PROMO.ACTIVE_FOR_" +
                    "REPLICATION], T1.[CUPON_PROMO.ID_REPORTE], T1.[CUPON_PROMO.ID_DOCUMENTO_USO], T1" +
                    ".[CUPON_PROMO.ID_Usuario_Generacion], T1.[CUPON_PROMO.Texto_Cupon], T1.[CUPON_PR" +
                    "OMO.Usr_Creacion], T1.[CUPON_PROMO.Fecha_Creacion], T1.[CUPON_PROMO.Usr_Modifica" +
                    "cion], T1.[CUPON_PROMO.Fecha_Modificacion], T1.[CUPON_PROMO.Row_Version], T1.[CU" +
                    "PON_PROMO.Dato1], T1.[CUPON_PROMO.Dato2], T1.[CUPON_PROMO.Dato3], T1.[CUPON_PROM" +
                    "O.Dato4], T1.[CUPON_PROMO.Dato5], T1.[CUPON_PROMO.Dato6], T1.[CUPON_PROMO.Fecha_" +
                    "Enviado], T1.[CUPON_PROMO.Propiedad_Promo])\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.IDCuponPromo AS [CUPON_PROMO.ID_CUPON_PROMO], \r\n            T.MailEnviad" +
                    "o AS [CUPON_PROMO.Mail_Enviado], \r\n            T.IDCliente AS [CUPON_PROMO.ID_CL" +
                    "IENTE], \r\n            T.Vencimiento AS [CUPON_PROMO.VENCIMIENTO], \r\n            " +
                    "T.FechaUso AS [CUPON_PROMO.Fecha_uso], \r\n            T.ValorImporte AS [CUPON_PR" +
                    "OMO.Valor_Importe], \r\n            T.IDMonedaImporte AS [CUPON_PROMO.ID_Moneda_Im" +
                    "porte], \r\n            T.ValorDto AS [CUPON_PROMO.Valor_Dto], \r\n            T.IDS" +
                    "ucursalEmision AS [CUPON_PROMO.ID_Sucursal_Emision], \r\n            T.ActiveForRe" +
                    "plication AS [CUPON_PROMO.ACTIVE_FOR_REPLICATION], \r\n            T.IDReporteLayo" +
                    "ut AS [CUPON_PROMO.ID_REPORTE], \r\n            T.IDDocumentoUso AS [CUPON_PROMO.I" +
                    "D_DOCUMENTO_USO], \r\n            T.IDUsuarioGeneracion AS [CUPON_PROMO.ID_Usuario" +
                    "_Generacion], \r\n            T.TextoCupon AS [CUPON_PROMO.Texto_Cupon], \r\n       " +
                    "     T.UsrCreacion AS [CUPON_PROMO.Usr_Creacion], \r\n            T.FechaCreacion ");
            // This call continues the alias line begun at T.FechaCreacion at the end of the
            // previous call, so the two calls together form one complete AS clause. The inner
            // query ends with FROM MileLioEntities.CUPON_PROMO and the alias T1 that the outer part
            // reads.
            builder.Append("AS [CUPON_PROMO.Fecha_Creacion], \r\n            T.UsrModificacion AS [CUPON_PROMO" +
                    ".Usr_Modificacion], \r\n            T.FechaModificacion AS [CUPON_PROMO.Fecha_Modi" +
                    "ficacion], \r\n            T.RowVersion AS [CUPON_PROMO.Row_Version], \r\n          " +
                    "  T.Dato1 AS [CUPON_PROMO.Dato1], \r\n            T.Dato2 AS [CUPON_PROMO.Dato2], " +
                    "\r\n            T.Dato3 AS [CUPON_PROMO.Dato3], \r\n            T.Dato4 AS [CUPON_PR" +
                    "OMO.Dato4], \r\n            T.Dato5 AS [CUPON_PROMO.Dato5], \r\n            T.Dato6 " +
                    "AS [CUPON_PROMO.Dato6], \r\n            T.FechaEnviado AS [CUPON_PROMO.Fecha_Envia" +
                    "do], \r\n            T.PropiedadPromo AS [CUPON_PROMO.Propiedad_Promo], \r\n        " +
                    "    True AS _from0\r\n        FROM MileLioEntities.CUPON_PROMO AS T\r\n    ) AS T1");
            // Keyed to the CUPON_PROMO store set, matching the type constructed in the query.
            return new System.Collections.Generic.KeyValuePair<String, String>("MileLioModelStoreContainer.CUPON_PROMO", builder.ToString());
        }

        /// <summary>
        /// Builds the view that fills the C_Factura_Compra_Linea store set from
        /// FacturaCompraLineaSet; the larger starting capacity only reflects the longer column
        /// list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView215() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3709);
            // The key property IDFacturaCompraLinea feeds ID_Factura_C_Linea, and IDFacturaCompra
            // feeds ID_Factura_Compra. This type's argument list ends with Dato6 and has no
            // ACTIVE_FOR_REPLICATION argument, unlike the first three views, so the inner query
            // here does not read ActiveForReplication.
            builder.Append("\r\n    SELECT VALUE -- Constructing C_Factura_Compra_Linea\r\n        [MileLioModel." +
                    "Store.C_Factura_Compra_Linea](T1.[C_Factura_Compra_Linea.ID_Factura_C_Linea], T1" +
                    ".[C_Factura_Compra_Linea.ID_Factura_Compra], T1.[C_Factura_Compra_Linea.ID_SKU_E" +
                    "mpresa], T1.[C_Factura_Compra_Linea.Cantidad], T1.[C_Factura_Compra_Linea.Descue" +
                    "nto1], T1.[C_Factura_Compra_Linea.Descuento2], T1.[C_Factura_Compra_Linea.Descue" +
                    "nto3], T1.[C_Factura_Compra_Linea.Ptaje_Total_Dto], T1.[C_Factura_Compra_Linea.P" +
                    "recio_Unitario_Lista], T1.[C_Factura_Compra_Linea.Precio_Unitario], T1.[C_Factur" +
                    "a_Compra_Linea.Impuesto], T1.[C_Factura_Compra_Linea.Comentario], T1.[C_Factura_" +
                    "Compra_Linea.Texto_Linea], T1.[C_Factura_Compra_Linea.Codigo_Escaneado], T1.[C_F" +
                    "actura_Compra_Linea.Total_Linea], T1.[C_Factura_Compra_Linea.ID_Unidad_Venta], T" +
                    "1.[C_Factura_Compra_Linea.Precio_Manual], T1.[C_Factura_Compra_Linea.Texto_Lote]" +
                    ", T1.[C_Factura_Compra_Linea.Nro_Orden_Compra], T1.[C_Factura_Compra_Linea.Alert" +
                    "a_Precio_Enviada], T1.[C_Factura_Compra_Linea.Usr_Creacion], T1.[C_Factura_Compr" +
                    "a_Linea.Fecha_Creacion], T1.[C_Factura_Compra_Linea.Usr_Modificacion], T1.[C_Fac" +
                    "tura_Compra_Linea.Fecha_Modificacion], T1.[C_Factura_Compra_Linea.Row_Version], " +
                    "T1.[C_Factura_Compra_Linea.Dato1], T1.[C_Factura_Compra_Linea.Dato2], T1.[C_Fact" +
                    "ura_Compra_Linea.Dato3], T1.[C_Factura_Compra_Linea.Dato4], T1.[C_Factura_Compra" +
                    "_Linea.Dato5], T1.[C_Factura_Compra_Linea.Dato6])\r\n    FROM (\r\n        SELECT \r\n");
            // Quantity, the three discounts, PtajeTotalDto, the list and unit prices, Impuesto and
            // TotalLinea are passed through as they are; the view does no arithmetic, so it
            // neither computes nor checks any relation among them.
            builder.Append("            T.IDFacturaCompraLinea AS [C_Factura_Compra_Linea.ID_Factura_C_Linea" +
                    "], \r\n            T.IDFacturaCompra AS [C_Factura_Compra_Linea.ID_Factura_Compra]" +
                    ", \r\n            T.IDSKUEmpresa AS [C_Factura_Compra_Linea.ID_SKU_Empresa], \r\n   " +
                    "         T.Cantidad AS [C_Factura_Compra_Linea.Cantidad], \r\n            T.Descue" +
                    "nto1 AS [C_Factura_Compra_Linea.Descuento1], \r\n            T.Descuento2 AS [C_Fa" +
                    "ctura_Compra_Linea.Descuento2], \r\n            T.Descuento3 AS [C_Factura_Compra_" +
                    "Linea.Descuento3], \r\n            T.PtajeTotalDto AS [C_Factura_Compra_Linea.Ptaj" +
                    "e_Total_Dto], \r\n            T.PrecioUnitarioLista AS [C_Factura_Compra_Linea.Pre" +
                    "cio_Unitario_Lista], \r\n            T.PrecioUnitario AS [C_Factura_Compra_Linea.P" +
                    "recio_Unitario], \r\n            T.Impuesto AS [C_Factura_Compra_Linea.Impuesto], " +
                    "\r\n            T.Comentario AS [C_Factura_Compra_Linea.Comentario], \r\n           " +
                    " T.TextoLinea AS [C_Factura_Compra_Linea.Texto_Linea], \r\n            T.CodigoEsc" +
                    "aneado AS [C_Factura_Compra_Linea.Codigo_Escaneado], \r\n            T.TotalLinea " +
                    "AS [C_Factura_Compra_Linea.Total_Linea], \r\n            T.IDUnidadVenta AS [C_Fac" +
                    "tura_Compra_Linea.ID_Unidad_Venta], \r\n            T.PrecioManual AS [C_Factura_C" +
                    "ompra_Linea.Precio_Manual], \r\n            T.TextoLote AS [C_Factura_Compra_Linea" +
                    ".Texto_Lote], \r\n            T.NroOrdenCompra AS [C_Factura_Compra_Linea.Nro_Orde" +
                    "n_Compra], \r\n            T.AlertaPrecioEnviada AS [C_Factura_Compra_Linea.Alerta" +
                    "_Precio_Enviada], \r\n            T.UsrCreacion AS [C_Factura_Compra_Linea.Usr_Cre" +
                    "acion], \r\n            T.FechaCreacion AS [C_Factura_Compra_Linea.Fecha_Creacion]" +
                    ", \r\n            T.UsrModificacion AS [C_Factura_Compra_Linea.Usr_Modificacion], " +
                    "\r\n            T.FechaModificacion AS [C_Factura_Compra_Linea.Fecha_Modificacion]" +
                    ", \r\n            T.RowVersion AS [C_Factura_Compra_Linea.Row_Version], \r\n        " +
                    "    T.Dato1 AS [C_Factura_Compra_Linea.Dato1], \r\n            T.Dato2 AS [C_Factu" +
                    "ra_Compra_Linea.Dato2], \r\n            T.Dato3 AS [C_Factura_Compra_Linea.Dato3]," +
                    " \r\n            T.Dato4 AS [C_Factura_Compra_Linea.Dato4], \r\n            T.Dato5 " +
                    "AS [C_Factura_Compra_Linea.Dato5], \r\n            T.Dato6 AS [C_Factura_Compra_Li" +
                    "nea.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.FacturaCom" +
                    "praLineaSet AS T\r\n    ) AS T1");
            // Keyed to the C_Factura_Compra_Linea store set, the same type constructed above.
            return new System.Collections.Generic.KeyValuePair<String, String>("MileLioModelStoreContainer.C_Factura_Compra_Linea", builder.ToString());
        }

        /// <summary>
        /// Builds the view that fills the C_Factura_Compra_Medio_Pago store set from
        /// FacturaCompraMedioPagoSet, again with one row per entity and no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView216() {
            // Only a starting capacity for the builder; the text may exceed it without harm.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3865);
            // IDFacturaCMedioPago feeds the key column ID_Factura_C_Medio_pago. Monto is the
            // second argument, placed before ID_Factura_Compra, which shows that the argument
            // order follows the store type and not the order of meaning; keep it positional when
            // editing.
            builder.Append("\r\n    SELECT VALUE -- Constructing C_Factura_Compra_Medio_Pago\r\n        [MileLioM" +
                    "odel.Store.C_Factura_Compra_Medio_Pago](T1.[C_Factura_Compra_Medio_Pago.ID_Factu" +
                    "ra_C_Medio_pago], T1.[C_Factura_Compra_Medio_Pago.Monto], T1.[C_Factura_Compra_M" +
                    "edio_Pago.ID_Factura_Compra], T1.[C_Factura_Compra_Medio_Pago.ID_Moneda], T1.[C_" +
                    "Factura_Compra_Medio_Pago.Valor_Cotizacion], T1.[C_Factura_Compra_Medio_Pago.ID_" +
                    "Tipo_Medio_Pago], T1.[C_Factura_Compra_Medio_Pago.Descripcion], T1.[C_Factura_Co" +
                    "mpra_Medio_Pago.ID_CHEQUE_EMITIDO], T1.[C_Factura_Compra_Medio_Pago.ID_CHEQUE_RE" +
                    "CIBIDO], T1.[C_Factura_Compra_Medio_Pago.Cheque_Titular], T1.[C_Factura_Compra_M" +
                    "edio_Pago.Cheque_Numero], T1.[C_Factura_Compra_Medio_Pago.Cheque_Serie], T1.[C_F" +
                    "actura_Compra_Medio_Pago.Cheque_ID_Banco], T1.[C_Factura_Compra_Medio_Pago.Chequ" +
                    "e_Fecha], T1.[C_Factura_Compra_Medio_Pago.Comentarios], T1.[C_Factura_Compra_Med" +
                    "io_Pago.ID_Tarjeta_Credito], T1.[C_Factura_Compra_Medio_Pago.Tarjeta_Credito_Num" +
                    "ero], T1.[C_Factura_Compra_Medio_Pago.Tarjeta_Credito_Titular], T1.[C_Factura_Co" +
                    "mpra_Medio_Pago.Usr_Creacion], T1.[C_Factura_Compra_Medio_Pago.Fecha_Creacion], " +
                    "T1.[C_Factura_Compra_Medio_Pago.Usr_Modificacion], T1.[C_Factura_Compra_Medio_Pa" +
                    "go.Fecha_Modificacion], T1.[C_Factura_Compra_Medio_Pago.Row_Version], T1.[C_Fact" +
                    "ura_Compra_Medio_Pago.Dato1], T1.[C_Factura_Compra_Medio_Pago.Dato2], T1.[C_Fact" +
                    "ura_Compra_Medio_Pago.Dato3], T1.[C_Factura_Compra_Medio_Pago.Dato4], T1.[C_Fact" +
                    "ura_Compra_Medio_Pago.Dato5], T1.[C_Factura_Compra_Medio_Pago.Dato6])\r\n    FROM ");
            // The cheque columns and the credit card columns are all read on every row; the view
            // holds no condition on IDTipoMedioPago, so both groups are carried whatever the
            // payment type.
            builder.Append("(\r\n        SELECT \r\n            T.IDFacturaCMedioPago AS [C_Factura_Compra_Medio" +
                    "_Pago.ID_Factura_C_Medio_pago], \r\n            T.Monto AS [C_Factura_Compra_Medio" +
                    "_Pago.Monto], \r\n            T.IDFacturaCompra AS [C_Factura_Compra_Medio_Pago.ID" +
                    "_Factura_Compra], \r\n            T.IDMoneda AS [C_Factura_Compra_Medio_Pago.ID_Mo" +
                    "neda], \r\n            T.ValorCotizacion AS [C_Factura_Compra_Medio_Pago.Valor_Cot" +
                    "izacion], \r\n            T.IDTipoMedioPago AS [C_Factura_Compra_Medio_Pago.ID_Tip" +
                    "o_Medio_Pago], \r\n            T.Descripcion AS [C_Factura_Compra_Medio_Pago.Descr" +
                    "ipcion], \r\n            T.IDChequeEmitido AS [C_Factura_Compra_Medio_Pago.ID_CHEQ" +
                    "UE_EMITIDO], \r\n            T.IDChequeRecibido AS [C_Factura_Compra_Medio_Pago.ID" +
                    "_CHEQUE_RECIBIDO], \r\n            T.ChequeTitular AS [C_Factura_Compra_Medio_Pago" +
                    ".Cheque_Titular], \r\n            T.ChequeNumero AS [C_Factura_Compra_Medio_Pago.C" +
                    "heque_Numero], \r\n            T.ChequeSerie AS [C_Factura_Compra_Medio_Pago.Chequ" +
                    "e_Serie], \r\n            T.ChequeIDBanco AS [C_Factura_Compra_Medio_Pago.Cheque_I" +
                    "D_Banco], \r\n            T.ChequeFecha AS [C_Factura_Compra_Medio_Pago.Cheque_Fec" +
                    "ha], \r\n            T.Comentarios AS [C_Factura_Compra_Medio_Pago.Comentarios], \r" +
                    "\n            T.IDTarjetaCredito AS [C_Factura_Compra_Medio_Pago.ID_Tarjeta_Credi" +
                    "to], \r\n            T.TarjetaCreditoNumero AS [C_Factura_Compra_Medio_Pago.Tarjet" +
                    "a_Credito_Numero], \r\n            T.TarjetaCreditoTitular AS [C_Factura_Compra_Me" +
                    "dio_Pago.Tarjeta_Credito_Titular], \r\n            T.UsrCreacion AS [C_Factura_Com" +
                    "pra_Medio_Pago.Usr_Creacion], \r\n            T.FechaCreacion AS [C_Factura_Compra" +
                    "_Medio_Pago.Fecha_Creacion], \r\n            T.UsrModificacion AS [C_Factura_Compr" +
                    "a_Medio_Pago.Usr_Modificacion], \r\n            T.FechaModificacion AS [C_Factura_");
            // This call finishes the alias for Fecha_Modificacion begun in the previous call, then
            // closes the inner query as T1, the name the outer constructor reads its columns from.
            builder.Append("Compra_Medio_Pago.Fecha_Modificacion], \r\n            T.RowVersion AS [C_Factura_" +
                    "Compra_Medio_Pago.Row_Version], \r\n            T.Dato1 AS [C_Factura_Compra_Medio" +
                    "_Pago.Dato1], \r\n            T.Dato2 AS [C_Factura_Compra_Medio_Pago.Dato2], \r\n  " +
                    "          T.Dato3 AS [C_Factura_Compra_Medio_Pago.Dato3], \r\n            T.Dato4 " +
                    "AS [C_Factura_Compra_Medio_Pago.Dato4], \r\n            T.Dato5 AS [C_Factura_Comp" +
                    "ra_Medio_Pago.Dato5], \r\n            T.Dato6 AS [C_Factura_Compra_Medio_Pago.Dato" +
                    "6], \r\n            True AS _from0\r\n        FROM MileLioEntities.FacturaCompraMedio" +
                    "PagoSet AS T\r\n    ) AS T1");
            // Keyed to the C_Factura_Compra_Medio_Pago store set, matching the type the query
            // constructs.
            return new System.Collections.Generic.KeyValuePair<String, String>("MileLioModelStoreContainer.C_Factura_Compra_Medio_Pago", builder.ToString());
        }
    }
}
