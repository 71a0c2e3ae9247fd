/*
 * Supplies Entity Framework with ready-made Entity SQL views for four store tables: employee
 * check-in and check-out records, sale shipments, unit structures and invoice lines. Each GetView
 * method returns a pair whose key names a store extent in MileLioModelStoreContainer and whose
 * value is the query text that builds that table's rows from the matching MileLioEntities entity
 * set. Every query has the same shape. An inner SELECT reads each conceptual property and aliases
 * it to a store column name, and an outer SELECT VALUE passes those aliases to the store type's
 * constructor. The methods share no state, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Constructs a view for the extent [MileLioModelStoreContainer].[Entrada_Salida].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView56()
        {
            // Constructing Entrada_Salida
            System.Text.StringBuilder cqtBldr = new System.Text.StringBuilder(2202);
            // The builder's capacity of 2202 is the full query length: 27 chunks of exactly 80
            // characters plus a 42-character tail (27 × 80 + 42 = 2202). The text never needs to
            // grow. Chunks split identifiers such as En/trada_Salida, so they must be appended in
            // this exact order.
            cqtBldr.Append("\r\n    SELECT VALUE -- Constructing Entrada_Salida\r\n        [MileLioModel.Store.En");
            // The type constructor takes its arguments by position, so these 21 aliases must
            // follow the property order of the store type Entrada_Salida. Swapping two of them
            // would put one column's value into another column.
            cqtBldr.Append("trada_Salida](T1.[Entrada_Salida.ID_Entrada_Salida], T1.[Entrada_Salida.Fecha_Ho");
            cqtBldr.Append("ra], T1.[Entrada_Salida.Entrada], T1.[Entrada_Salida.Salida], T1.[Entrada_Salida");
            cqtBldr.Append(".ID_Sucursal], T1.[Entrada_Salida.ID_Usuario], T1.[Entrada_Salida.ID_Tipo_Emplea");
            cqtBldr.Append("do], T1.[Entrada_Salida.Comentarios_Registro], T1.[Entrada_Salida.Comentarios_Au");
            cqtBldr.Append("ditoria], T1.[Entrada_Salida.ACTIVE_FOR_REPLICATION], T1.[Entrada_Salida.Usr_Cre");
            cqtBldr.Append("acion], T1.[Entrada_Salida.Fecha_Creacion], T1.[Entrada_Salida.Usr_Modificacion]");
            cqtBldr.Append(", T1.[Entrada_Salida.Fecha_Modificacion], T1.[Entrada_Salida.Row_Version], T1.[E");
            cqtBldr.Append("ntrada_Salida.Dato1], T1.[Entrada_Salida.Dato2], T1.[Entrada_Salida.Dato3], T1.[");
            cqtBldr.Append("Entrada_Salida.Dato4], T1.[Entrada_Salida.Dato5], T1.[Entrada_Salida.Dato6])\r\n  ");
            // The inner query renames each conceptual property to the alias the outer constructor
            // expects, for example T.IDEntradaSalida to Entrada_Salida.ID_Entrada_Salida. The
            // outer list refers to these aliases by name, so the order of this inner list is free.
            cqtBldr.Append("  FROM (\r\n        SELECT \r\n            T.IDEntradaSalida AS [Entrada_Salida.ID_E");
            cqtBldr.Append("ntrada_Salida], \r\n            T.FechaHora AS [Entrada_Salida.Fecha_Hora], \r\n    ");
            cqtBldr.Append("        T.Entrada AS [Entrada_Salida.Entrada], \r\n            T.Salida AS [Entrad");
            cqtBldr.Append("a_Salida.Salida], \r\n            T.IDSucursal AS [Entrada_Salida.ID_Sucursal], \r\n");
            cqtBldr.Append("            T.IDUsuario AS [Entrada_Salida.ID_Usuario], \r\n            T.IDTipoEm");
            cqtBldr.Append("pleado AS [Entrada_Salida.ID_Tipo_Empleado], \r\n            T.ComentariosRegistro");
            cqtBldr.Append(" AS [Entrada_Salida.Comentarios_Registro], \r\n            T.ComentariosAuditoria ");
            cqtBldr.Append("AS [Entrada_Salida.Comentarios_Auditoria], \r\n            T.ActiveForReplication ");
            cqtBldr.Append("AS [Entrada_Salida.ACTIVE_FOR_REPLICATION], \r\n            T.UsrCreacion AS [Entr");
            cqtBldr.Append("ada_Salida.Usr_Creacion], \r\n            T.FechaCreacion AS [Entrada_Salida.Fecha");
            cqtBldr.Append("_Creacion], \r\n            T.UsrModificacion AS [Entrada_Salida.Usr_Modificacion]");
            cqtBldr.Append(", \r\n            T.FechaModificacion AS [Entrada_Salida.Fecha_Modificacion], \r\n  ");
            cqtBldr.Append("          T.RowVersion AS [Entrada_Salida.Row_Version], \r\n            T.Dato1 AS");
            cqtBldr.Append(" [Entrada_Salida.Dato1], \r\n            T.Dato2 AS [Entrada_Salida.Dato2], \r\n    ");
            cqtBldr.Append("        T.Dato3 AS [Entrada_Salida.Dato3], \r\n            T.Dato4 AS [Entrada_Sal");
            cqtBldr.Append("ida.Dato4], \r\n            T.Dato5 AS [Entrada_Salida.Dato5], \r\n            T.Dat");
            // The constant _from0 column is projected for every row, but the constructor above
            // never reads it.
            cqtBldr.Append("o6 AS [Entrada_Salida.Dato6], \r\n            True AS _from0\r\n        FROM MileLioE");
            // There is no WHERE clause, so every entity in EntradaSalidaSet yields exactly one
            // store row, and an empty set yields no rows.
            cqtBldr.Append("ntities.EntradaSalidaSet AS T\r\n    ) AS T1");
            // The key must match the store extent's container-qualified name, because the view
            // text is recorded against that name.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Entrada_Salida", cqtBldr.ToString());
        }
        
        /// <summary>
        /// Constructs a view for the extent [MileLioModelStoreContainer].[Envio_Venta].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView57()
        {
            // Constructing Envio_Venta
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Envio_Venta", "\r\n    SELECT VALUE -- Constructing Envio_Venta\r\n        [MileLioModel.Store.Envio_Venta](T1.[Envio_Venta.ID_Envio], T1.[Envio_Venta.Estado], T1.[Envio_Venta.Estimado_Entrega], T1.[Envio_Venta.Fecha], T1.[Envio_Venta.Notas], T1.[Envio_Venta.ID_Direccion_Envio], T1.[Envio_Venta.ID_Direccion_Facturacion], T1.[Envio_Venta.Usr_Creacion], T1.[Envio_Venta.Fecha_Creacion], T1.[Envio_Venta.Usr_Modificacion], T1.[Envio_Venta.Fecha_Modificacion], T1.[Envio_Venta.Row_Version], T1.[Envio_Venta.Dato1], T1.[Envio_Venta.Dato2], T1.[Envio_Venta.Dato3], T1.[Envio_Venta.Dato4], T1.[Envio_Venta.Dato5], T1.[Envio_Venta.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDEnvio AS [Envio_Venta.ID_Envio], \r\n            T.tEstado AS [Envio_Venta.Estado], \r\n            T.EstimadoEntrega AS [Envio_Venta.Estimado_Entrega], \r\n            T.Fecha AS [Envio_Venta.Fecha], \r\n            T.Notas AS [Envio_Venta.Notas], \r\n            T.IDDireccionEnvio AS [Envio_Venta.ID_Direccion_Envio], \r\n            T.IDDireccionFacturacion AS [Envio_Venta.ID_Direccion_Facturacion], \r\n            T.UsrCreacion AS [Envio_Venta.Usr_Creacion], \r\n            T.FechaCreacion AS [Envio_Venta.Fecha_Creacion], \r\n            T.UsrModificacion AS [Envio_Venta.Usr_Modificacion], \r\n            T.FechaModificacion AS [Envio_Venta.Fecha_Modificacion], \r\n            T.RowVersion AS [Envio_Venta.Row_Version], \r\n            T.Dato1 AS [Envio_Venta.Dato1], \r\n            T.Dato2 AS [Envio_Venta.Dato2], \r\n            T.Dato3 AS [Envio_Venta.Dato3], \r\n            T.Dato4 AS [Envio_Venta.Dato4], \r\n            T.Dato5 AS [Envio_Venta.Dato5], \r\n            T.Dato6 AS [Envio_Venta.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.EnvioVentaSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Constructs a view for the extent [MileLioModelStoreContainer].[Estructura_Unidad_Gestion].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView58()
        {
            // Constructing Estructura_Unidad_Gestion
            System.Text.StringBuilder cqtBldr = new System.Text.StringBuilder(2401);
            // A capacity of 2401 is 30 full 80-character chunks plus the one-character tail
            // appended last ("1" of T1). That equals the exact query length.
            cqtBldr.Append("\r\n    SELECT VALUE -- Constructing Estructura_Unidad_Gestion\r\n        [MileLioMod");
            // The 18 constructor arguments follow the property order of the store type
            // Estructura_Unidad_Gestion. Any column added to or moved in that type needs the same
            // change here.
            cqtBldr.Append("el.Store.Estructura_Unidad_Gestion](T1.[Estructura_Unidad_Gestion.ID_Estructura_");
            cqtBldr.Append("Unidad_Gestion], T1.[Estructura_Unidad_Gestion.Define_SKU], T1.[Estructura_Unida");
            cqtBldr.Append("d_Gestion.Todos_Valores], T1.[Estructura_Unidad_Gestion.Orden_Despliegue], T1.[E");
            cqtBldr.Append("structura_Unidad_Gestion.ID_Categoria_Producto], T1.[Estructura_Unidad_Gestion.I");
            cqtBldr.Append("D_Valor_Categoria_Defecto], T1.[Estructura_Unidad_Gestion.ID_Unidad_Gestion], T1");
            cqtBldr.Append(".[Estructura_Unidad_Gestion.Usr_Creacion], T1.[Estructura_Unidad_Gestion.Fecha_C");
            cqtBldr.Append("reacion], T1.[Estructura_Unidad_Gestion.Usr_Modificacion], T1.[Estructura_Unidad");
            cqtBldr.Append("_Gestion.Fecha_Modificacion], T1.[Estructura_Unidad_Gestion.Row_Version], T1.[Es");
            cqtBldr.Append("tructura_Unidad_Gestion.Dato1], T1.[Estructura_Unidad_Gestion.Dato2], T1.[Estruc");
            cqtBldr.Append("tura_Unidad_Gestion.Dato3], T1.[Estructura_Unidad_Gestion.Dato4], T1.[Estructura");
            cqtBldr.Append("_Unidad_Gestion.Dato5], T1.[Estructura_Unidad_Gestion.Dato6])\r\n    FROM (\r\n     ");
            // Most aliases only add underscores to the property name, such as
            // IDEstructuraUnidadGestion to ID_Estructura_Unidad_Gestion. Two mappings below differ
            // more than that.
            cqtBldr.Append("   SELECT \r\n            T.IDEstructuraUnidadGestion AS [Estructura_Unidad_Gestio");
            cqtBldr.Append("n.ID_Estructura_Unidad_Gestion], \r\n            T.DefineSKU AS [Estructura_Unidad");
            cqtBldr.Append("_Gestion.Define_SKU], \r\n            T.TodosValores AS [Estructura_Unidad_Gestion");
            cqtBldr.Append(".Todos_Valores], \r\n            T.OrdenDespliegue AS [Estructura_Unidad_Gestion.O");
            // Here the property name and the column name do not line up word for word: IDCategoria
            // feeds ID_Categoria_Producto. Renaming either side means editing this alias by hand.
            cqtBldr.Append("rden_Despliegue], \r\n            T.IDCategoria AS [Estructura_Unidad_Gestion.ID_C");
            // IDValorDefecto feeds ID_Valor_Categoria_Defecto, so this alias does not follow the
            // underscore pattern either.
            cqtBldr.Append("ategoria_Producto], \r\n            T.IDValorDefecto AS [Estructura_Unidad_Gestion");
            cqtBldr.Append(".ID_Valor_Categoria_Defecto], \r\n            T.IDUnidadGestion AS [Estructura_Uni");
            cqtBldr.Append("dad_Gestion.ID_Unidad_Gestion], \r\n            T.UsrCreacion AS [Estructura_Unida");
            cqtBldr.Append("d_Gestion.Usr_Creacion], \r\n            T.FechaCreacion AS [Estructura_Unidad_Ges");
            cqtBldr.Append("tion.Fecha_Creacion], \r\n            T.UsrModificacion AS [Estructura_Unidad_Gest");
            cqtBldr.Append("ion.Usr_Modificacion], \r\n            T.FechaModificacion AS [Estructura_Unidad_G");
            cqtBldr.Append("estion.Fecha_Modificacion], \r\n            T.RowVersion AS [Estructura_Unidad_Ges");
            cqtBldr.Append("tion.Row_Version], \r\n            T.Dato1 AS [Estructura_Unidad_Gestion.Dato1], \r");
            cqtBldr.Append("\n            T.Dato2 AS [Estructura_Unidad_Gestion.Dato2], \r\n            T.Dato3");
            cqtBldr.Append(" AS [Estructura_Unidad_Gestion.Dato3], \r\n            T.Dato4 AS [Estructura_Unid");
            cqtBldr.Append("ad_Gestion.Dato4], \r\n            T.Dato5 AS [Estructura_Unidad_Gestion.Dato5], \r");
            cqtBldr.Append("\n            T.Dato6 AS [Estructura_Unidad_Gestion.Dato6], \r\n            True AS");
            // The source is EstructuraUnidadGestionSet with no filter, so each entity maps to one
            // row.
            cqtBldr.Append(" _from0\r\n        FROM MileLioEntities.EstructuraUnidadGestionSet AS T\r\n    ) AS T");
            // The final "1" completes the alias T1, which was split across this chunk and the
            // previous one.
            cqtBldr.Append("1");
            // The key names the Estructura_Unidad_Gestion store extent that this query fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Estructura_Unidad_Gestion", cqtBldr.ToString());
        }
        
        /// <summary>
        /// Constructs a view for the extent [MileLioModelStoreContainer].[Factura_Linea].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView59()
        {
            // Constructing Factura_Linea
            System.Text.StringBuilder cqtBldr = new System.Text.StringBuilder(3430);
            // A capacity of 3430 is 42 chunks of 80 characters plus a 70-character tail (42 × 80 +
            // 70 = 3430). This is the longest of the views.
            cqtBldr.Append("\r\n    SELECT VALUE -- Constructing Factura_Linea\r\n        [MileLioModel.Store.Fac");
            // The constructor takes 34 positional arguments in the store type's property order.
            // The column and the property ID_Facura / IDFacura are spelled that way on both sides
            // and must stay matched.
            cqtBldr.Append("tura_Linea](T1.[Factura_Linea.ID_Factura_Linea], T1.[Factura_Linea.ID_Facura], T");
            cqtBldr.Append("1.[Factura_Linea.ID_Factura_Vta_Org], T1.[Factura_Linea.ID_SKU_Empresa], T1.[Fac");
            cqtBldr.Append("tura_Linea.Cantidad], T1.[Factura_Linea.Descuento], T1.[Factura_Linea.Precio_Uni");
            cqtBldr.Append("tario], T1.[Factura_Linea.Impuesto], T1.[Factura_Linea.Comentario], T1.[Factura_");
            cqtBldr.Append("Linea.Texto_Linea], T1.[Factura_Linea.Total_Linea], T1.[Factura_Linea.ID_Unidad_");
            cqtBldr.Append("Venta], T1.[Factura_Linea.Precio_Manual], T1.[Factura_Linea.Es_Saldo], T1.[Factu");
            cqtBldr.Append("ra_Linea.Producto_Propiedades], T1.[Factura_Linea.Stock_Actual], T1.[Factura_Lin");
            cqtBldr.Append("ea.Usr_Creacion], T1.[Factura_Linea.Fecha_Creacion], T1.[Factura_Linea.Usr_Modif");
            cqtBldr.Append("icacion], T1.[Factura_Linea.Fecha_Modificacion], T1.[Factura_Linea.Row_Version],");
            cqtBldr.Append(" T1.[Factura_Linea.Dato1], T1.[Factura_Linea.Dato2], T1.[Factura_Linea.Dato3], T");
            cqtBldr.Append("1.[Factura_Linea.Dato4], T1.[Factura_Linea.Dato5], T1.[Factura_Linea.Dato6], T1.");
            // The seven columns after Dato6 come after the shared audit and Dato fields rather
            // than among the other line data. The position of each argument still has to match the
            // store type exactly.
            cqtBldr.Append("[Factura_Linea.Costo_SKU], T1.[Factura_Linea.Precio_Unitario_Lista], T1.[Factura");
            cqtBldr.Append("_Linea.ID_IMPUESTO_IVA], T1.[Factura_Linea.Dto_Promo_Reglas], T1.[Factura_Linea.");
            cqtBldr.Append("Factor_Puntos_Generados], T1.[Factura_Linea.Texto_Lote], T1.[Factura_Linea.Codig");
            // Inner aliases are referenced by name from the constructor list. A property can
            // therefore be aliased anywhere in this list, but it must be aliased exactly once.
            cqtBldr.Append("o_Escaneado])\r\n    FROM (\r\n        SELECT \r\n            T.IDFacturaLinea AS [Fac");
            cqtBldr.Append("tura_Linea.ID_Factura_Linea], \r\n            T.IDFacura AS [Factura_Linea.ID_Facu");
            // IDFacturaOrigenVenta is shortened to the column ID_Factura_Vta_Org, so the names are
            // not a plain underscore split.
            cqtBldr.Append("ra], \r\n            T.IDFacturaOrigenVenta AS [Factura_Linea.ID_Factura_Vta_Org],");
            cqtBldr.Append(" \r\n            T.IDSKUEmpresa AS [Factura_Linea.ID_SKU_Empresa], \r\n            T");
            cqtBldr.Append(".Cantidad AS [Factura_Linea.Cantidad], \r\n            T.Descuento AS [Factura_Lin");
            cqtBldr.Append("ea.Descuento], \r\n            T.PrecioUnitario AS [Factura_Linea.Precio_Unitario]");
            cqtBldr.Append(", \r\n            T.Impuesto AS [Factura_Linea.Impuesto], \r\n            T.Comentar");
            cqtBldr.Append("io AS [Factura_Linea.Comentario], \r\n            T.TextoLinea AS [Factura_Linea.T");
            cqtBldr.Append("exto_Linea], \r\n            T.TotalLinea AS [Factura_Linea.Total_Linea], \r\n      ");
            cqtBldr.Append("      T.IDUnidadVenta AS [Factura_Linea.ID_Unidad_Venta], \r\n            T.Precio");
            cqtBldr.Append("Manual AS [Factura_Linea.Precio_Manual], \r\n            T.EsSaldo AS [Factura_Lin");
            cqtBldr.Append("ea.Es_Saldo], \r\n            T.ProductoPropiedades AS [Factura_Linea.Producto_Pro");
            cqtBldr.Append("piedades], \r\n            T.StockActual AS [Factura_Linea.Stock_Actual], \r\n      ");
            cqtBldr.Append("      T.UsrCreacion AS [Factura_Linea.Usr_Creacion], \r\n            T.FechaCreaci");
            cqtBldr.Append("on AS [Factura_Linea.Fecha_Creacion], \r\n            T.UsrModificacion AS [Factur");
            cqtBldr.Append("a_Linea.Usr_Modificacion], \r\n            T.FechaModificacion AS [Factura_Linea.F");
            cqtBldr.Append("echa_Modificacion], \r\n            T.RowVersion AS [Factura_Linea.Row_Version], \r");
            cqtBldr.Append("\n            T.Dato1 AS [Factura_Linea.Dato1], \r\n            T.Dato2 AS [Factura");
            cqtBldr.Append("_Linea.Dato2], \r\n            T.Dato3 AS [Factura_Linea.Dato3], \r\n            T.D");
            cqtBldr.Append("ato4 AS [Factura_Linea.Dato4], \r\n            T.Dato5 AS [Factura_Linea.Dato5], \r");
            cqtBldr.Append("\n            T.Dato6 AS [Factura_Linea.Dato6], \r\n            T.CostoSKU AS [Fact");
            cqtBldr.Append("ura_Linea.Costo_SKU], \r\n            T.PrecioUnitarioLista AS [Factura_Linea.Prec");
            // IDImpuestoIVA maps to the column ID_IMPUESTO_IVA, which differs from the property
            // only by an upper-case suffix and underscores.
            cqtBldr.Append("io_Unitario_Lista], \r\n            T.IDImpuestoIVA AS [Factura_Linea.ID_IMPUESTO_");
            // DescuentoPromoReglas feeds the abbreviated column Dto_Promo_Reglas.
            cqtBldr.Append("IVA], \r\n            T.DescuentoPromoReglas AS [Factura_Linea.Dto_Promo_Reglas], ");
            // FactorPuntosGeneradosPromociones feeds Factor_Puntos_Generados, which drops the
            // trailing word.
            cqtBldr.Append("\r\n            T.FactorPuntosGeneradosPromociones AS [Factura_Linea.Factor_Puntos");
            cqtBldr.Append("_Generados], \r\n            T.TextoLote AS [Factura_Linea.Texto_Lote], \r\n        ");
            // CodigoEscaneado is the last property aliased, matching the last constructor argument
            // Codigo_Escaneado.
            cqtBldr.Append("    T.CodigoEscaneado AS [Factura_Linea.Codigo_Escaneado], \r\n            True AS");
            // The unfiltered FacturaLineaSet gives one store row per invoice-line entity.
            cqtBldr.Append(" _from0\r\n        FROM MileLioEntities.FacturaLineaSet AS T\r\n    ) AS T1");
            // The pair ties the Factura_Linea store extent to this query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Linea", cqtBldr.ToString());
        }
    }
}
