#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System;
    
    /// <summary>
    /// There are no comments for Edm.Mapping in the schema.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the SKU_Sucursal view from MileLioEntities.SKUSucursalSet. Each store column
        /// comes straight from one conceptual property, with no filter, join or computation. So an
        /// entity whose IDSKUSucursal is 5 yields a row whose ID_SKU_Sucursal is 5, and the same
        /// holds for every other property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView138()
        {
            // The capacity is only an initial size. If edits make the text longer, the builder
            // grows on its own, so a stale number costs a reallocation and does not affect the
            // result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2279);
            // Fragments are cut at a fixed width, not at token boundaries, so a name such as
            // SKU_Sucursal spans two Append calls. When editing, change the joined text and keep
            // every fragment in order, because dropping or reordering one breaks the query.
            builder.Append("\r\n    SELECT VALUE -- Constructing SKU_Sucursal\r\n        [MileLioModel.Store.SKU_");
            // Bracketed aliases such as T1.[SKU_Sucursal.Cantidad_Pedir] contain a dot, and the
            // brackets make Entity SQL read each one as a single identifier rather than as a
            // member access.
            builder.Append("Sucursal](T1.[SKU_Sucursal.ID_SKU_Sucursal], T1.[SKU_Sucursal.Cantidad_Pedir], T");
            builder.Append("1.[SKU_Sucursal.Cuota_Pedir_Unidades], T1.[SKU_Sucursal.Cuota_Pedir_Monto], T1.[");
            builder.Append("SKU_Sucursal.Nota_Cliente], T1.[SKU_Sucursal.Nota_Vendedor], T1.[SKU_Sucursal.Pu");
            builder.Append("nto_Pedido], T1.[SKU_Sucursal.Stock_Maximo], T1.[SKU_Sucursal.Stock_Minimo], T1.");
            builder.Append("[SKU_Sucursal.ID_SKU_Empresa], T1.[SKU_Sucursal.ID_Sucursal], T1.[SKU_Sucursal.U");
            builder.Append("sr_Creacion], T1.[SKU_Sucursal.Fecha_Creacion], T1.[SKU_Sucursal.Usr_Modificacio");
            builder.Append("n], T1.[SKU_Sucursal.Fecha_Modificacion], T1.[SKU_Sucursal.Row_Version], T1.[SKU");
            builder.Append("_Sucursal.Dato1], T1.[SKU_Sucursal.Dato2], T1.[SKU_Sucursal.Dato3], T1.[SKU_Sucu");
            builder.Append("rsal.Dato4], T1.[SKU_Sucursal.Dato5], T1.[SKU_Sucursal.Dato6], T1.[SKU_Sucursal.");
            // The constructor arguments end with Borrado. Entity SQL type constructors match
            // arguments to the type's properties by position, so a new column must go at the same
            // place here and in the inner SELECT.
            builder.Append("Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDSKUSucursal AS [SKU_Sucu");
            builder.Append("rsal.ID_SKU_Sucursal], \r\n            T.CantidadPedir AS [SKU_Sucursal.Cantidad_P");
            builder.Append("edir], \r\n            T.CuotaPedirUnidades AS [SKU_Sucursal.Cuota_Pedir_Unidades]");
            builder.Append(", \r\n            T.CuotaPedirMonto AS [SKU_Sucursal.Cuota_Pedir_Monto], \r\n       ");
            builder.Append("     T.NotaCliente AS [SKU_Sucursal.Nota_Cliente], \r\n            T.NotaVendedor ");
            builder.Append("AS [SKU_Sucursal.Nota_Vendedor], \r\n            T.PuntoPedido AS [SKU_Sucursal.Pu");
            builder.Append("nto_Pedido], \r\n            T.StockMaximo AS [SKU_Sucursal.Stock_Maximo], \r\n     ");
            builder.Append("       T.StockMinimo AS [SKU_Sucursal.Stock_Minimo], \r\n            T.IDSKUEmpres");
            builder.Append("a AS [SKU_Sucursal.ID_SKU_Empresa], \r\n            T.IDSucursal AS [SKU_Sucursal.");
            builder.Append("ID_Sucursal], \r\n            T.UsrCreacion AS [SKU_Sucursal.Usr_Creacion], \r\n    ");
            builder.Append("        T.FechaCreacion AS [SKU_Sucursal.Fecha_Creacion], \r\n            T.UsrMod");
            builder.Append("ificacion AS [SKU_Sucursal.Usr_Modificacion], \r\n            T.FechaModificacion ");
            builder.Append("AS [SKU_Sucursal.Fecha_Modificacion], \r\n            T.RowVersion AS [SKU_Sucursa");
            builder.Append("l.Row_Version], \r\n            T.Dato1 AS [SKU_Sucursal.Dato1], \r\n            T.D");
            builder.Append("ato2 AS [SKU_Sucursal.Dato2], \r\n            T.Dato3 AS [SKU_Sucursal.Dato3], \r\n ");
            builder.Append("           T.Dato4 AS [SKU_Sucursal.Dato4], \r\n            T.Dato5 AS [SKU_Sucurs");
            builder.Append("al.Dato5], \r\n            T.Dato6 AS [SKU_Sucursal.Dato6], \r\n            T.Borrad");
            builder.Append("o AS [SKU_Sucursal.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEn");
            builder.Append("tities.SKUSucursalSet AS T\r\n    ) AS T1");
            // The key pairs this text with the SKU_Sucursal extent of MileLioModelStoreContainer,
            // the same table whose Store type the query constructs.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Sucursal", builder.ToString());
        }
        /// <summary>
        /// Returns the Stock_Cierre view as one literal. A literal and a builder's ToString produce
        /// equivalent strings, so either form works when editing.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView139()
        {
            // Columns map one to one from StockCierreSet. For example, T.FechaCierre feeds
            // Fecha_Cierre and T.IDDeposito feeds ID_Deposito, in the order the constructor lists
            // them.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Stock_Cierre", "\r\n    SELECT VALUE -- Constructing Stock_Cierre\r\n        [MileLioModel.Store.Stock_Cierre](T1.[Stock_Cierre.ID_Stock_Cierre], T1.[Stock_Cierre.Fecha_Cierre], T1.[Stock_Cierre.ID_Deposito], T1.[Stock_Cierre.Comentarios], T1.[Stock_Cierre.Usr_Creacion], T1.[Stock_Cierre.Fecha_Creacion], T1.[Stock_Cierre.Usr_Modificacion], T1.[Stock_Cierre.Fecha_Modificacion], T1.[Stock_Cierre.Row_Version], T1.[Stock_Cierre.Dato1], T1.[Stock_Cierre.Dato2], T1.[Stock_Cierre.Dato3], T1.[Stock_Cierre.Dato4], T1.[Stock_Cierre.Dato5], T1.[Stock_Cierre.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDStockCierre AS [Stock_Cierre.ID_Stock_Cierre], \r\n            T.FechaCierre AS [Stock_Cierre.Fecha_Cierre], \r\n            T.IDDeposito AS [Stock_Cierre.ID_Deposito], \r\n            T.Comentarios AS [Stock_Cierre.Comentarios], \r\n            T.UsrCreacion AS [Stock_Cierre.Usr_Creacion], \r\n            T.FechaCreacion AS [Stock_Cierre.Fecha_Creacion], \r\n            T.UsrModificacion AS [Stock_Cierre.Usr_Modificacion], \r\n            T.FechaModificacion AS [Stock_Cierre.Fecha_Modificacion], \r\n            T.RowVersion AS [Stock_Cierre.Row_Version], \r\n            T.Dato1 AS [Stock_Cierre.Dato1], \r\n            T.Dato2 AS [Stock_Cierre.Dato2], \r\n            T.Dato3 AS [Stock_Cierre.Dato3], \r\n            T.Dato4 AS [Stock_Cierre.Dato4], \r\n            T.Dato5 AS [Stock_Cierre.Dato5], \r\n            T.Dato6 AS [Stock_Cierre.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.StockCierreSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Stock_Cierre_SKU view. Its own key column, ID_Stock_Cierre_SKU, is the last
        /// constructor argument rather than the first, so argument order follows the store type's
        /// property order, not key-first.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView140()
        {
            // ID_Stock_Cierre takes each entity's IDStockCierre unchanged, the same column name
            // that GetView139 produces for Stock_Cierre.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Stock_Cierre_SKU", "\r\n    SELECT VALUE -- Constructing Stock_Cierre_SKU\r\n        [MileLioModel.Store.Stock_Cierre_SKU](T1.[Stock_Cierre_SKU.ID_SKU_Empresa], T1.[Stock_Cierre_SKU.Fecha_Cierre], T1.[Stock_Cierre_SKU.Cantidad], T1.[Stock_Cierre_SKU.ID_Stock_Cierre], T1.[Stock_Cierre_SKU.Usr_Creacion], T1.[Stock_Cierre_SKU.Fecha_Creacion], T1.[Stock_Cierre_SKU.Usr_Modificacion], T1.[Stock_Cierre_SKU.Fecha_Modificacion], T1.[Stock_Cierre_SKU.Row_Version], T1.[Stock_Cierre_SKU.Dato1], T1.[Stock_Cierre_SKU.Dato2], T1.[Stock_Cierre_SKU.Dato3], T1.[Stock_Cierre_SKU.Dato4], T1.[Stock_Cierre_SKU.Dato5], T1.[Stock_Cierre_SKU.Dato6], T1.[Stock_Cierre_SKU.ID_Stock_Cierre_SKU])\r\n    FROM (\r\n        SELECT \r\n            T.IDSKUEmpresa AS [Stock_Cierre_SKU.ID_SKU_Empresa], \r\n            T.FechaCierre AS [Stock_Cierre_SKU.Fecha_Cierre], \r\n            T.Cantidad AS [Stock_Cierre_SKU.Cantidad], \r\n            T.IDStockCierre AS [Stock_Cierre_SKU.ID_Stock_Cierre], \r\n            T.UsrCreacion AS [Stock_Cierre_SKU.Usr_Creacion], \r\n            T.FechaCreacion AS [Stock_Cierre_SKU.Fecha_Creacion], \r\n            T.UsrModificacion AS [Stock_Cierre_SKU.Usr_Modificacion], \r\n            T.FechaModificacion AS [Stock_Cierre_SKU.Fecha_Modificacion], \r\n            T.RowVersion AS [Stock_Cierre_SKU.Row_Version], \r\n            T.Dato1 AS [Stock_Cierre_SKU.Dato1], \r\n            T.Dato2 AS [Stock_Cierre_SKU.Dato2], \r\n            T.Dato3 AS [Stock_Cierre_SKU.Dato3], \r\n            T.Dato4 AS [Stock_Cierre_SKU.Dato4], \r\n            T.Dato5 AS [Stock_Cierre_SKU.Dato5], \r\n            T.Dato6 AS [Stock_Cierre_SKU.Dato6], \r\n            T.IDStockCierreSKU AS [Stock_Cierre_SKU.ID_Stock_Cierre_SKU], \r\n            True AS _from0\r\n        FROM MileLioEntities.StockCierreSKUSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Suc_Costo_Fijo view, read from SucursalCostoFijoSet. The extent name and the
        /// entity-set name differ in form, so a search for one will not find the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView141()
        {
            // Nombre and Valor pass through unchanged. ID_Sucursal_Datos takes T.IDSucursalDatos,
            // the property that GetView143 maps to the Sucursal_Datos key.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Suc_Costo_Fijo", "\r\n    SELECT VALUE -- Constructing Suc_Costo_Fijo\r\n        [MileLioModel.Store.Suc_Costo_Fijo](T1.[Suc_Costo_Fijo.ID_Costo_Fijo], T1.[Suc_Costo_Fijo.Nombre], T1.[Suc_Costo_Fijo.Valor], T1.[Suc_Costo_Fijo.ID_Sucursal_Datos], T1.[Suc_Costo_Fijo.Usr_Creacion], T1.[Suc_Costo_Fijo.Fecha_Creacion], T1.[Suc_Costo_Fijo.Usr_Modificacion], T1.[Suc_Costo_Fijo.Fecha_Modificacion], T1.[Suc_Costo_Fijo.Row_Version], T1.[Suc_Costo_Fijo.Dato1], T1.[Suc_Costo_Fijo.Dato2], T1.[Suc_Costo_Fijo.Dato3], T1.[Suc_Costo_Fijo.Dato4], T1.[Suc_Costo_Fijo.Dato5], T1.[Suc_Costo_Fijo.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDCostoFijo AS [Suc_Costo_Fijo.ID_Costo_Fijo], \r\n            T.Nombre AS [Suc_Costo_Fijo.Nombre], \r\n            T.Valor AS [Suc_Costo_Fijo.Valor], \r\n            T.IDSucursalDatos AS [Suc_Costo_Fijo.ID_Sucursal_Datos], \r\n            T.UsrCreacion AS [Suc_Costo_Fijo.Usr_Creacion], \r\n            T.FechaCreacion AS [Suc_Costo_Fijo.Fecha_Creacion], \r\n            T.UsrModificacion AS [Suc_Costo_Fijo.Usr_Modificacion], \r\n            T.FechaModificacion AS [Suc_Costo_Fijo.Fecha_Modificacion], \r\n            T.RowVersion AS [Suc_Costo_Fijo.Row_Version], \r\n            T.Dato1 AS [Suc_Costo_Fijo.Dato1], \r\n            T.Dato2 AS [Suc_Costo_Fijo.Dato2], \r\n            T.Dato3 AS [Suc_Costo_Fijo.Dato3], \r\n            T.Dato4 AS [Suc_Costo_Fijo.Dato4], \r\n            T.Dato5 AS [Suc_Costo_Fijo.Dato5], \r\n            T.Dato6 AS [Suc_Costo_Fijo.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.SucursalCostoFijoSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Sucursal view, the longest here. It mixes two alias styles: plain aliases
        /// such as Sucursal_Codigo and Sucursal_Dato1, and bracketed dotted aliases such as
        /// [Sucursal.ID_Sucursal]. Each alias must be written identically in the inner SELECT and
        /// in the constructor list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView142()
        {
            // As in GetView138, the capacity is a sizing hint and the fragments are arbitrary cuts
            // of one continuous text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3770);
            builder.Append("\r\n    SELECT VALUE -- Constructing Sucursal\r\n        [MileLioModel.Store.Sucursal");
            // T1.Sucursal_Codigo and T1.Sucursal_Nombre need no brackets because their aliases
            // contain no dot. Arguments still bind by position to the store type's properties.
            builder.Append("](T1.[Sucursal.ID_Sucursal], T1.Sucursal_Codigo, T1.Sucursal_Nombre, T1.[Sucursa");
            builder.Append("l.Descripcion_Abreviada], T1.[Sucursal.Prefijo_Numeracion], T1.[Sucursal.Outlet_");
            builder.Append("Usa_Presupuesto], T1.[Sucursal.Presupuesto_Total_Outlet], T1.[Sucursal.Prioridad");
            builder.Append("_Repo], T1.[Sucursal.Es_Shopping], T1.[Sucursal.Tipo_Sucursal], T1.[Sucursal.Top");
            builder.Append("e_Stock_Central_Mostrar], T1.[Sucursal.Tope_Stock_Mostrar], T1.[Sucursal.Usa_Cuo");
            builder.Append("tas_Internas], T1.[Sucursal.ID_Sucursal_Prespuesto_outlet], T1.[Sucursal.ID_Dire");
            builder.Append("ccion], T1.[Sucursal.ID_Empresa], T1.[Sucursal.ID_Zona], T1.[Sucursal.ID_Imagen]");
            builder.Append(", T1.[Sucursal.ID_Deposito_Ventas], T1.[Sucursal.ID_Deposito_Transferencias], T1");
            builder.Append(".[Sucursal.Mensaje_Pantalla], T1.[Sucursal.Mensaje_Impresion], T1.[Sucursal.Cod_");
            builder.Append("Valid_TC], T1.[Sucursal.Cont_Nro_Aux], T1.[Sucursal.Cont_Nro_CC], T1.[Sucursal.P");
            builder.Append("rioridad_Entrega], T1.[Sucursal.Usr_Creacion], T1.[Sucursal.Fecha_Creacion], T1.");
            builder.Append("[Sucursal.Usr_Modificacion], T1.[Sucursal.Fecha_Modificacion], T1.[Sucursal.Row_");
            builder.Append("Version], T1.Sucursal_Dato1, T1.Sucursal_Dato2, T1.Sucursal_Dato3, T1.Sucursal_D");
            builder.Append("ato4, T1.Sucursal_Dato5, T1.Sucursal_Dato6, T1.Sucursal_Borrado, T1.Sucursal_Tel");
            builder.Append("efono1, T1.Sucursal_Telefono2, T1.[Sucursal.Es_Consignacion])\r\n    FROM (\r\n     ");
            builder.Append("   SELECT \r\n            T.IDSucursal AS [Sucursal.ID_Sucursal], \r\n            T.");
            builder.Append("Codigo AS Sucursal_Codigo, \r\n            T.Nombre AS Sucursal_Nombre, \r\n        ");
            builder.Append("    T.DescripcionAbreviada AS [Sucursal.Descripcion_Abreviada], \r\n            T.");
            builder.Append("PrefijoNumeracion AS [Sucursal.Prefijo_Numeracion], \r\n            T.OutletUsaPre");
            builder.Append("supuesto AS [Sucursal.Outlet_Usa_Presupuesto], \r\n            T.PresupuestoTotalO");
            builder.Append("utlet AS [Sucursal.Presupuesto_Total_Outlet], \r\n            T.PrioridadRepo AS [");
            builder.Append("Sucursal.Prioridad_Repo], \r\n            T.EsShopping AS [Sucursal.Es_Shopping], ");
            // The property tTipoSucursal feeds Tipo_Sucursal. Conceptual names after T. are copied
            // exactly, so renaming a conceptual property means changing its T. reference here.
            builder.Append("\r\n            T.tTipoSucursal AS [Sucursal.Tipo_Sucursal], \r\n            T.TopeS");
            builder.Append("tockCentralMostrar AS [Sucursal.Tope_Stock_Central_Mostrar], \r\n            T.Top");
            builder.Append("eStockMostrar AS [Sucursal.Tope_Stock_Mostrar], \r\n            T.UsaCuotasInterna");
            builder.Append("s AS [Sucursal.Usa_Cuotas_Internas], \r\n            T.IDSucursalPrespuestoOutlet ");
            builder.Append("AS [Sucursal.ID_Sucursal_Prespuesto_outlet], \r\n            T.IDDireccion AS [Suc");
            builder.Append("ursal.ID_Direccion], \r\n            T.IDEmpresa AS [Sucursal.ID_Empresa], \r\n     ");
            builder.Append("       T.IDZona AS [Sucursal.ID_Zona], \r\n            T.IDImagen AS [Sucursal.ID_");
            builder.Append("Imagen], \r\n            T.IDDepositoVentas AS [Sucursal.ID_Deposito_Ventas], \r\n  ");
            builder.Append("          T.IDDepositoTransferencias AS [Sucursal.ID_Deposito_Transferencias], \r");
            builder.Append("\n            T.MensajePantalla AS [Sucursal.Mensaje_Pantalla], \r\n            T.M");
            // CodigoValidacionTC feeds Cod_Valid_TC, while Cont_Nro_Aux and Cont_Nro_CC have the
            // same name on both sides. Not every mapping follows the pattern of only removing
            // underscores.
            builder.Append("ensajeImpresion AS [Sucursal.Mensaje_Impresion], \r\n            T.CodigoValidacio");
            builder.Append("nTC AS [Sucursal.Cod_Valid_TC], \r\n            T.Cont_Nro_Aux AS [Sucursal.Cont_N");
            builder.Append("ro_Aux], \r\n            T.Cont_Nro_CC AS [Sucursal.Cont_Nro_CC], \r\n            T.");
            builder.Append("PrioridadEntrega AS [Sucursal.Prioridad_Entrega], \r\n            T.UsrCreacion AS");
            builder.Append(" [Sucursal.Usr_Creacion], \r\n            T.FechaCreacion AS [Sucursal.Fecha_Creac");
            builder.Append("ion], \r\n            T.UsrModificacion AS [Sucursal.Usr_Modificacion], \r\n        ");
            builder.Append("    T.FechaModificacion AS [Sucursal.Fecha_Modificacion], \r\n            T.RowVer");
            builder.Append("sion AS [Sucursal.Row_Version], \r\n            T.Dato1 AS Sucursal_Dato1, \r\n     ");
            builder.Append("       T.Dato2 AS Sucursal_Dato2, \r\n            T.Dato3 AS Sucursal_Dato3, \r\n   ");
            builder.Append("         T.Dato4 AS Sucursal_Dato4, \r\n            T.Dato5 AS Sucursal_Dato5, \r\n ");
            builder.Append("           T.Dato6 AS Sucursal_Dato6, \r\n            T.Borrado AS Sucursal_Borrad");
            builder.Append("o, \r\n            T.Telefono1 AS Sucursal_Telefono1, \r\n            T.Telefono2 AS");
            builder.Append(" Sucursal_Telefono2, \r\n            T.EsConsignacion AS [Sucursal.Es_Consignacion");
            // The FROM clause reads MileLioEntities.SucursalSet, and the closing ) AS T1 is split
            // across this Append and the next.
            builder.Append("], \r\n            True AS _from0\r\n        FROM MileLioEntities.SucursalSet AS T\r\n ");
            builder.Append("   ) AS T1");
            // The key and the constructed type both name Sucursal, which pairs this text with that
            // store extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Sucursal", builder.ToString());
        }
        /// <summary>
        /// Builds the Sucursal_Datos view, where every column is a direct rename. For example,
        /// T.VigenciaHasta becomes Vigencia_Hasta and T.IDUsuarioEncargado becomes
        /// ID_USUARIO_ENCARGADO.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView143()
        {
            // The alias [Sucursal_Datos.superficie] is lower case in both the inner SELECT and the
            // constructor list. Keep the two spellings identical when editing.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Sucursal_Datos", "\r\n    SELECT VALUE -- Constructing Sucursal_Datos\r\n        [MileLioModel.Store.Sucursal_Datos](T1.[Sucursal_Datos.ID_Sucursal_Datos], T1.[Sucursal_Datos.Promedio_Cant_Encargados], T1.[Sucursal_Datos.Promedio_Cant_Vendedores], T1.[Sucursal_Datos.Vigencia_Hasta], T1.[Sucursal_Datos.superficie], T1.[Sucursal_Datos.ID_Sucursal], T1.[Sucursal_Datos.ID_USUARIO_ENCARGADO], T1.[Sucursal_Datos.Usr_Creacion], T1.[Sucursal_Datos.Fecha_Creacion], T1.[Sucursal_Datos.Usr_Modificacion], T1.[Sucursal_Datos.Fecha_Modificacion], T1.[Sucursal_Datos.Row_Version], T1.[Sucursal_Datos.Dato1], T1.[Sucursal_Datos.Dato2], T1.[Sucursal_Datos.Dato3], T1.[Sucursal_Datos.Dato4], T1.[Sucursal_Datos.Dato5], T1.[Sucursal_Datos.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDSucursalDatos AS [Sucursal_Datos.ID_Sucursal_Datos], \r\n            T.PromedioCantEncargados AS [Sucursal_Datos.Promedio_Cant_Encargados], \r\n            T.PromedioCantVendedores AS [Sucursal_Datos.Promedio_Cant_Vendedores], \r\n            T.VigenciaHasta AS [Sucursal_Datos.Vigencia_Hasta], \r\n            T.Superficie AS [Sucursal_Datos.superficie], \r\n            T.IDSucursal AS [Sucursal_Datos.ID_Sucursal], \r\n            T.IDUsuarioEncargado AS [Sucursal_Datos.ID_USUARIO_ENCARGADO], \r\n            T.UsrCreacion AS [Sucursal_Datos.Usr_Creacion], \r\n            T.FechaCreacion AS [Sucursal_Datos.Fecha_Creacion], \r\n            T.UsrModificacion AS [Sucursal_Datos.Usr_Modificacion], \r\n            T.FechaModificacion AS [Sucursal_Datos.Fecha_Modificacion], \r\n            T.RowVersion AS [Sucursal_Datos.Row_Version], \r\n            T.Dato1 AS [Sucursal_Datos.Dato1], \r\n            T.Dato2 AS [Sucursal_Datos.Dato2], \r\n            T.Dato3 AS [Sucursal_Datos.Dato3], \r\n            T.Dato4 AS [Sucursal_Datos.Dato4], \r\n            T.Dato5 AS [Sucursal_Datos.Dato5], \r\n            T.Dato6 AS [Sucursal_Datos.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.SucursalDatosSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Sucursal_Empleados_Fijos view. Unlike most views here it has no Dato columns,
        /// and it ends with ID_Tipo_Empleado and Fecha_Comienzo_Cargo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView144()
        {
            // The key column ID_Sucursal_Empl_Fijos comes from T.IDSucursalEmplFijos; the two
            // names differ only by underscores.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Sucursal_Empleados_Fijos", "\r\n    SELECT VALUE -- Constructing Sucursal_Empleados_Fijos\r\n        [MileLioModel.Store.Sucursal_Empleados_Fijos](T1.[Sucursal_Empleados_Fijos.ID_Sucursal_Empl_Fijos], T1.[Sucursal_Empleados_Fijos.ID_Sucursal], T1.[Sucursal_Empleados_Fijos.ID_Empleado], T1.[Sucursal_Empleados_Fijos.Comentarios], T1.[Sucursal_Empleados_Fijos.Usr_Creacion], T1.[Sucursal_Empleados_Fijos.Fecha_Creacion], T1.[Sucursal_Empleados_Fijos.Usr_Modificacion], T1.[Sucursal_Empleados_Fijos.Fecha_Modificacion], T1.[Sucursal_Empleados_Fijos.Row_Version], T1.[Sucursal_Empleados_Fijos.ID_Tipo_Empleado], T1.[Sucursal_Empleados_Fijos.Fecha_Comienzo_Cargo])\r\n    FROM (\r\n        SELECT \r\n            T.IDSucursalEmplFijos AS [Sucursal_Empleados_Fijos.ID_Sucursal_Empl_Fijos], \r\n            T.IDSucursal AS [Sucursal_Empleados_Fijos.ID_Sucursal], \r\n            T.IDEmpleado AS [Sucursal_Empleados_Fijos.ID_Empleado], \r\n            T.Comentarios AS [Sucursal_Empleados_Fijos.Comentarios], \r\n            T.UsrCreacion AS [Sucursal_Empleados_Fijos.Usr_Creacion], \r\n            T.FechaCreacion AS [Sucursal_Empleados_Fijos.Fecha_Creacion], \r\n            T.UsrModificacion AS [Sucursal_Empleados_Fijos.Usr_Modificacion], \r\n            T.FechaModificacion AS [Sucursal_Empleados_Fijos.Fecha_Modificacion], \r\n            T.RowVersion AS [Sucursal_Empleados_Fijos.Row_Version], \r\n            T.IDTipoEmpleado AS [Sucursal_Empleados_Fijos.ID_Tipo_Empleado], \r\n            T.FechaComienzoCargo AS [Sucursal_Empleados_Fijos.Fecha_Comienzo_Cargo], \r\n            True AS _from0\r\n        FROM MileLioEntities.SucursalEmpleadosFijosSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Sucursal_Numerador_Doc view, which also has no Dato columns. Serie_Int and
        /// Numero_Int are copied from SerieInt and NumeroInt with no arithmetic, so the view itself
        /// never changes a number.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView145()
        {
            // T.EsTemporal feeds the upper-case alias ES_TEMPORAL, and the constructor refers to
            // it with exactly that spelling.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Sucursal_Numerador_Doc", "\r\n    SELECT VALUE -- Constructing Sucursal_Numerador_Doc\r\n        [MileLioModel.Store.Sucursal_Numerador_Doc](T1.[Sucursal_Numerador_Doc.ID_Numerador_Sucursal], T1.[Sucursal_Numerador_Doc.ID_Tipo_Documento], T1.[Sucursal_Numerador_Doc.ID_Sucursal], T1.[Sucursal_Numerador_Doc.ES_TEMPORAL], T1.[Sucursal_Numerador_Doc.Serie_Int], T1.[Sucursal_Numerador_Doc.Numero_Int], T1.[Sucursal_Numerador_Doc.Usr_Creacion], T1.[Sucursal_Numerador_Doc.Fecha_Creacion], T1.[Sucursal_Numerador_Doc.Usr_Modificacion], T1.[Sucursal_Numerador_Doc.Fecha_Modificacion], T1.[Sucursal_Numerador_Doc.Row_Version])\r\n    FROM (\r\n        SELECT \r\n            T.IDNumeradorSucursal AS [Sucursal_Numerador_Doc.ID_Numerador_Sucursal], \r\n            T.IDTipoDocumento AS [Sucursal_Numerador_Doc.ID_Tipo_Documento], \r\n            T.IDSucursal AS [Sucursal_Numerador_Doc.ID_Sucursal], \r\n            T.EsTemporal AS [Sucursal_Numerador_Doc.ES_TEMPORAL], \r\n            T.SerieInt AS [Sucursal_Numerador_Doc.Serie_Int], \r\n            T.NumeroInt AS [Sucursal_Numerador_Doc.Numero_Int], \r\n            T.UsrCreacion AS [Sucursal_Numerador_Doc.Usr_Creacion], \r\n            T.FechaCreacion AS [Sucursal_Numerador_Doc.Fecha_Creacion], \r\n            T.UsrModificacion AS [Sucursal_Numerador_Doc.Usr_Modificacion], \r\n            T.FechaModificacion AS [Sucursal_Numerador_Doc.Fecha_Modificacion], \r\n            T.RowVersion AS [Sucursal_Numerador_Doc.Row_Version], \r\n            True AS _from0\r\n        FROM MileLioEntities.SucursalNumeradorDocSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Surtido view. Like Sucursal, it mixes plain aliases (Surtido_Fecha,
        /// Surtido_Numero, Surtido_Dato1 to Surtido_Dato6) with bracketed dotted ones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView146()
        {
            // The last two arguments carry T.IDUsuarioControlador1 and T.IDUsuarioControlador2
            // into ID_Usuario_Controler1 and ID_Usuario_Controler2. Store-side names appear in the
            // constructor list, and conceptual ones appear after T.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Surtido", "\r\n    SELECT VALUE -- Constructing Surtido\r\n        [MileLioModel.Store.Surtido](T1.[Surtido.ID_Surtido], T1.Surtido_Fecha, T1.Surtido_Numero, T1.[Surtido.ID_Usuario_Asignado], T1.[Surtido.Usr_Creacion], T1.[Surtido.Fecha_Creacion], T1.[Surtido.Usr_Modificacion], T1.[Surtido.Fecha_Modificacion], T1.[Surtido.Row_Version], T1.Surtido_Dato1, T1.Surtido_Dato2, T1.Surtido_Dato3, T1.Surtido_Dato4, T1.Surtido_Dato5, T1.Surtido_Dato6, T1.[Surtido.ID_Usuario_Controler1], T1.[Surtido.ID_Usuario_Controler2])\r\n    FROM (\r\n        SELECT \r\n            T.IDSurtido AS [Surtido.ID_Surtido], \r\n            T.Fecha AS Surtido_Fecha, \r\n            T.Numero AS Surtido_Numero, \r\n            T.IDUsuarioAsignado AS [Surtido.ID_Usuario_Asignado], \r\n            T.UsrCreacion AS [Surtido.Usr_Creacion], \r\n            T.FechaCreacion AS [Surtido.Fecha_Creacion], \r\n            T.UsrModificacion AS [Surtido.Usr_Modificacion], \r\n            T.FechaModificacion AS [Surtido.Fecha_Modificacion], \r\n            T.RowVersion AS [Surtido.Row_Version], \r\n            T.Dato1 AS Surtido_Dato1, \r\n            T.Dato2 AS Surtido_Dato2, \r\n            T.Dato3 AS Surtido_Dato3, \r\n            T.Dato4 AS Surtido_Dato4, \r\n            T.Dato5 AS Surtido_Dato5, \r\n            T.Dato6 AS Surtido_Dato6, \r\n            T.IDUsuarioControlador1 AS [Surtido.ID_Usuario_Controler1], \r\n            T.IDUsuarioControlador2 AS [Surtido.ID_Usuario_Controler2], \r\n            True AS _from0\r\n        FROM MileLioEntities.SurtidoSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Surtido_Linea view from SurtidoLineaSet, with ID_Surtido as the final
        /// constructor argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView147()
        {
            // Orden, Cantidad and Cantidad_Confirmadas are copied from the entity as they are. The
            // view adds no defaults, so a null in the entity reaches the store row as null.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Surtido_Linea", "\r\n    SELECT VALUE -- Constructing Surtido_Linea\r\n        [MileLioModel.Store.Surtido_Linea](T1.[Surtido_Linea.ID_Surtido_Linea], T1.[Surtido_Linea.Orden], T1.[Surtido_Linea.Cantidad], T1.[Surtido_Linea.Cantidad_Confirmadas], T1.[Surtido_Linea.ID_Carton], T1.[Surtido_Linea.ID_SKU_Empresa], T1.[Surtido_Linea.ID_Deposito_Ubicacion], T1.[Surtido_Linea.Usr_Creacion], T1.[Surtido_Linea.Fecha_Creacion], T1.[Surtido_Linea.Usr_Modificacion], T1.[Surtido_Linea.Fecha_Modificacion], T1.[Surtido_Linea.Row_Version], T1.[Surtido_Linea.Dato1], T1.[Surtido_Linea.Dato2], T1.[Surtido_Linea.Dato3], T1.[Surtido_Linea.Dato4], T1.[Surtido_Linea.Dato5], T1.[Surtido_Linea.Dato6], T1.[Surtido_Linea.ID_Surtido])\r\n    FROM (\r\n        SELECT \r\n            T.IDSurtidoLinea AS [Surtido_Linea.ID_Surtido_Linea], \r\n            T.Orden AS [Surtido_Linea.Orden], \r\n            T.Cantidad AS [Surtido_Linea.Cantidad], \r\n            T.CantidadConfirmadas AS [Surtido_Linea.Cantidad_Confirmadas], \r\n            T.IDCarton AS [Surtido_Linea.ID_Carton], \r\n            T.IDSKUEmpresa AS [Surtido_Linea.ID_SKU_Empresa], \r\n            T.IDDepositoUbicacion AS [Surtido_Linea.ID_Deposito_Ubicacion], \r\n            T.UsrCreacion AS [Surtido_Linea.Usr_Creacion], \r\n            T.FechaCreacion AS [Surtido_Linea.Fecha_Creacion], \r\n            T.UsrModificacion AS [Surtido_Linea.Usr_Modificacion], \r\n            T.FechaModificacion AS [Surtido_Linea.Fecha_Modificacion], \r\n            T.RowVersion AS [Surtido_Linea.Row_Version], \r\n            T.Dato1 AS [Surtido_Linea.Dato1], \r\n            T.Dato2 AS [Surtido_Linea.Dato2], \r\n            T.Dato3 AS [Surtido_Linea.Dato3], \r\n            T.Dato4 AS [Surtido_Linea.Dato4], \r\n            T.Dato5 AS [Surtido_Linea.Dato5], \r\n            T.Dato6 AS [Surtido_Linea.Dato6], \r\n            T.IDSurtido AS [Surtido_Linea.ID_Surtido], \r\n            True AS _from0\r\n        FROM MileLioEntities.SurtidoLineaSet AS T\r\n    ) AS T1");
        }
    }
}
#pragma warning restore 1591
