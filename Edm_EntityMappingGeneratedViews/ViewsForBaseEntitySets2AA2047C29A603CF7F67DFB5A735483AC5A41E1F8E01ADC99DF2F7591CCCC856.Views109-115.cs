/*
 * Supplies Entity Framework with ready-made Entity SQL views, one for each store table, so the
 * mapping need not be worked out when the model is first used. Every method follows one pattern.
 * An inner SELECT reads a conceptual entity set and renames each property to a column alias of the
 * store table. An outer SELECT VALUE then passes those aliases by position into the store type's
 * constructor. The methods share no state: each builds its text from scratch and returns it paired
 * with the qualified store extent name it describes, and because the views run from entity sets to
 * tables, they state how saved entities become table rows.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// Builds the view for the POS table. Each entity in the POS entity set becomes one store
        /// row, with every property copied under the table's column name and the two printer-name
        /// columns filled with null. The text is returned paired with the store extent key that
        /// ties it to that table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView109() {
            // The capacity is set near the length of the finished text, so appending the pieces
            // needs no regrowth. It is only a starting size: if columns are added, the builder
            // still works and simply grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2617);
            // The constructor arguments are positional and must follow the property order of the
            // store type POS exactly. Reordering or dropping one here shifts every later value
            // into the wrong column.
            builder.Append("\r\n    SELECT VALUE -- Constructing POS\r\n        [MileLioModel.Store.POS](T1.[POS.");
            // The text is cut into fixed-width pieces that break in the middle of identifiers;
            // here the alias [POS.ID_POS] spans two appends. Edit the joined string rather than
            // single pieces, or a stray character can end up splitting an alias.
            builder.Append("ID_POS], T1.POS_Numero, T1.[POS.Numero_Fiscal], T1.POS_Descripcion, T1.[POS.Es_F");
            builder.Append("ijo], T1.[POS.ID_Sucursal], T1.[POS.ID_Caja_Acumula], T1.[POS.ID_Impresora_factu");
            builder.Append("ras], T1.[POS.ID_Impresora_remitos], T1.[POS.ID_Imagen_Fondo], T1.[POS.Puede_Cer");
            builder.Append("rar_Vta], T1.[POS.ID_Moneda_Fact_Default], T1.[POS.ID_Tipo_Documento_Fact_Defaul");
            builder.Append("t], T1.[POS.Cod_Valid_TC], T1.[POS.Usr_Creacion], T1.[POS.Fecha_Creacion], T1.[P");
            builder.Append("OS.Usr_Modificacion], T1.[POS.Fecha_Modificacion], T1.[POS.Row_Version], T1.POS_");
            builder.Append("Dato1, T1.POS_Dato2, T1.POS_Dato3, T1.POS_Dato4, T1.POS_Dato5, T1.POS_Dato6, T1.");
            builder.Append("POS_Borrado, T1.[POS.Nombre_Imprsora_Boucher], T1.[POS.Nombre_Impresora_Ticket_C");
            builder.Append("ambio], T1.[POS.Intervalo_Sync], T1.[POS.Admite_Facturar_Empleados], T1.[POS.MEM");
            // The inner query projects one row per entity and gives each value the alias that the
            // outer constructor names. An alias containing a dot must stay in square brackets,
            // while plain ones such as POS_Numero need none, and each alias must match exactly
            // between the two levels.
            builder.Append("ORIA_FISCAL_DISP])\r\n    FROM (\r\n        SELECT \r\n            T.IDPOS AS [POS.ID_");
            builder.Append("POS], \r\n            T.Numero AS POS_Numero, \r\n            T.NumeroFiscal AS [POS");
            builder.Append(".Numero_Fiscal], \r\n            T.Descripcion AS POS_Descripcion, \r\n            T");
            builder.Append(".EsFijo AS [POS.Es_Fijo], \r\n            T.IDSucursal AS [POS.ID_Sucursal], \r\n   ");
            builder.Append("         T.IDCajaAcumula AS [POS.ID_Caja_Acumula], \r\n            T.IDImpresoraFa");
            builder.Append("cturas AS [POS.ID_Impresora_facturas], \r\n            T.IDImpresoraRemitos AS [PO");
            builder.Append("S.ID_Impresora_remitos], \r\n            T.IDImagenFondo AS [POS.ID_Imagen_Fondo],");
            builder.Append(" \r\n            T.PuedeCerrarVta AS [POS.Puede_Cerrar_Vta], \r\n            T.IDMon");
            // Property and column names differ in spelling; for example,
            // IDMonedaFacturacionDefault feeds ID_Moneda_Fact_Default. The alias is the only place
            // that ties the two, so renaming either side means changing it here too.
            builder.Append("edaFacturacionDefault AS [POS.ID_Moneda_Fact_Default], \r\n            T.IDTipoDoc");
            builder.Append("umentoFacturacionDefault AS [POS.ID_Tipo_Documento_Fact_Default], \r\n            ");
            builder.Append("T.CodigoValidacionTC AS [POS.Cod_Valid_TC], \r\n            T.UsrCreacion AS [POS.");
            builder.Append("Usr_Creacion], \r\n            T.FechaCreacion AS [POS.Fecha_Creacion], \r\n        ");
            builder.Append("    T.UsrModificacion AS [POS.Usr_Modificacion], \r\n            T.FechaModificaci");
            builder.Append("on AS [POS.Fecha_Modificacion], \r\n            T.RowVersion AS [POS.Row_Version],");
            builder.Append(" \r\n            T.Dato1 AS POS_Dato1, \r\n            T.Dato2 AS POS_Dato2, \r\n     ");
            builder.Append("       T.Dato3 AS POS_Dato3, \r\n            T.Dato4 AS POS_Dato4, \r\n            T");
            builder.Append(".Dato5 AS POS_Dato5, \r\n            T.Dato6 AS POS_Dato6, \r\n            T.Borrado");
            // No entity property supplies the two printer-name columns, so this view always yields
            // null for them. The cast to Edm.String gives each null a type that the constructor
            // accepts.
            builder.Append(" AS POS_Borrado, \r\n            CAST(NULL AS [Edm.String]) AS [POS.Nombre_Imprsor");
            builder.Append("a_Boucher], \r\n            CAST(NULL AS [Edm.String]) AS [POS.Nombre_Impresora_Ti");
            builder.Append("cket_Cambio], \r\n            T.IntervaloSync AS [POS.Intervalo_Sync], \r\n         ");
            builder.Append("   T.AdmiteFacturarEmpleados AS [POS.Admite_Facturar_Empleados], \r\n            T");
            // True AS _from0 marks rows taken from the single source set. It is projected but
            // never passed to the constructor, and with only one source it is always true.
            builder.Append(".MemoriaFiscalDisponible AS [POS.MEMORIA_FISCAL_DISP], \r\n            True AS _fr");
            // The query reads the whole POSSet with no filter or join, so the mapping is one to
            // one: every POS entity, including those with Borrado set, yields exactly one row.
            builder.Append("om0\r\n        FROM MileLioEntities.POSSet AS T\r\n    ) AS T1");
            // The key has the form container.extent, here MileLioModelStoreContainer.POS, and must
            // equal the store extent name in the mapping, since it is what ties this view to that
            // table.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.POS", builder.ToString());
        }
        
        /// <summary>
        /// Builds the competitor-price view. Each entity of PrecioCompetenciaSet yields one
        /// Precio_Competencia_SKU row carrying the Empresa value, the price, the product and SKU
        /// ids, the survey date, the currency, the audit fields and the six Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView110() {
            // The capacity of 2188 is sized for this view's text. It is shorter than the POS text
            // because this table has fewer columns and no null placeholders.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2188);
            builder.Append("\r\n    SELECT VALUE -- Constructing Precio_Competencia_SKU\r\n        [MileLioModel.");
            // Unlike POS, the arguments here use only bracketed dotted aliases. Their order must
            // again follow the Precio_Competencia_SKU store type.
            builder.Append("Store.Precio_Competencia_SKU](T1.[Precio_Competencia_SKU.ID_Precio_Competencia_S");
            builder.Append("KU], T1.[Precio_Competencia_SKU.Empresa], T1.[Precio_Competencia_SKU.Precio], T1");
            builder.Append(".[Precio_Competencia_SKU.ID_Producto_Empresa], T1.[Precio_Competencia_SKU.ID_SKU");
            builder.Append("_Empresa], T1.[Precio_Competencia_SKU.Fecha_Relevado], T1.[Precio_Competencia_SK");
            builder.Append("U.ID_Moneda], T1.[Precio_Competencia_SKU.Usr_Creacion], T1.[Precio_Competencia_S");
            builder.Append("KU.Fecha_Creacion], T1.[Precio_Competencia_SKU.Usr_Modificacion], T1.[Precio_Com");
            builder.Append("petencia_SKU.Fecha_Modificacion], T1.[Precio_Competencia_SKU.Row_Version], T1.[P");
            builder.Append("recio_Competencia_SKU.Dato1], T1.[Precio_Competencia_SKU.Dato2], T1.[Precio_Comp");
            builder.Append("etencia_SKU.Dato3], T1.[Precio_Competencia_SKU.Dato4], T1.[Precio_Competencia_SK");
            builder.Append("U.Dato5], T1.[Precio_Competencia_SKU.Dato6])\r\n    FROM (\r\n        SELECT \r\n     ");
            // The key property IDPrecioCompetencia lands in ID_Precio_Competencia_SKU. Both the
            // entity set and its key are named without the SKU suffix that the table uses.
            builder.Append("       T.IDPrecioCompetencia AS [Precio_Competencia_SKU.ID_Precio_Competencia_SK");
            builder.Append("U], \r\n            T.Empresa AS [Precio_Competencia_SKU.Empresa], \r\n            T");
            builder.Append(".Precio AS [Precio_Competencia_SKU.Precio], \r\n            T.IDProductoEmpresa AS");
            builder.Append(" [Precio_Competencia_SKU.ID_Producto_Empresa], \r\n            T.IDSKUEmpresa AS [");
            builder.Append("Precio_Competencia_SKU.ID_SKU_Empresa], \r\n            T.FechaRelevado AS [Precio");
            builder.Append("_Competencia_SKU.Fecha_Relevado], \r\n            T.IDMoneda AS [Precio_Competenci");
            builder.Append("a_SKU.ID_Moneda], \r\n            T.UsrCreacion AS [Precio_Competencia_SKU.Usr_Cre");
            builder.Append("acion], \r\n            T.FechaCreacion AS [Precio_Competencia_SKU.Fecha_Creacion]");
            builder.Append(", \r\n            T.UsrModificacion AS [Precio_Competencia_SKU.Usr_Modificacion], ");
            builder.Append("\r\n            T.FechaModificacion AS [Precio_Competencia_SKU.Fecha_Modificacion]");
            builder.Append(", \r\n            T.RowVersion AS [Precio_Competencia_SKU.Row_Version], \r\n        ");
            builder.Append("    T.Dato1 AS [Precio_Competencia_SKU.Dato1], \r\n            T.Dato2 AS [Precio_");
            builder.Append("Competencia_SKU.Dato2], \r\n            T.Dato3 AS [Precio_Competencia_SKU.Dato3],");
            builder.Append(" \r\n            T.Dato4 AS [Precio_Competencia_SKU.Dato4], \r\n            T.Dato5 ");
            builder.Append("AS [Precio_Competencia_SKU.Dato5], \r\n            T.Dato6 AS [Precio_Competencia_");
            // Every column in this table has a source property, so, unlike POS, no CAST(NULL ...)
            // placeholders appear.
            builder.Append("SKU.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.PrecioComp");
            builder.Append("etenciaSet AS T\r\n    ) AS T1");
            // The pair is keyed by the table extent, not by PrecioCompetenciaSet, the entity set
            // the query reads.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Precio_Competencia_SKU", builder.ToString());
        }
        
        /// <summary>
        /// Builds the supplier-price view. Each PrecioProveedorSet entity becomes one
        /// Precio_Proveedor_SKU row holding its cost, date, product, supplier, SKU and currency
        /// ids, plus the audit and Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView111() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2089);
            builder.Append("\r\n    SELECT VALUE -- Constructing Precio_Proveedor_SKU\r\n        [MileLioModel.St");
            builder.Append("ore.Precio_Proveedor_SKU](T1.[Precio_Proveedor_SKU.ID_Precio_Proveedor_SKU], T1.");
            // Costo and Fecha come second and third in the constructor. Their place must match
            // this store type's order, even though the competitor table lays out its columns
            // differently.
            builder.Append("[Precio_Proveedor_SKU.Costo], T1.[Precio_Proveedor_SKU.Fecha], T1.[Precio_Provee");
            builder.Append("dor_SKU.ID_Producto_Empresa], T1.[Precio_Proveedor_SKU.ID_Proveedor], T1.[Precio");
            builder.Append("_Proveedor_SKU.ID_SKU_Empresa], T1.[Precio_Proveedor_SKU.ID_Moneda], T1.[Precio_");
            builder.Append("Proveedor_SKU.Usr_Creacion], T1.[Precio_Proveedor_SKU.Fecha_Creacion], T1.[Preci");
            builder.Append("o_Proveedor_SKU.Usr_Modificacion], T1.[Precio_Proveedor_SKU.Fecha_Modificacion],");
            builder.Append(" T1.[Precio_Proveedor_SKU.Row_Version], T1.[Precio_Proveedor_SKU.Dato1], T1.[Pre");
            builder.Append("cio_Proveedor_SKU.Dato2], T1.[Precio_Proveedor_SKU.Dato3], T1.[Precio_Proveedor_");
            builder.Append("SKU.Dato4], T1.[Precio_Proveedor_SKU.Dato5], T1.[Precio_Proveedor_SKU.Dato6])\r\n ");
            // IDPrecioProveedor feeds the key column ID_Precio_Proveedor_SKU, following the same
            // rename pattern as the competitor view.
            builder.Append("   FROM (\r\n        SELECT \r\n            T.IDPrecioProveedor AS [Precio_Proveedor");
            builder.Append("_SKU.ID_Precio_Proveedor_SKU], \r\n            T.Costo AS [Precio_Proveedor_SKU.Co");
            builder.Append("sto], \r\n            T.Fecha AS [Precio_Proveedor_SKU.Fecha], \r\n            T.IDP");
            builder.Append("roductoEmpresa AS [Precio_Proveedor_SKU.ID_Producto_Empresa], \r\n            T.ID");
            builder.Append("Proveedor AS [Precio_Proveedor_SKU.ID_Proveedor], \r\n            T.IDSKUEmpresa A");
            builder.Append("S [Precio_Proveedor_SKU.ID_SKU_Empresa], \r\n            T.IDMoneda AS [Precio_Pro");
            builder.Append("veedor_SKU.ID_Moneda], \r\n            T.UsrCreacion AS [Precio_Proveedor_SKU.Usr_");
            builder.Append("Creacion], \r\n            T.FechaCreacion AS [Precio_Proveedor_SKU.Fecha_Creacion");
            builder.Append("], \r\n            T.UsrModificacion AS [Precio_Proveedor_SKU.Usr_Modificacion], \r");
            builder.Append("\n            T.FechaModificacion AS [Precio_Proveedor_SKU.Fecha_Modificacion], \r");
            builder.Append("\n            T.RowVersion AS [Precio_Proveedor_SKU.Row_Version], \r\n            T");
            builder.Append(".Dato1 AS [Precio_Proveedor_SKU.Dato1], \r\n            T.Dato2 AS [Precio_Proveed");
            builder.Append("or_SKU.Dato2], \r\n            T.Dato3 AS [Precio_Proveedor_SKU.Dato3], \r\n        ");
            builder.Append("    T.Dato4 AS [Precio_Proveedor_SKU.Dato4], \r\n            T.Dato5 AS [Precio_Pr");
            builder.Append("oveedor_SKU.Dato5], \r\n            T.Dato6 AS [Precio_Proveedor_SKU.Dato6], \r\n   ");
            // The source is the whole PrecioProveedorSet, giving one row per entity with no
            // filtering.
            builder.Append("         True AS _from0\r\n        FROM MileLioEntities.PrecioProveedorSet AS T\r\n  ");
            builder.Append("  ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Precio_Proveedor_SKU", builder.ToString());
        }
        
        /// <summary>
        /// Unlike its neighbours, this method returns a single literal string instead of using a
        /// StringBuilder. The literal is a compile-time constant, so nothing is assembled at call
        /// time. The view maps each PrecioSKUSet entity to a Precio_SKU row holding a percentage, a
        /// price, a price-list id and a SKU id.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView112() {
            // ID_Lista_Precio ties each price row to a price list only as a plain value copied
            // from IDListaPrecio. No join is made here, so the view does not check that the list
            // exists.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Precio_SKU", "\r\n    SELECT VALUE -- Constructing Precio_SKU\r\n        [MileLioModel.Store.Precio_SKU](T1.[Precio_SKU.ID_Precio_SKU], T1.[Precio_SKU.Porcentaje], T1.[Precio_SKU.Precio], T1.[Precio_SKU.ID_Lista_Precio], T1.[Precio_SKU.ID_SKU_Empresa], T1.[Precio_SKU.Usr_Creacion], T1.[Precio_SKU.Fecha_Creacion], T1.[Precio_SKU.Usr_Modificacion], T1.[Precio_SKU.Fecha_Modificacion], T1.[Precio_SKU.Row_Version], T1.[Precio_SKU.Dato1], T1.[Precio_SKU.Dato2], T1.[Precio_SKU.Dato3], T1.[Precio_SKU.Dato4], T1.[Precio_SKU.Dato5], T1.[Precio_SKU.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDPrecioSKU AS [Precio_SKU.ID_Precio_SKU], \r\n            T.Porcentaje AS [Precio_SKU.Porcentaje], \r\n            T.Precio AS [Precio_SKU.Precio], \r\n            T.IDListaPrecio AS [Precio_SKU.ID_Lista_Precio], \r\n            T.IDSKUEmpresa AS [Precio_SKU.ID_SKU_Empresa], \r\n            T.UsrCreacion AS [Precio_SKU.Usr_Creacion], \r\n            T.FechaCreacion AS [Precio_SKU.Fecha_Creacion], \r\n            T.UsrModificacion AS [Precio_SKU.Usr_Modificacion], \r\n            T.FechaModificacion AS [Precio_SKU.Fecha_Modificacion], \r\n            T.RowVersion AS [Precio_SKU.Row_Version], \r\n            T.Dato1 AS [Precio_SKU.Dato1], \r\n            T.Dato2 AS [Precio_SKU.Dato2], \r\n            T.Dato3 AS [Precio_SKU.Dato3], \r\n            T.Dato4 AS [Precio_SKU.Dato4], \r\n            T.Dato5 AS [Precio_SKU.Dato5], \r\n            T.Dato6 AS [Precio_SKU.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.PrecioSKUSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the merchandise-loan view. Each PrestamoMercaderiaSet entity becomes one
        /// Prestamo_Mercaderia row with comments, loan and return dates, client, source warehouse,
        /// responsible user, state, audit fields and Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView113() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2199);
            builder.Append("\r\n    SELECT VALUE -- Constructing Prestamo_Mercaderia\r\n        [MileLioModel.Sto");
            builder.Append("re.Prestamo_Mercaderia](T1.[Prestamo_Mercaderia.ID_Prestamo_Mercaderia], T1.[Pre");
            builder.Append("stamo_Mercaderia.Comentarios], T1.[Prestamo_Mercaderia.Fecha], T1.[Prestamo_Merc");
            builder.Append("aderia.Fecha_Devolucion], T1.[Prestamo_Mercaderia.ID_Cliente], T1.[Prestamo_Merc");
            builder.Append("aderia.ID_Deposito_Origen], T1.[Prestamo_Mercaderia.ID_Usuario_Responsable], T1.");
            builder.Append("[Prestamo_Mercaderia.Estado], T1.[Prestamo_Mercaderia.Usr_Creacion], T1.[Prestam");
            builder.Append("o_Mercaderia.Fecha_Creacion], T1.[Prestamo_Mercaderia.Usr_Modificacion], T1.[Pre");
            builder.Append("stamo_Mercaderia.Fecha_Modificacion], T1.[Prestamo_Mercaderia.Row_Version], T1.[");
            builder.Append("Prestamo_Mercaderia.Dato1], T1.[Prestamo_Mercaderia.Dato2], T1.[Prestamo_Mercade");
            builder.Append("ria.Dato3], T1.[Prestamo_Mercaderia.Dato4], T1.[Prestamo_Mercaderia.Dato5], T1.[");
            builder.Append("Prestamo_Mercaderia.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDPresta");
            builder.Append("moMercaderia AS [Prestamo_Mercaderia.ID_Prestamo_Mercaderia], \r\n            T.Co");
            builder.Append("mentarios AS [Prestamo_Mercaderia.Comentarios], \r\n            T.Fecha AS [Presta");
            // FechaDevolucion is copied unchanged; the view applies no rule relating it to Fecha.
            builder.Append("mo_Mercaderia.Fecha], \r\n            T.FechaDevolucion AS [Prestamo_Mercaderia.Fe");
            builder.Append("cha_Devolucion], \r\n            T.IDCliente AS [Prestamo_Mercaderia.ID_Cliente], ");
            builder.Append("\r\n            T.IDDepositoOrigen AS [Prestamo_Mercaderia.ID_Deposito_Origen], \r\n");
            builder.Append("            T.IDUsuarioResponsable AS [Prestamo_Mercaderia.ID_Usuario_Responsabl");
            // The property is named tEstado while the column is Estado. The alias is what joins
            // the two, so both spellings must stay in step with the model.
            builder.Append("e], \r\n            T.tEstado AS [Prestamo_Mercaderia.Estado], \r\n            T.Usr");
            builder.Append("Creacion AS [Prestamo_Mercaderia.Usr_Creacion], \r\n            T.FechaCreacion AS");
            builder.Append(" [Prestamo_Mercaderia.Fecha_Creacion], \r\n            T.UsrModificacion AS [Prest");
            builder.Append("amo_Mercaderia.Usr_Modificacion], \r\n            T.FechaModificacion AS [Prestamo");
            builder.Append("_Mercaderia.Fecha_Modificacion], \r\n            T.RowVersion AS [Prestamo_Mercade");
            builder.Append("ria.Row_Version], \r\n            T.Dato1 AS [Prestamo_Mercaderia.Dato1], \r\n      ");
            builder.Append("      T.Dato2 AS [Prestamo_Mercaderia.Dato2], \r\n            T.Dato3 AS [Prestamo");
            builder.Append("_Mercaderia.Dato3], \r\n            T.Dato4 AS [Prestamo_Mercaderia.Dato4], \r\n    ");
            builder.Append("        T.Dato5 AS [Prestamo_Mercaderia.Dato5], \r\n            T.Dato6 AS [Presta");
            // As in every view here, _from0 is a constant marker column that the outer constructor
            // ignores.
            builder.Append("mo_Mercaderia.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.");
            builder.Append("PrestamoMercaderiaSet AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Prestamo_Mercaderia", builder.ToString());
        }
        
        /// <summary>
        /// Builds the loan-item view. Each PrestamoMercaderiaSKUSet entity becomes one
        /// Prestamo_Mercaderia_SKU row with quantity, parent loan id, SKU id, physical unit id,
        /// audit fields and Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView114() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2051);
            builder.Append("\r\n    SELECT VALUE -- Constructing Prestamo_Mercaderia_SKU\r\n        [MileLioModel");
            builder.Append(".Store.Prestamo_Mercaderia_SKU](T1.[Prestamo_Mercaderia_SKU.ID_Prestamo_Mercader");
            // Cantidad is the second constructor argument, and its position, like every other,
            // must follow the store type.
            builder.Append("ia_SKU], T1.[Prestamo_Mercaderia_SKU.Cantidad], T1.[Prestamo_Mercaderia_SKU.ID_P");
            builder.Append("restamo_Mercaderia], T1.[Prestamo_Mercaderia_SKU.ID_SKU_Empresa], T1.[Prestamo_M");
            builder.Append("ercaderia_SKU.ID_Unidad_Fisica], T1.[Prestamo_Mercaderia_SKU.Usr_Creacion], T1.[");
            builder.Append("Prestamo_Mercaderia_SKU.Fecha_Creacion], T1.[Prestamo_Mercaderia_SKU.Usr_Modific");
            builder.Append("acion], T1.[Prestamo_Mercaderia_SKU.Fecha_Modificacion], T1.[Prestamo_Mercaderia");
            builder.Append("_SKU.Row_Version], T1.[Prestamo_Mercaderia_SKU.Dato1], T1.[Prestamo_Mercaderia_S");
            builder.Append("KU.Dato2], T1.[Prestamo_Mercaderia_SKU.Dato3], T1.[Prestamo_Mercaderia_SKU.Dato4");
            builder.Append("], T1.[Prestamo_Mercaderia_SKU.Dato5], T1.[Prestamo_Mercaderia_SKU.Dato6])\r\n    ");
            builder.Append("FROM (\r\n        SELECT \r\n            T.IDPrestamoMercaderiaSKU AS [Prestamo_Merc");
            builder.Append("aderia_SKU.ID_Prestamo_Mercaderia_SKU], \r\n            T.Cantidad AS [Prestamo_Me");
            // IDPrestamoMercaderia links an item to the loan rows built by GetView113 only as a
            // copied value. This view never joins the loan set, so the two views stay independent
            // of each other.
            builder.Append("rcaderia_SKU.Cantidad], \r\n            T.IDPrestamoMercaderia AS [Prestamo_Mercad");
            builder.Append("eria_SKU.ID_Prestamo_Mercaderia], \r\n            T.IDSKUEmpresa AS [Prestamo_Merc");
            builder.Append("aderia_SKU.ID_SKU_Empresa], \r\n            T.IDUnidadFisica AS [Prestamo_Mercader");
            builder.Append("ia_SKU.ID_Unidad_Fisica], \r\n            T.UsrCreacion AS [Prestamo_Mercaderia_SK");
            builder.Append("U.Usr_Creacion], \r\n            T.FechaCreacion AS [Prestamo_Mercaderia_SKU.Fecha");
            builder.Append("_Creacion], \r\n            T.UsrModificacion AS [Prestamo_Mercaderia_SKU.Usr_Modi");
            builder.Append("ficacion], \r\n            T.FechaModificacion AS [Prestamo_Mercaderia_SKU.Fecha_M");
            builder.Append("odificacion], \r\n            T.RowVersion AS [Prestamo_Mercaderia_SKU.Row_Version");
            builder.Append("], \r\n            T.Dato1 AS [Prestamo_Mercaderia_SKU.Dato1], \r\n            T.Dat");
            builder.Append("o2 AS [Prestamo_Mercaderia_SKU.Dato2], \r\n            T.Dato3 AS [Prestamo_Mercad");
            builder.Append("eria_SKU.Dato3], \r\n            T.Dato4 AS [Prestamo_Mercaderia_SKU.Dato4], \r\n   ");
            builder.Append("         T.Dato5 AS [Prestamo_Mercaderia_SKU.Dato5], \r\n            T.Dato6 AS [P");
            builder.Append("restamo_Mercaderia_SKU.Dato6], \r\n            True AS _from0\r\n        FROM MileLio");
            // The item set is read on its own, so loans and their items are written through
            // separate extents.
            builder.Append("Entities.PrestamoMercaderiaSKUSet AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Prestamo_Mercaderia_SKU", builder.ToString());
        }
        
        /// <summary>
        /// Builds the product view, the widest one here. Each ProductoSet entity becomes one
        /// Producto row with codes, descriptions, name and weight, behaviour flags, and references
        /// to the substitute product, size set, season, type, units, image and size curve, followed
        /// by the audit, Dato and Borrado columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView115() {
            // The capacity of 3727 reflects the larger column list; as elsewhere, it only avoids
            // regrowth while appending.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3727);
            builder.Append("\r\n    SELECT VALUE -- Constructing Producto\r\n        [MileLioModel.Store.Producto");
            builder.Append("](T1.[Producto.ID_Producto], T1.[Producto.Codigo_Origen], T1.[Producto.Codigo_In");
            // Some aliases are plain names, such as Producto_Descripcion and Producto_Nombre,
            // while others are bracketed dotted ones. Both kinds must match their inner-query
            // alias character for character.
            builder.Append("terno], T1.[Producto.Datos_Tecnicos], T1.Producto_Descripcion, T1.[Producto.Desc");
            builder.Append("ripcion_Abreviada], T1.[Producto.Descripcion_Origen], T1.[Producto.Descripcion_C");
            builder.Append("ompleta], T1.Producto_Nombre, T1.Producto_Peso, T1.[Producto.Requiere_Talle], T1");
            builder.Append(".[Producto.Cambiar_Desc], T1.[Producto.Cambiar_Precio], T1.[Producto.Usa_Lote], ");
            builder.Append("T1.[Producto.Stock_A_Nivel_Producto], T1.[Producto.Contabiliza_Stock_Defecto], T");
            builder.Append("1.Producto_Temporalidad, T1.[Producto.ID_Producto_Sustituto], T1.[Producto.ID_Ta");
            builder.Append("lleria_Producto], T1.[Producto.ID_Temporada], T1.[Producto.ID_Tipo_Producto], T1");
            builder.Append(".[Producto.ID_Unidad_Gestion], T1.[Producto.ID_Unidad_Medida], T1.[Producto.ID_U");
            builder.Append("nidad_Vta_Defecto], T1.[Producto.ID_Unidad_Stock_Defecto], T1.[Producto.ID_Image");
            builder.Append("n_Principal], T1.[Producto.ID_Curva_Talles], T1.[Producto.Temporada_A_Nivel_Prod");
            builder.Append("ucto], T1.[Producto.Usr_Creacion], T1.[Producto.Fecha_Creacion], T1.[Producto.Us");
            builder.Append("r_Modificacion], T1.[Producto.Fecha_Modificacion], T1.[Producto.Row_Version], T1");
            builder.Append(".Producto_Dato1, T1.Producto_Dato2, T1.Producto_Dato3, T1.Producto_Dato4, T1.Pro");
            builder.Append("ducto_Dato5, T1.Producto_Dato6, T1.Producto_Borrado)\r\n    FROM (\r\n        SELECT");
            builder.Append(" \r\n            T.IDProducto AS [Producto.ID_Producto], \r\n            T.CodigoOri");
            builder.Append("gen AS [Producto.Codigo_Origen], \r\n            T.CodigoInterno AS [Producto.Codi");
            builder.Append("go_Interno], \r\n            T.DatosTecnicos AS [Producto.Datos_Tecnicos], \r\n     ");
            builder.Append("       T.Descripcion AS Producto_Descripcion, \r\n            T.DescripcionAbrevia");
            builder.Append("da AS [Producto.Descripcion_Abreviada], \r\n            T.DescripcionOrigen AS [Pr");
            builder.Append("oducto.Descripcion_Origen], \r\n            T.DescripcionCompleta AS [Producto.Des");
            builder.Append("cripcion_Completa], \r\n            T.Nombre AS Producto_Nombre, \r\n            T.P");
            builder.Append("eso AS Producto_Peso, \r\n            T.RequiereTalle AS [Producto.Requiere_Talle]");
            // CambiarDescripcion is written to the shorter column Cambiar_Desc, a rename that is
            // visible only in this alias.
            builder.Append(", \r\n            T.CambiarDescripcion AS [Producto.Cambiar_Desc], \r\n            T");
            builder.Append(".CambiarPrecio AS [Producto.Cambiar_Precio], \r\n            T.UsaLote AS [Product");
            builder.Append("o.Usa_Lote], \r\n            T.StockANivelProducto AS [Producto.Stock_A_Nivel_Prod");
            builder.Append("ucto], \r\n            T.ContabilizaStockDefecto AS [Producto.Contabiliza_Stock_De");
            // The property tTemporalidad fills the Temporalidad column through the plain alias
            // Producto_Temporalidad.
            builder.Append("fecto], \r\n            T.tTemporalidad AS Producto_Temporalidad, \r\n            T.");
            builder.Append("IDProductoSustituto AS [Producto.ID_Producto_Sustituto], \r\n            T.IDTalle");
            // IDTalleria goes to ID_Talleria_Producto, a column whose name is longer than the
            // property's.
            builder.Append("ria AS [Producto.ID_Talleria_Producto], \r\n            T.IDTemporada AS [Producto");
            builder.Append(".ID_Temporada], \r\n            T.IDTipoProducto AS [Producto.ID_Tipo_Producto], \r");
            builder.Append("\n            T.IDUnidadGestion AS [Producto.ID_Unidad_Gestion], \r\n            T.");
            builder.Append("IDUnidadMedida AS [Producto.ID_Unidad_Medida], \r\n            T.IDUnidadVtaDefect");
            builder.Append("o AS [Producto.ID_Unidad_Vta_Defecto], \r\n            T.IDUnidadStockDefecto AS [");
            builder.Append("Producto.ID_Unidad_Stock_Defecto], \r\n            T.IDImagenPrincipal AS [Product");
            builder.Append("o.ID_Imagen_Principal], \r\n            T.IDCurvaTalles AS [Producto.ID_Curva_Tall");
            builder.Append("es], \r\n            T.TemporadaANivelProducto AS [Producto.Temporada_A_Nivel_Prod");
            builder.Append("ucto], \r\n            T.UsrCreacion AS [Producto.Usr_Creacion], \r\n            T.F");
            builder.Append("echaCreacion AS [Producto.Fecha_Creacion], \r\n            T.UsrModificacion AS [P");
            builder.Append("roducto.Usr_Modificacion], \r\n            T.FechaModificacion AS [Producto.Fecha_");
            builder.Append("Modificacion], \r\n            T.RowVersion AS [Producto.Row_Version], \r\n         ");
            builder.Append("   T.Dato1 AS Producto_Dato1, \r\n            T.Dato2 AS Producto_Dato2, \r\n       ");
            builder.Append("     T.Dato3 AS Producto_Dato3, \r\n            T.Dato4 AS Producto_Dato4, \r\n     ");
            builder.Append("       T.Dato5 AS Producto_Dato5, \r\n            T.Dato6 AS Producto_Dato6, \r\n   ");
            // Borrado is copied like any other value, so, as with POS, the view keeps rows where
            // it is set.
            builder.Append("         T.Borrado AS Producto_Borrado, \r\n            True AS _from0\r\n        FR");
            builder.Append("OM MileLioEntities.ProductoSet AS T\r\n    ) AS T1");
            // Returns the text keyed to the Producto store extent, using the same container prefix
            // as every other view here.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Producto", builder.ToString());
        }
    }
}
