/*
 * Builds Entity SQL query texts that tell the data layer how to rebuild each store table from its
 * matching entity set. These cover per-company product settings, related products, product
 * restrictions, card payment promotions, product properties, suppliers and document reprint
 * records. Each method returns one pair. Its key is the container-qualified store set name, and
 * its value is a query. The query reads every entity in the set, renames each conceptual property
 * to a store column alias in an inner SELECT, then feeds those aliases to the store type's
 * constructor in an outer SELECT VALUE. The methods share no state and can be called in any order,
 * since each builds its text from fresh locals or literals.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Contexts
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the Producto_Empresa view in many Append calls. Breaks between the pieces fall
        /// mid-identifier, for example "Stor" then "e.Producto_Empresa", so only the joined text
        /// matters. When editing, check the concatenated result, not a single piece. The query has
        /// no WHERE clause, so every entity in ProductoEmpresaSet yields exactly one store row,
        /// including rows whose Borrado value is set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView116()
        {
            // The capacity is only a starting size for the buffer. If the text grows past it, the
            // builder enlarges itself, so a stale number changes allocation but never the returned
            // query.
            System.Text.StringBuilder builder3376 = new System.Text.StringBuilder(4287);
            // Arguments to the store type constructor in SELECT VALUE are positional. They must
            // follow the member order of MileLioModel.Store.Producto_Empresa, starting with
            // ID_Producto_Empresa and ending with Fecha_Inicio_Venta. Moving one argument shifts a
            // value into the wrong column rather than failing by name.
            builder3376.Append("\r\n    SELECT VALUE -- Constructing Producto_Empresa\r\n        [MileLioModel.Stor");
            builder3376.Append("e.Producto_Empresa](T1.[Producto_Empresa.ID_Producto_Empresa], T1.[Prod");
            builder3376.Append("ucto_Empresa.A_Liquidar], T1.[Producto_Empresa.Es_Saldo], T1.[Producto");
            builder3376.Append("_Empresa.Edad_Requerida_VTA], T1.[Producto_Empresa.Saldo_Nivel_Producto");
            builder3376.Append("], T1.[Producto_Empresa.Habilitado_Venta], T1.[Producto_Empresa.Importa");
            builder3376.Append("do], T1.[Producto_Empresa.TAG_ON], T1.[Producto_Empresa.Nota_Vendedor],");
            builder3376.Append(" T1.[Producto_Empresa.Nota_Cliente], T1.[Producto_Empresa.Costo_A_Nivel");
            builder3376.Append("_Producto], T1.[Producto_Empresa.Precio_Comp_Nivel_Prod], T1.[Producto_");
            builder3376.Append("Empresa.Precio_Prov_Nivel_Prod], T1.[Producto_Empresa.Garantia_Dias], T");
            builder3376.Append("1.[Producto_Empresa.ID_Producto], T1.[Producto_Empresa.ID_Cuenta_Contab");
            builder3376.Append("le_Stock], T1.[Producto_Empresa.ID_Cuenta_Contable_Ventas], T1.[Product");
            builder3376.Append("o_Empresa.ID_Empresa], T1.[Producto_Empresa.ID_Impuesto], T1.[Producto_");
            builder3376.Append("Empresa.ID_Costo], T1.[Producto_Empresa.MARKUP_OBJETIVO], T1.[Producto");
            builder3376.Append("_Empresa.Fecha_Inicial_Pedidos], T1.[Producto_Empresa.Fecha_Final_Pedid");
            builder3376.Append("os], T1.[Producto_Empresa.Activo], T1.[Producto_Empresa.ACTIVE_FOR_REPL");
            builder3376.Append("ICATION], T1.[Producto_Empresa.Usr_Creacion], T1.[Producto_Empresa.Fech");
            builder3376.Append("a_Creacion], T1.[Producto_Empresa.Usr_Modificacion], T1.[Producto_Empres");
            builder3376.Append("a.Fecha_Modificacion], T1.[Producto_Empresa.Row_Version], T1.[Producto_E");
            builder3376.Append("mpresa.Dato1], T1.[Producto_Empresa.Dato2], T1.[Producto_Empresa.Dato3]");
            builder3376.Append(", T1.[Producto_Empresa.Dato4], T1.[Producto_Empresa.Dato5], T1.[Producto");
            builder3376.Append("_Empresa.Dato6], T1.[Producto_Empresa.Borrado], T1.[Producto_Empresa.ID");
            // The outer projection reads only from T1. Every bracketed name it uses must be
            // produced as an alias by the inner SELECT below, or the query text will not resolve.
            builder3376.Append("_PROVEEDOR], T1.[Producto_Empresa.Fecha_Inicio_Venta])\r\n    FROM (\r\n   ");
            // Each line renames one entity property to the dotted alias the outer constructor
            // expects. For example, T.IDProductoEmpresa becomes
            // [Producto_Empresa.ID_Producto_Empresa]. The brackets are needed because the alias
            // contains a dot.
            builder3376.Append("     SELECT \r\n            T.IDProductoEmpresa AS [Producto_Empresa.I");
            builder3376.Append("D_Producto_Empresa], \r\n            T.ALiquidar AS [Producto_Empresa.A_L");
            builder3376.Append("iquidar], \r\n            T.EsSaldo AS [Producto_Empresa.Es_Saldo], \r\n  ");
            builder3376.Append("          T.EdadRequeridaVTA AS [Producto_Empresa.Edad_Requerida_VTA], \r\n");
            builder3376.Append("            T.SaldoNivelProducto AS [Producto_Empresa.Saldo_Nivel_Product");
            builder3376.Append("o], \r\n            T.HabilitadoVenta AS [Producto_Empresa.Habilitado_Ven");
            builder3376.Append("ta], \r\n            T.Importado AS [Producto_Empresa.Importado], \r\n    ");
            builder3376.Append("        T.TagOn AS [Producto_Empresa.TAG_ON], \r\n            T.NotaVende");
            builder3376.Append("dor AS [Producto_Empresa.Nota_Vendedor], \r\n            T.NotaCliente AS ");
            builder3376.Append("[Producto_Empresa.Nota_Cliente], \r\n            T.CostoNivelProducto AS [");
            builder3376.Append("Producto_Empresa.Costo_A_Nivel_Producto], \r\n            T.PrecioCompetenc");
            builder3376.Append("iaNivelProducto AS [Producto_Empresa.Precio_Comp_Nivel_Prod], \r\n        ");
            builder3376.Append("    T.PrecioProveedorNivelProducto AS [Producto_Empresa.Precio_Prov_Nivel");
            builder3376.Append("_Prod], \r\n            T.GarantiaDias AS [Producto_Empresa.Garantia_Dias");
            builder3376.Append("], \r\n            T.IDProducto AS [Producto_Empresa.ID_Producto], \r\n    ");
            builder3376.Append("        T.IDCuentaContableStock AS [Producto_Empresa.ID_Cuenta_Contable_S");
            builder3376.Append("tock], \r\n            T.IDCuentaContableVentas AS [Producto_Empresa.ID_C");
            builder3376.Append("uenta_Contable_Ventas], \r\n            T.IDEmpresa AS [Producto_Empresa.");
            builder3376.Append("ID_Empresa], \r\n            T.IDImpuesto AS [Producto_Empresa.ID_Impuest");
            builder3376.Append("o], \r\n            T.IDCosto AS [Producto_Empresa.ID_Costo], \r\n        ");
            // Names on the two sides differ in form as well as spelling. MarkupObjetivo maps to
            // MARKUP_OBJETIVO, and TagOn maps to TAG_ON. Each alias must match its outer reference
            // exactly as written here.
            builder3376.Append("    T.MarkupObjetivo AS [Producto_Empresa.MARKUP_OBJETIVO], \r\n            T.");
            builder3376.Append("FechaInicialPedidos AS [Producto_Empresa.Fecha_Inicial_Pedidos], \r\n     ");
            builder3376.Append("       T.FechaFinalPedidos AS [Producto_Empresa.Fecha_Final_Pedidos], \r\n ");
            builder3376.Append("           T.Activo AS [Producto_Empresa.Activo], \r\n            T.Active");
            builder3376.Append("ForReplication AS [Producto_Empresa.ACTIVE_FOR_REPLICATION], \r\n          ");
            builder3376.Append("  T.UsrCreacion AS [Producto_Empresa.Usr_Creacion], \r\n            T.Fecha");
            builder3376.Append("Creacion AS [Producto_Empresa.Fecha_Creacion], \r\n            T.UsrModific");
            builder3376.Append("acion AS [Producto_Empresa.Usr_Modificacion], \r\n            T.FechaModifi");
            builder3376.Append("cacion AS [Producto_Empresa.Fecha_Modificacion], \r\n            T.RowVersi");
            builder3376.Append("on AS [Producto_Empresa.Row_Version], \r\n            T.Dato1 AS [Producto_");
            builder3376.Append("Empresa.Dato1], \r\n            T.Dato2 AS [Producto_Empresa.Dato2], \r\n   ");
            builder3376.Append("         T.Dato3 AS [Producto_Empresa.Dato3], \r\n            T.Dato4 AS [");
            builder3376.Append("Producto_Empresa.Dato4], \r\n            T.Dato5 AS [Producto_Empresa.Dato5]");
            // This Append receives two literals joined with +. They form one argument, so the text
            // is the same as with two separate Append calls.
            builder3376.Append(", \r\n            T.Dato6 AS [Producto_Empresa.Dato6], \r\n            T.Borrad" +
                    "o AS [Producto_Empresa.Borrado], \r\n            T.IDProveedor AS [Producto_Empresa.");
            builder3376.Append("ID_PROVEEDOR], \r\n            T.FechaInicioVenta AS [Producto_Empresa.Fec");
            // _from0 is always the constant True and is never passed to the outer constructor. The
            // whole result therefore comes from the single entity set named in FROM.
            builder3376.Append("ha_Inicio_Venta], \r\n            True AS _from0\r\n        FROM MileLioEnti");
            builder3376.Append("ties.ProductoEmpresaSet AS T\r\n    ) AS T1");
            // The key names the store set this query rebuilds, qualified by
            // MileLioModelStoreContainer. Because the data layer looks up views by this name, it
            // must match the store set exactly.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Producto_Empresa", builder3376.ToString());
        }
        
        /// <summary>
        /// Builds the Producto_Relacionado view as a single concatenated literal, with no
        /// StringBuilder. As in the other views, there is one store row per entity in
        /// ProductoRelacionadoSet, with no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView117()
        {
            // The row's two product keys are mapped by position of meaning, not by name.
            // T.IDProductoOrigen fills ID_Producto_1, and T.IDProductoDestino fills ID_Producto_2.
            // Swapping either the aliases or the constructor arguments would reverse the direction
            // of every stored relation.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Producto_Relacionado", "\r\n    SELECT VALUE -- Constructing Producto_Relacionado\r\n        [MileLioModel.St" +
                    "ore.Producto_Relacionado](T1.[Producto_Relacionado.ID_Producto_1], T1.[Producto_Re" +
                    "lacionado.ID_Producto_2], T1.[Producto_Relacionado.Descripcion], T1.[Producto_Relacionado.Usr_Creacion], T1.[Producto_Relacionado.Fecha_Creacion], T1.[Producto_Relacionado.Usr_Modificacion], T1.[Producto_Relacionado.Fecha_Modificacion], T1.[Producto_Re" +
                    "lacionado.Row_Version])\r\n    FROM (\r\n        SELECT \r\n            T.IDProductoOrigen AS" +
                    " [Producto_Relacionado.ID_Producto_1], \r\n            T.IDProductoDestino AS [Produc" +
                    "to_Relacionado.ID_Producto_2], \r\n            T.Descripcion AS [Producto_Relacionad" +
                    "o.Descripcion], \r\n            T.UsrCreacion AS [Producto_Relacionado.Usr_Creacion], " +
                    "\r\n            T.FechaCreacion AS [Producto_Relacionado.Fecha_Creacion], \r\n         " +
                    "   T.UsrModificacion AS [Producto_Relacionado.Usr_Modificacion], \r\n            T.Fe" +
                    "chaModificacion AS [Producto_Relacionado.Fecha_Modificacion], \r\n            T.Row" +
                    "Version AS [Producto_Relacionado.Row_Version], \r\n            True AS _from0\r\n      " +
                    "  FROM MileLioEntities.ProductoRelacionadoSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Producto_Restriccion view. Each restriction row carries a product key plus
        /// ID_Sucursal and ID_Cliente, taken unchanged from the entity's IDSucursal and IDCliente.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView118()
        {
            // The constructor lists nine arguments, and the inner SELECT produces nine aliases
            // plus _from0. Adding a column means extending both lists, with the argument placed at
            // the store member's position.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Producto_Restriccion", "\r\n    SELECT VALUE -- Constructing Producto_Restriccion\r\n        [MileLioModel.St" +
                    "ore.Producto_Restriccion](T1.[Producto_Restriccion.ID_Prod_Restriccion], T1.[Prod" +
                    "ucto_Restriccion.ID_Producto], T1.[Producto_Restriccion.ID_Sucursal], T1.[Producto" +
                    "_Restriccion.ID_Cliente], T1.[Producto_Restriccion.Usr_Creacion], T1.[Producto_Restr" +
                    "iccion.Fecha_Creacion], T1.[Producto_Restriccion.Usr_Modificacion], T1.[Producto_Rest" +
                    "riccion.Fecha_Modificacion], T1.[Producto_Restriccion.Row_Version])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.IDProdRestriccion AS [Producto_Restriccion.ID_Prod_Res" +
                    "triccion], \r\n            T.IDProducto AS [Producto_Restriccion.ID_Producto], \r\n    " +
                    "        T.IDSucursal AS [Producto_Restriccion.ID_Sucursal], \r\n            T.IDClien" +
                    "te AS [Producto_Restriccion.ID_Cliente], \r\n            T.UsrCreacion AS [Producto_" +
                    "Restriccion.Usr_Creacion], \r\n            T.FechaCreacion AS [Producto_Restriccion.Fe" +
                    "cha_Creacion], \r\n            T.UsrModificacion AS [Producto_Restriccion.Usr_Modificac" +
                    "ion], \r\n            T.FechaModificacion AS [Producto_Restriccion.Fecha_Modificacio" +
                    "n], \r\n            T.RowVersion AS [Producto_Restriccion.Row_Version], \r\n          " +
                    "  True AS _from0\r\n        FROM MileLioEntities.ProductoRestriccionSet AS T\r\n    ) AS" +
                    " T1");
        }
        
        /// <summary>
        /// Builds the Promocion_Financiera view, the largest here. It carries one Disponible flag
        /// per weekday, Domingo through Sabado, along with validity dates, amount bounds and
        /// absorption percentages. Every value passes through without conversion or filtering.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView119()
        {
            // As in the other builders, this number only sizes the initial buffer. A wrong value
            // never alters the query text.
            System.Text.StringBuilder builder3377 = new System.Text.StringBuilder(4113);
            builder3377.Append("\r\n    SELECT VALUE -- Constructing Promocion_Financiera\r\n        [MileLioM");
            builder3377.Append("odel.Store.Promocion_Financiera](T1.[Promocion_Financiera.ID_Promocion");
            builder3377.Append("_Financiera], T1.[Promocion_Financiera.ID_Plan_Pagos], T1.[Promocion_Fi");
            builder3377.Append("nanciera.ID_Banco], T1.[Promocion_Financiera.Dias_Para_Cobro], T1.[Promo");
            builder3377.Append("cion_Financiera.Ptaje_Interes_Abs_Banco], T1.[Promocion_Financiera.Ptaj");
            builder3377.Append("e_Interes_Abs_Empresa], T1.[Promocion_Financiera.Vigencia_Desde], T1.[Pr");
            builder3377.Append("omocion_Financiera.Vigencia_Hasta], T1.[Promocion_Financiera.Dcto_En_Fac");
            builder3377.Append("tura], T1.[Promocion_Financiera.Dcto_Estado_Cuenta], T1.[Promocion_Finan");
            // Store member names such as Ptaje_Abosrcion_Promo are used exactly as spelled. The
            // inner alias and the outer reference must carry the same spelling, or the name will
            // not resolve.
            builder3377.Append("ciera.Ptaje_Abosrcion_Promo], T1.[Promocion_Financiera.Disponible_Domingo");
            builder3377.Append("], T1.[Promocion_Financiera.Disponible_Lunes], T1.[Promocion_Financiera.");
            builder3377.Append("Disponible_Martes], T1.[Promocion_Financiera.Disponible_Miercoles], T1.[P");
            builder3377.Append("romocion_Financiera.Disponible_Jueves], T1.[Promocion_Financiera.Disponib");
            builder3377.Append("le_Viernes], T1.[Promocion_Financiera.Disponible_Sabado], T1.[Promocion_F");
            builder3377.Append("inanciera.Importe_Desde], T1.[Promocion_Financiera.Importe_Hasta], T1.[Pr");
            builder3377.Append("omocion_Financiera.Usr_Creacion], T1.[Promocion_Financiera.Fecha_Creacion");
            builder3377.Append("], T1.[Promocion_Financiera.Usr_Modificacion], T1.[Promocion_Financiera.");
            builder3377.Append("Fecha_Modificacion], T1.[Promocion_Financiera.Row_Version], T1.[Promocion");
            builder3377.Append("_Financiera.Dato1], T1.[Promocion_Financiera.Dato2], T1.[Promocion_Financ");
            builder3377.Append("iera.Dato3], T1.[Promocion_Financiera.Dato4], T1.[Promocion_Financiera.Da");
            builder3377.Append("to5], T1.[Promocion_Financiera.Dato6], T1.[Promocion_Financiera.Borrado],");
            builder3377.Append(" T1.[Promocion_Financiera.Nombre], T1.[Promocion_Financiera.Tope_Reintegr");
            // Inner aliases are matched to outer references by name, so their order inside this
            // SELECT does not matter. Only the order of the constructor arguments above has to
            // follow the store type.
            builder3377.Append("o])\r\n    FROM (\r\n        SELECT \r\n            T.IDPromocionFinanciera AS [");
            builder3377.Append("Promocion_Financiera.ID_Promocion_Financiera], \r\n            T.IDPlanP");
            builder3377.Append("agos AS [Promocion_Financiera.ID_Plan_Pagos], \r\n            T.IDBanco AS [");
            builder3377.Append("Promocion_Financiera.ID_Banco], \r\n            T.DiasParaCobro AS [Promoci");
            // Short store names come from longer property names here.
            // PorcentajeInteresAbsorcionBanco is aliased as
            // [Promocion_Financiera.Ptaje_Interes_Abs_Banco], and DescuentoEnFactura as
            // Dcto_En_Factura.
            builder3377.Append("on_Financiera.Dias_Para_Cobro], \r\n            T.PorcentajeInteresAbsorcion");
            builder3377.Append("Banco AS [Promocion_Financiera.Ptaje_Interes_Abs_Banco], \r\n            T.");
            builder3377.Append("PorcentajeInteresAbsorcionEmpresa AS [Promocion_Financiera.Ptaje_Interes_");
            builder3377.Append("Abs_Empresa], \r\n            T.VigenciaDesde AS [Promocion_Financiera.V");
            builder3377.Append("igencia_Desde], \r\n            T.VigenciaHasta AS [Promocion_Financiera.");
            builder3377.Append("Vigencia_Hasta], \r\n            T.DescuentoEnFactura AS [Promocion_Financ");
            builder3377.Append("iera.Dcto_En_Factura], \r\n            T.DescuentoEstadoCuenta AS [Promocion_F");
            builder3377.Append("inanciera.Dcto_Estado_Cuenta], \r\n            T.PorcentajeAbosrcionPromo AS");
            builder3377.Append(" [Promocion_Financiera.Ptaje_Abosrcion_Promo], \r\n            T.Disponible");
            builder3377.Append("Domingo AS [Promocion_Financiera.Disponible_Domingo], \r\n            T.Dispo");
            builder3377.Append("nibleLunes AS [Promocion_Financiera.Disponible_Lunes], \r\n            T.Dispo");
            builder3377.Append("nibleMartes AS [Promocion_Financiera.Disponible_Martes], \r\n            T.Disp");
            builder3377.Append("onibleMiercoles AS [Promocion_Financiera.Disponible_Miercoles], \r\n        ");
            builder3377.Append("    T.DisponibleJueves AS [Promocion_Financiera.Disponible_Jueves], \r\n    ");
            builder3377.Append("        T.DisponibleViernes AS [Promocion_Financiera.Disponible_Viernes],");
            builder3377.Append(" \r\n            T.DisponibleSabado AS [Promocion_Financiera.Disponible_Sa");
            builder3377.Append("bado], \r\n            T.ImporteDesde AS [Promocion_Financiera.Importe_Desd");
            builder3377.Append("e], \r\n            T.ImporteHasta AS [Promocion_Financiera.Importe_Hasta]");
            builder3377.Append(", \r\n            T.UsrCreacion AS [Promocion_Financiera.Usr_Creacion], \r\n  ");
            builder3377.Append("          T.FechaCreacion AS [Promocion_Financiera.Fecha_Creacion], \r\n     ");
            builder3377.Append("       T.UsrModificacion AS [Promocion_Financiera.Usr_Modificacion], \r\n  ");
            builder3377.Append("          T.FechaModificacion AS [Promocion_Financiera.Fecha_Modificacion");
            builder3377.Append("], \r\n            T.RowVersion AS [Promocion_Financiera.Row_Version], \r\n");
            builder3377.Append("            T.Dato1 AS [Promocion_Financiera.Dato1], \r\n            T.Dato2");
            builder3377.Append(" AS [Promocion_Financiera.Dato2], \r\n            T.Dato3 AS [Promocion_Fina");
            builder3377.Append("nciera.Dato3], \r\n            T.Dato4 AS [Promocion_Financiera.Dato4], \r\n  ");
            builder3377.Append("          T.Dato5 AS [Promocion_Financiera.Dato5], \r\n            T.Dato6 AS");
            builder3377.Append(" [Promocion_Financiera.Dato6], \r\n            T.Borrado AS [Promocion_Finan");
            builder3377.Append("ciera.Borrado], \r\n            T.Nombre AS [Promocion_Financiera.Nombre], " +
                    "\r\n            T.TopeReintegro AS [Promocion_Financiera.Tope_Reintegro], \r\n        " +
                    "    True AS _from0\r\n        FROM MileLioEntities.PromocionFinancieraSet AS T\r\n    ) A" +
                    "S T1");
            // Returns the promotion view under its store set key, with the same shape as the other
            // methods.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Promocion_Financiera", builder3377.ToString());
        }
        
        /// <summary>
        /// Builds the Propiedad_Producto view. Each property row holds a Nombre and Valor pair with
        /// audit and Dato columns, and has no product key among its mapped columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView120()
        {
            // Each Dato column from Dato1 to Dato6 maps straight across. For example, T.Dato3
            // becomes [Propiedad_Producto.Dato3], which is the fourth-from-last constructor
            // argument.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Propiedad_Producto", "\r\n    SELECT VALUE -- Constructing Propiedad_Producto\r\n        [MileLioModel.St" +
                    "ore.Propiedad_Producto](T1.[Propiedad_Producto.ID_Propiedad_Producto], T1.[Pro" +
                    "piedad_Producto.Nombre], T1.[Propiedad_Producto.Valor], T1.[Propiedad_Producto.Usr_Creacion], T1.[Propiedad_Producto.Fecha_Creacion], T1.[Propiedad_Producto.Usr_Modificacion], T1.[Propiedad_Producto.Fecha_Modificacion], T1.[Propiedad_Prod" +
                    "ucto.Row_Version], T1.[Propiedad_Producto.Dato1], T1.[Propiedad_Producto.Dato2], " +
                    "T1.[Propiedad_Producto.Dato3], T1.[Propiedad_Producto.Dato4], T1.[Propiedad_Produ" +
                    "cto.Dato5], T1.[Propiedad_Producto.Dato6])\r\n    FROM (\r\n        SELECT \r\n           " +
                    " T.IDPropiedadProducto AS [Propiedad_Producto.ID_Propiedad_Producto], \r\n          " +
                    "  T.Nombre AS [Propiedad_Producto.Nombre], \r\n            T.Valor AS [Propiedad_Prod" +
                    "ucto.Valor], \r\n            T.UsrCreacion AS [Propiedad_Producto.Usr_Creacion], \r\n  " +
                    "          T.FechaCreacion AS [Propiedad_Producto.Fecha_Creacion], \r\n            T.Us" +
                    "rModificacion AS [Propiedad_Producto.Usr_Modificacion], \r\n            T.FechaModific" +
                    "acion AS [Propiedad_Producto.Fecha_Modificacion], \r\n            T.RowVersion AS [Pr" +
                    "opiedad_Producto.Row_Version], \r\n            T.Dato1 AS [Propiedad_Producto.Dato1], " +
                    "\r\n            T.Dato2 AS [Propiedad_Producto.Dato2], \r\n            T.Dato3 AS [Prop" +
                    "iedad_Producto.Dato3], \r\n            T.Dato4 AS [Propiedad_Producto.Dato4], \r\n     " +
                    "       T.Dato5 AS [Propiedad_Producto.Dato5], \r\n            T.Dato6 AS [Propiedad_P" +
                    "roducto.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.Propieda" +
                    "dProductoSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Proveedor view. Unlike the others, it mixes two alias styles. Some columns
        /// use bracketed dotted aliases such as [Proveedor.ID_Proveedor], while others use plain
        /// identifiers such as Proveedor_Nombre. Each outer reference must use the same style as
        /// its inner alias.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView121()
        {
            // For example, T.Nombre AS Proveedor_Nombre is read back as T1.Proveedor_Nombre
            // without brackets. Meanwhile T.RazonSocial AS [Proveedor.Razon_Social] is read back
            // bracketed. Changing the style on only one side leaves an unresolved name.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Proveedor", "\r\n    SELECT VALUE -- Constructing Proveedor\r\n        [MileLioModel.Store.P" +
                    "roveedor](T1.[Proveedor.ID_Proveedor], T1.Proveedor_Nombre, T1.Proveedor_Codigo, T" +
                    "1.[Proveedor.Num_Reg_Impositivo], T1.[Proveedor.ID_Datos_Empresa], T1.[Proveedor.Usr_Creacion], T1.[Proveedor.Fecha_Creacion], T1.[Proveedor.Usr_Modificacion], T1.[Proveedor.Fecha_Modificacion], T1.[Proveedor.Row_Version], T1.Proveedor_Dato1, T1.Proveedor_D" +
                    "ato2, T1.Proveedor_Dato3, T1.Proveedor_Dato4, T1.Proveedor_Dato5, T1.Proveedor_Dat" +
                    "o6, T1.Proveedor_Borrado, T1.Proveedor_Email, T1.Proveedor_Notas, T1.[Proveedor.Ra" +
                    "zon_Social], T1.Proveedor_Telefono1, T1.Proveedor_Telefono2, T1.Proveedor_Fax, T1." +
                    "[Proveedor.Nro_Contabilidad])\r\n    FROM (\r\n        SELECT \r\n            T.IDProvee" +
                    "dor AS [Proveedor.ID_Proveedor], \r\n            T.Nombre AS Proveedor_Nombre, \r\n    " +
                    "        T.Codigo AS Proveedor_Codigo, \r\n            T.NumRegImpositivo AS [Proveedo" +
                    "r.Num_Reg_Impositivo], \r\n            T.IDDatosEmpresa AS [Proveedor.ID_Datos_Empresa" +
                    "], \r\n            T.UsrCreacion AS [Proveedor.Usr_Creacion], \r\n            T.FechaC" +
                    "reacion AS [Proveedor.Fecha_Creacion], \r\n            T.UsrModificacion AS [Proveedo" +
                    "r.Usr_Modificacion], \r\n            T.FechaModificacion AS [Proveedor.Fecha_Modificaci" +
                    "on], \r\n            T.RowVersion AS [Proveedor.Row_Version], \r\n            T.Dato1 A" +
                    "S Proveedor_Dato1, \r\n            T.Dato2 AS Proveedor_Dato2, \r\n            T.Dato3 AS" +
                    " Proveedor_Dato3, \r\n            T.Dato4 AS Proveedor_Dato4, \r\n            T.Dato5 AS P" +
                    "roveedor_Dato5, \r\n            T.Dato6 AS Proveedor_Dato6, \r\n            T.Borrado AS" +
                    " Proveedor_Borrado, \r\n            T.Email AS Proveedor_Email, \r\n            T.Notas A" +
                    "S Proveedor_Notas, \r\n            T.RazonSocial AS [Proveedor.Razon_Social], \r\n        " +
                    "    T.Telefono1 AS Proveedor_Telefono1, \r\n            T.Telefono2 AS Proveedor_Telef" +
                    "ono2, \r\n            T.Fax AS Proveedor_Fax, \r\n            T.NroContabilidad AS [Pro" +
                    "veedor.Nro_Contabilidad], \r\n            True AS _from0\r\n        FROM MileLioEntities" +
                    ".ProveedorSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Reimpresion_Documento view in pieces, like the first method. It maps reprint
        /// details such as the original preprinted series and number, the reason, the document key,
        /// the copy (Via) and the POS key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView122()
        {
            // This is the initial buffer size only. The builder grows as needed, so the returned
            // text does not depend on it.
            System.Text.StringBuilder builder3378 = new System.Text.StringBuilder(2398);
            builder3378.Append("\r\n    SELECT VALUE -- Constructing Reimpresion_Documento\r\n        [MileLioModel.S");
            builder3378.Append("tore.Reimpresion_Documento](T1.[Reimpresion_Documento.ID_Reimpresion_Documento]");
            builder3378.Append(", T1.[Reimpresion_Documento.Fecha_Hora], T1.[Reimpresion_Documento.Serie_Pre_");
            builder3378.Append("Imp_Original], T1.[Reimpresion_Documento.Numero_Pre_Imp_Original], T1.[Reimpre");
            builder3378.Append("sion_Documento.ID_Motivo_Reimp_Doc], T1.[Reimpresion_Documento.ID_Documento],");
            builder3378.Append(" T1.[Reimpresion_Documento.comentario], T1.[Reimpresion_Documento.Via], T1.[Rei");
            builder3378.Append("mpresion_Documento.Usr_Creacion], T1.[Reimpresion_Documento.Fecha_Creacion], T");
            builder3378.Append("1.[Reimpresion_Documento.Usr_Modificacion], T1.[Reimpresion_Documento.Fecha_Mod");
            builder3378.Append("ificacion], T1.[Reimpresion_Documento.Row_Version], T1.[Reimpresion_Documento.D");
            builder3378.Append("ato1], T1.[Reimpresion_Documento.Dato2], T1.[Reimpresion_Documento.Dato3], T1.");
            builder3378.Append("[Reimpresion_Documento.Dato4], T1.[Reimpresion_Documento.Dato5], T1.[Reimpresion");
            builder3378.Append("_Documento.Dato6], T1.[Reimpresion_Documento.ID_POS])\r\n    FROM (\r\n        SELECT");
            builder3378.Append(" \r\n            T.IDReimpresionDocumento AS [Reimpresion_Documento.ID_Reimpresion_");
            builder3378.Append("Documento], \r\n            T.FechaHora AS [Reimpresion_Documento.Fecha_Hora]");
            builder3378.Append(", \r\n            T.SeriePreImpOriginal AS [Reimpresion_Documento.Serie_Pre_Imp_");
            builder3378.Append("Original], \r\n            T.NumeroPreImpOriginal AS [Reimpresion_Document");
            // The property IDMotivo maps to the longer store name ID_Motivo_Reimp_Doc. This is an
            // example of a rename that cannot be inferred from the property name alone.
            builder3378.Append("o.Numero_Pre_Imp_Original], \r\n            T.IDMotivo AS [Reimpresion_Documen");
            builder3378.Append("to.ID_Motivo_Reimp_Doc], \r\n            T.IDDocumento AS [Reimpresion_Document");
            // The property Comentario is aliased to a lowercase store name,
            // [Reimpresion_Documento.comentario]. The outer reference uses that same lowercase
            // form.
            builder3378.Append("o.ID_Documento], \r\n            T.Comentario AS [Reimpresion_Documento.comentar");
            builder3378.Append("io], \r\n            T.Via AS [Reimpresion_Documento.Via], \r\n            T.Usr");
            builder3378.Append("Creacion AS [Reimpresion_Documento.Usr_Creacion], \r\n            T.FechaCreac");
            builder3378.Append("ion AS [Reimpresion_Documento.Fecha_Creacion], \r\n            T.UsrModificacion AS");
            builder3378.Append(" [Reimpresion_Documento.Usr_Modificacion], \r\n            T.FechaModificacion AS [");
            builder3378.Append("Reimpresion_Documento.Fecha_Modificacion], \r\n            T.RowVersion AS [Reimpr");
            builder3378.Append("esion_Documento.Row_Version], \r\n            T.Dato1 AS [Reimpresion_Documento.Dato1");
            builder3378.Append("], \r\n            T.Dato2 AS [Reimpresion_Documento.Dato2], \r\n            T.Dato");
            builder3378.Append("3 AS [Reimpresion_Documento.Dato3], \r\n            T.Dato4 AS [Reimpresion_Documento.Da");
            builder3378.Append("to4], \r\n            T.Dato5 AS [Reimpresion_Documento.Dato5], \r\n            T.Dato");
            // T.IDPos feeds ID_POS, which is the last constructor argument. A new store member
            // added after it would need its argument appended after ID_POS and a matching alias
            // here.
            builder3378.Append("6 AS [Reimpresion_Documento.Dato6], \r\n            T.IDPos AS [Reimpresion_Docum");
            builder3378.Append("ento.ID_POS], \r\n            True AS _from0\r\n        FROM MileLioEntities.Reimpresi");
            builder3378.Append("onDocumentoSet AS T\r\n    ) AS T1");
            // Returns the reprint view under its container-qualified store set key. That key must
            // stay distinct from the other views' keys, since each one names a different store
            // set.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Reimpresion_Documento", builder3378.ToString());
        }
    }
    #endregion
    
}
