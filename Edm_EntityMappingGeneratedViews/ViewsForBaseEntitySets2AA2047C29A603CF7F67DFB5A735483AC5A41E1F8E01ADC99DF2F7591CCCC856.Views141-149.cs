/*
 * Supplies Entity Framework with ready-made Entity SQL views for nine store tables, so the
 * framework can load them instead of working them out from the mapping when it runs. Each private
 * method returns one pair. The key is a table's name, qualified by MileLioModelStoreContainer. The
 * value is a query that rebuilds that table's rows from the matching entity set in MileLioEntities.
 * The methods share no state and can be called in any order. Every query has the same shape: an
 * inner SELECT renames conceptual properties to aliases, and an outer SELECT VALUE passes those
 * aliases, by position, to the store type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Mapping;
    using System.Linq;
    
    /// <summary>
    /// Implements a precompiled query view for EDM Entities.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Sucursal table, the widest of the set, by appending fragments to
        /// a StringBuilder instead of joining literals. Only the final joined text matters, so
        /// fragments may split an identifier anywhere as long as their order is kept. Each call
        /// builds and returns a new string.
        /// </summary>
        private KeyValuePair<string, string> GetView141()
        {
            // 4072 is only the starting capacity. If the appended text is longer, the builder
            // grows; if it is shorter, the extra space is simply not used. Either way ToString
            // returns the same query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4072);
            // The leading line break and the indentation inside the literals only lay out the
            // query; Entity SQL ignores that whitespace. Removing a separator, such as the space
            // before AS or a comma, would merge tokens or columns and break parsing.
            builder.Append("\r\n");
            // SELECT VALUE yields the constructed Sucursal objects themselves, not rows that wrap
            // them. The text after -- is an Entity SQL comment and does not affect the result.
            builder.Append("    SELECT VALUE -- Constructing Sucursal\r\n");
            // The store type's constructor takes its arguments by position. The order of the T1
            // columns below must therefore match the property order of the Sucursal store type
            // exactly. Swapping two columns of the same type would not fail; it would put each
            // value into the other's column.
            builder.Append("        [MileLioModel.Store.Sucursal");
            // Aliases that contain a dot, such as Sucursal.ID_Sucursal, must be bracketed wherever
            // they appear; plain ones like Sucursal_Codigo need no brackets. Each alias here must
            // be spelled exactly like its AS clause in the inner SELECT, or the reference will not
            // resolve.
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
            builder.Append("efono1, T1.Sucursal_Telefono2, T1.[Sucursal.Es_Consignacion], T1.[Sucursal.ID_Im");
            builder.Append("agen_Reportes], T1.[Sucursal.Ubicacion_Latitud], T1.[Sucursal.Ubicacion_Longitud");
            builder.Append("])\r\n");
            // The inner query reads every entity in SucursalSet with no WHERE clause, so each
            // Sucursal entity maps to exactly one table row. Entities whose Borrado value is set
            // are included like any other.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each line renames a conceptual property (left of AS) to the alias the outer
            // constructor expects. For example, IDSucursal becomes Sucursal.ID_Sucursal, which is
            // then passed as the first constructor argument.
            builder.Append("            T.IDSucursal AS [Sucursal.ID_Sucurs");
            builder.Append("al], \r\n");
            builder.Append("            T.Codigo AS Sucursal_Codigo, \r\n");
            builder.Append("            T.Nombre AS Sucurs");
            builder.Append("al_Nombre, \r\n");
            builder.Append("            T.DescripcionAbreviada AS [Sucursal.Descripcion_Abrevia");
            builder.Append("da], \r\n");
            builder.Append("            T.PrefijoNumeracion AS [Sucursal.Prefijo_Numeracion], \r\n");
            builder.Append("       ");
            builder.Append("     T.OutletUsaPresupuesto AS [Sucursal.Outlet_Usa_Presupuesto], \r\n");
            builder.Append("          ");
            builder.Append("  T.PresupuestoTotalOutlet AS [Sucursal.Presupuesto_Total_Outlet], \r\n");
            builder.Append("           ");
            builder.Append(" T.PrioridadRepo AS [Sucursal.Prioridad_Repo], \r\n");
            builder.Append("            T.EsShopping AS [Su");
            builder.Append("cursal.Es_Shopping], \r\n");
            // The conceptual property tTipoSucursal feeds Sucursal.Tipo_Sucursal. Both names are
            // used exactly as the two models spell them and must stay that way.
            builder.Append("            T.tTipoSucursal AS [Sucursal.Tipo_Sucursal], ");
            builder.Append("\r\n");
            builder.Append("            T.TopeStockCentralMostrar AS [Sucursal.Tope_Stock_Central_Mostrar]");
            builder.Append(", \r\n");
            builder.Append("            T.TopeStockMostrar AS [Sucursal.Tope_Stock_Mostrar], \r\n");
            builder.Append("         ");
            builder.Append("   T.UsaCuotasInternas AS [Sucursal.Usa_Cuotas_Internas], \r\n");
            // This alias is spelled Prespuesto and ends in lower-case outlet. Names are matched
            // exactly, so it must keep that spelling to line up with the matching constructor
            // argument and the store property.
            builder.Append("            T.IDSucu");
            builder.Append("rsalPrespuestoOutlet AS [Sucursal.ID_Sucursal_Prespuesto_outlet], \r\n");
            builder.Append("            ");
            builder.Append("T.IDDireccion AS [Sucursal.ID_Direccion], \r\n");
            builder.Append("            T.IDEmpresa AS [Sucursal");
            builder.Append(".ID_Empresa], \r\n");
            builder.Append("            T.IDZona AS [Sucursal.ID_Zona], \r\n");
            builder.Append("            T.IDIm");
            builder.Append("agen AS [Sucursal.ID_Imagen], \r\n");
            builder.Append("            T.IDDepositoVentas AS [Sucursal.ID_D");
            builder.Append("eposito_Ventas], \r\n");
            builder.Append("            T.IDDepositoTransferencias AS [Sucursal.ID_Deposi");
            builder.Append("to_Transferencias], \r\n");
            builder.Append("            T.MensajePantalla AS [Sucursal.Mensaje_Pantall");
            builder.Append("a], \r\n");
            builder.Append("            T.MensajeImpresion AS [Sucursal.Mensaje_Impresion], \r\n");
            builder.Append("        ");
            // CodigoValidacionTC appears in the store model as Cod_Valid_TC. This alias pair is
            // the only place the two names are tied together.
            builder.Append("    T.CodigoValidacionTC AS [Sucursal.Cod_Valid_TC], \r\n");
            builder.Append("            T.Cont_Nro_Au");
            builder.Append("x AS [Sucursal.Cont_Nro_Aux], \r\n");
            builder.Append("            T.Cont_Nro_CC AS [Sucursal.Cont_Nro_");
            builder.Append("CC], \r\n");
            builder.Append("            T.PrioridadEntrega AS [Sucursal.Prioridad_Entrega], \r\n");
            builder.Append("       ");
            builder.Append("     T.UsrCreacion AS [Sucursal.Usr_Creacion], \r\n");
            builder.Append("            T.FechaCreacion AS ");
            builder.Append("[Sucursal.Fecha_Creacion], \r\n");
            builder.Append("            T.UsrModificacion AS [Sucursal.Usr_Modi");
            builder.Append("ficacion], \r\n");
            builder.Append("            T.FechaModificacion AS [Sucursal.Fecha_Modificacion], \r");
            builder.Append("\n");
            // RowVersion is copied into Sucursal.Row_Version like any other column. This query
            // neither reads nor compares its value.
            builder.Append("            T.RowVersion AS [Sucursal.Row_Version], \r\n");
            builder.Append("            T.Dato1 AS Su");
            builder.Append("cursal_Dato1, \r\n");
            builder.Append("            T.Dato2 AS Sucursal_Dato2, \r\n");
            builder.Append("            T.Dato3 AS ");
            builder.Append("Sucursal_Dato3, \r\n");
            builder.Append("            T.Dato4 AS Sucursal_Dato4, \r\n");
            builder.Append("            T.Dato5 A");
            builder.Append("S Sucursal_Dato5, \r\n");
            builder.Append("            T.Dato6 AS Sucursal_Dato6, \r\n");
            builder.Append("            T.Borra");
            builder.Append("do AS Sucursal_Borrado, \r\n");
            builder.Append("            T.Telefono1 AS Sucursal_Telefono1, \r\n");
            builder.Append("     ");
            builder.Append("       T.Telefono2 AS Sucursal_Telefono2, \r\n");
            builder.Append("            T.EsConsignacion AS [Suc");
            builder.Append("ursal.Es_Consignacion], \r\n");
            builder.Append("            T.IDImagenReportes AS [Sucursal.ID_Imagen_");
            builder.Append("Reportes], \r\n");
            builder.Append("            T.UbicacionLatitud AS [Sucursal.Ubicacion_Latitud], \r\n");
            builder.Append(" ");
            builder.Append("           T.UbicacionLongitud AS [Sucursal.Ubicacion_Longitud], \r\n");
            builder.Append("            T");
            builder.Append("rue AS _from0\r\n");
            // MileLioEntities is the conceptual container and SucursalSet is the entity set the
            // rows come from. Renaming either in the conceptual model requires the same change
            // here, or the query will fail to resolve.
            builder.Append("        FROM MileLioEntities.SucursalSet AS T\r\n");
            builder.Append("    ) AS T1");
            // The key names the store-side set this query describes. It must equal that set's full
            // name, container prefix included, for Entity Framework to pair the view with the
            // Sucursal table.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Sucursal", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Sucursal_Datos. Unlike GetView141, the value is one concatenation
        /// of string literals. That forms a single constant expression, so every call returns the
        /// same text without assembling it.
        /// </summary>
        private KeyValuePair<string, string> GetView142()
        {
            // Rows come from SucursalDatosSet alone. The link to a branch comes from the entity's
            // own IDSucursal property, aliased as Sucursal_Datos.ID_Sucursal. IDUsuarioEncargado
            // maps to the upper-case ID_USUARIO_ENCARGADO, and Superficie to a lower-case
            // superficie alias. Both spellings must match the store properties exactly.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Sucursal_Datos", "\r\n" +
                "    SELECT VALUE -- Constructing Sucursal_Datos\r\n" +
                "        [MileLioModel.Store.Sucursal_Datos](T1.[Sucursal_Datos.ID_Sucursal_Datos], T1.[Sucurs" +
                "al_Datos.Promedio_Cant_Encargados], T1.[Sucursal_Datos.Promedio_Cant_Vendedores], T" +
                "1.[Sucursal_Datos.Vigencia_Hasta], T1.[Sucursal_Datos.superficie], T1.[Sucursal_Dat" +
                "os.ID_Sucursal], T1.[Sucursal_Datos.ID_USUARIO_ENCARGADO], T1.[Sucursal_Datos.Usr_Cr" +
                "eacion], T1.[Sucursal_Datos.Fecha_Creacion], T1.[Sucursal_Datos.Usr_Modificacion], " +
                "T1.[Sucursal_Datos.Fecha_Modificacion], T1.[Sucursal_Datos.Row_Version], T1.[Sucursa" +
                "l_Datos.Dato1], T1.[Sucursal_Datos.Dato2], T1.[Sucursal_Datos.Dato3], T1.[Sucursal_" +
                "Datos.Dato4], T1.[Sucursal_Datos.Dato5], T1.[Sucursal_Datos.Dato6])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDSucursalDatos AS [Sucursal_Datos.ID_Sucursal_Datos], \r\n" +
                "            T.PromedioCantEncargados AS [S" +
                "ucursal_Datos.Promedio_Cant_Encargados], \r\n" +
                "            T.PromedioCantVendedores AS [Sucu" +
                "rsal_Datos.Promedio_Cant_Vendedores], \r\n" +
                "            T.VigenciaHasta AS [Sucursal_Datos.Vig" +
                "encia_Hasta], \r\n" +
                "            T.Superficie AS [Sucursal_Datos.superficie], \r\n" +
                "           " +
                " T.IDSucursal AS [Sucursal_Datos.ID_Sucursal], \r\n" +
                "            T.IDUsuarioEncargado AS [Sucursal_Datos.I" +
                "D_USUARIO_ENCARGADO], \r\n" +
                "            T.UsrCreacion AS [Sucursal_Datos.Usr_Creacion], \r\n" +
                "            T." +
                "FechaCreacion AS [Sucursal_Datos.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion AS [Sucursal_Dat" +
                "os.Usr_Modificacion], \r\n" +
                "            T.FechaModificacion AS [Sucursal_Datos.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [" +
                "Sucursal_Datos.Row_Version], \r\n" +
                "            T.Dato1 AS [Sucursal_Datos.Dato1], \r\n" +
                "            T.Dato2 AS [Sucurs" +
                "al_Datos.Dato2], \r\n" +
                "            T.Dato3 AS [Sucursal_Datos.Dato3], \r\n" +
                "            T.Dato4 AS [Sucursal_Datos.Da" +
                "to4], \r\n" +
                "            T.Dato5 AS [Sucursal_Datos.Dato5], \r\n" +
                "            T.Dato6 AS [Sucursal_Datos.Dato6], \r\n" +
                "            True AS " +
                "_from0\r\n" +
                "        FROM MileLioEntities.SucursalDatosSet AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Sucursal_Empleados_Fijos: one row per entity in
        /// SucursalEmpleadosFijosSet, with no filter applied.
        /// </summary>
        private KeyValuePair<string, string> GetView143()
        {
            // The key property IDSucursalEmplFijos maps to the shortened ID_Sucursal_Empl_Fijos.
            // The branch, employee and employee-type references come through the scalar properties
            // IDSucursal, IDEmpleado and IDTipoEmpleado. ID_Tipo_Empleado and Fecha_Comienzo_Cargo
            // come after Row_Version because the constructor follows the store type's property
            // order, not any grouping by meaning.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Sucursal_Empleados_Fijos", "\r\n" +
                "    SELECT VALUE -- Constructing Sucursal_Empleados_Fijos\r\n" +
                "        [MileLioModel.Store.Sucursal_Empleados_Fijos](T1.[Sucursal_Empleados_Fijos.ID_Sucursal_Empl_" +
                "Fijos], T1.[Sucursal_Empleados_Fijos.ID_Sucursal], T1.[Sucursal_Empleados_Fijos.ID_Empleado" +
                "], T1.[Sucursal_Empleados_Fijos.Comentarios], T1.[Sucursal_Empleados_Fijos.Usr_Creacion" +
                "], T1.[Sucursal_Empleados_Fijos.Fecha_Creacion], T1.[Sucursal_Empleados_Fijos.Usr_Modif" +
                "icacion], T1.[Sucursal_Empleados_Fijos.Fecha_Modificacion], T1.[Sucursal_Empleados_Fijo" +
                "s.Row_Version], T1.[Sucursal_Empleados_Fijos.ID_Tipo_Empleado], T1.[Sucursal_Empleados_Fi" +
                "jos.Fecha_Comienzo_Cargo])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDSucursalEmplFijos AS [Sucur" +
                "sal_Empleados_Fijos.ID_Sucursal_Empl_Fijos], \r\n" +
                "            T.IDSucursal AS [Sucursal_Empleados_Fijos.ID" +
                "_Sucursal], \r\n" +
                "            T.IDEmpleado AS [Sucursal_Empleados_Fijos.ID_Empleado], \r\n" +
                "            T.Comentarios AS [Sucurs" +
                "al_Empleados_Fijos.Comentarios], \r\n" +
                "            T.UsrCreacion AS [Sucursal_Empleados_Fijos.Usr_Creacion]," +
                " \r\n" +
                "            T.FechaCreacion AS [Sucursal_Empleados_Fijos.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion AS" +
                " [Sucursal_Empleados_Fijos.Usr_Modificacion], \r\n" +
                "            T.FechaModificacion AS [Sucursal_Empleados_Fij" +
                "os.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Sucursal_Empleados_Fijos.Row_Version], \r\n" +
                "            T.IDTipoE" +
                "mpleado AS [Sucursal_Empleados_Fijos.ID_Tipo_Empleado], \r\n" +
                "            T.FechaComienzoCargo AS [S" +
                "ucursal_Empleados_Fijos.Fecha_Comienzo_Cargo], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.S" +
                "ucursalEmpleadosFijosSet AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Sucursal_Numerador_Doc: one row per entity in
        /// SucursalNumeradorDocSet. Each row carries a branch, a document type and that pair's
        /// series and number values.
        /// </summary>
        private KeyValuePair<string, string> GetView144()
        {
            // SerieInt and NumeroInt are copied exactly as the entity holds them; nothing in this
            // query assigns or increments a number. EsTemporal maps to the upper-case ES_TEMPORAL
            // alias, which must keep that spelling to match the store property.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Sucursal_Numerador_Doc", "\r\n" +
                "    SELECT VALUE -- Constructing Sucursal_Numerador_Doc\r\n" +
                "        [MileLioModel.Store.Sucursal_Numerador_Doc](T1.[Sucursal_Numerador_Doc.ID_Numerador_Sucursal" +
                "], T1.[Sucursal_Numerador_Doc.ID_Tipo_Documento], T1.[Sucursal_Numerador_Doc.ID_Sucursa" +
                "l], T1.[Sucursal_Numerador_Doc.ES_TEMPORAL], T1.[Sucursal_Numerador_Doc.Serie_Int], T" +
                "1.[Sucursal_Numerador_Doc.Numero_Int], T1.[Sucursal_Numerador_Doc.Usr_Creacion], T1.[" +
                "Sucursal_Numerador_Doc.Fecha_Creacion], T1.[Sucursal_Numerador_Doc.Usr_Modificacion]," +
                " T1.[Sucursal_Numerador_Doc.Fecha_Modificacion], T1.[Sucursal_Numerador_Doc.Row_Versio" +
                "n])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDNumeradorSucursal AS [Sucursal_" +
                "Numerador_Doc.ID_Numerador_Sucursal], \r\n" +
                "            T.IDTipoDocumento AS [Sucursal_Numerador_D" +
                "oc.ID_Tipo_Documento], \r\n" +
                "            T.IDSucursal AS [Sucursal_Numerador_Doc.ID_Sucursal], \r\n" +
                "            T.EsTemporal " +
                "AS [Sucursal_Numerador_Doc.ES_TEMPORAL], \r\n" +
                "            T.SerieInt AS [Sucursal_Numerador_Doc.Seri" +
                "e_Int], \r\n" +
                "            T.NumeroInt AS [Sucursal_Numerador_Doc.Numero_Int], \r\n" +
                "            T.UsrCreacion A" +
                "S [Sucursal_Numerador_Doc.Usr_Creacion], \r\n" +
                "            T.FechaCreacion AS [Sucursal_Numerador_Doc.Fecha_C" +
                "reacion], \r\n" +
                "            T.UsrModificacion AS [Sucursal_Numerador_Doc.Usr_Modificacion], \r\n" +
                "            T.FechaModific" +
                "acion AS [Sucursal_Numerador_Doc.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Sucursal_Numerador_Do" +
                "c.Row_Version], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.SucursalNumeradorDocSet AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Surtido: one row per entity in SurtidoSet, with the assigned user
        /// and two controlling users carried as plain ID columns.
        /// </summary>
        private KeyValuePair<string, string> GetView145()
        {
            // Fecha, Numero and Dato1 to Dato6 use unbracketed underscore aliases because they
            // contain no dot; the others need brackets. IDUsuarioControlador1 and
            // IDUsuarioControlador2 map to aliases ending in Controler1 and Controler2. Those must
            // keep that spelling to match the constructor arguments.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Surtido", "\r\n" +
                "    SELECT VALUE -- Constructing Surtido\r\n" +
                "        [MileLioModel.Store.Surtido](T1.[Surtido.ID_Surtido], T1.Surtido_Fecha, T1.Surtido_Numero, T1" +
                ".[Surtido.ID_Usuario_Asignado], T1.[Surtido.Usr_Creacion], T1.[Surtido.Fecha_Creacion" +
                "], T1.[Surtido.Usr_Modificacion], T1.[Surtido.Fecha_Modificacion], T1.[Surtido.Row_Vers" +
                "ion], T1.Surtido_Dato1, T1.Surtido_Dato2, T1.Surtido_Dato3, T1.Surtido_Dato4, T1.Surti" +
                "do_Dato5, T1.Surtido_Dato6, T1.[Surtido.ID_Usuario_Controler1], T1.[Surtido.ID_Usuario_" +
                "Controler2])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDSurtido AS [Surtido.ID_Surtido], \r" +
                "\n" +
                "            T.Fecha AS Surtido_Fecha, \r\n" +
                "            T.Numero AS Surtido_Numero, \r\n" +
                "            T.IDUsuarioAsignado AS" +
                " [Surtido.ID_Usuario_Asignado], \r\n" +
                "            T.UsrCreacion AS [Surtido.Usr_Creacion], \r\n" +
                "            T.FechaCreacio" +
                "n AS [Surtido.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion AS [Surtido.Usr_Modificacion], \r\n" +
                "            T.Fec" +
                "haModificacion AS [Surtido.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Surtido.Row_Version]" +
                ", \r\n" +
                "            T.Dato1 AS Surtido_Dato1, \r\n" +
                "            T.Dato2 AS Surtido_Dato2, \r\n" +
                "            T.Dato3 AS Surtido_Dato3," +
                " \r\n" +
                "            T.Dato4 AS Surtido_Dato4, \r\n" +
                "            T.Dato5 AS Surtido_Dato5, \r\n" +
                "            T.Dato6 AS Surtido_Dato" +
                "6, \r\n" +
                "            T.IDUsuarioControlador1 AS [Surtido.ID_Usuario_Controler1], \r\n" +
                "            T.IDUsuarioControlador2 AS [Su" +
                "rtido.ID_Usuario_Controler2], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.SurtidoSet AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Surtido_Linea: one row per entity in SurtidoLineaSet, with no
        /// filter and no join to the parent Surtido.
        /// </summary>
        private KeyValuePair<string, string> GetView146()
        {
            // The parent reference comes from the line's own IDSurtido property and is the last
            // constructor argument, after Dato6. Cantidad and CantidadConfirmadas are copied
            // independently, so this view does not relate one to the other. Carton, SKU and
            // warehouse-location references are plain ID columns.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Surtido_Linea", "\r\n" +
                "    SELECT VALUE -- Constructing Surtido_Linea\r\n" +
                "        [MileLioModel.Store.Surtido_Linea](T1.[Surtido_Linea.ID_Surtido_Linea], T1.[Surtido_Linea.Or" +
                "den], T1.[Surtido_Linea.Cantidad], T1.[Surtido_Linea.Cantidad_Confirmadas], T1.[Surtid" +
                "o_Linea.ID_Carton], T1.[Surtido_Linea.ID_SKU_Empresa], T1.[Surtido_Linea.ID_Deposito_Ub" +
                "icacion], T1.[Surtido_Linea.Usr_Creacion], T1.[Surtido_Linea.Fecha_Creacion], T1.[Surt" +
                "ido_Linea.Usr_Modificacion], T1.[Surtido_Linea.Fecha_Modificacion], T1.[Surtido_Linea.R" +
                "ow_Version], T1.[Surtido_Linea.Dato1], T1.[Surtido_Linea.Dato2], T1.[Surtido_Linea.Dato" +
                "3], T1.[Surtido_Linea.Dato4], T1.[Surtido_Linea.Dato5], T1.[Surtido_Linea.Dato6], T1.[Su" +
                "rtido_Linea.ID_Surtido])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDSurtidoLinea AS [Surtido_Linea.ID" +
                "_Surtido_Linea], \r\n" +
                "            T.Orden AS [Surtido_Linea.Orden], \r\n" +
                "            T.Cantidad AS [Surtido_Linea.Cantidad" +
                "], \r\n" +
                "            T.CantidadConfirmadas AS [Surtido_Linea.Cantidad_Confirmadas], \r\n" +
                "            T.IDCarton AS [Surtido_Li" +
                "nea.ID_Carton], \r\n" +
                "            T.IDSKUEmpresa AS [Surtido_Linea.ID_SKU_Empresa], \r\n" +
                "            T.IDDepositoUbic" +
                "acion AS [Surtido_Linea.ID_Deposito_Ubicacion], \r\n" +
                "            T.UsrCreacion AS [Surtido_Linea.Usr_Creacion], \r\n" +
                "            T.FechaCreacion AS [Surtido_Linea.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion A" +
                "S [Surtido_Linea.Usr_Modificacion], \r\n" +
                "            T.FechaModificacion AS [Surtido_Linea.Fecha_Modificacion], \r\n" +
                "            T.RowV" +
                "ersion AS [Surtido_Linea.Row_Version], \r\n" +
                "            T.Dato1 AS [Surtido_Linea.Dato1], \r\n" +
                "            T.Dato2 AS [Surtido_L" +
                "inea.Dato2], \r\n" +
                "            T.Dato3 AS [Surtido_Linea.Dato3], \r\n" +
                "            T.Dato4 AS [Surtido_Linea.Dato4], \r\n" +
                "            T.Dato5 AS [Surtido_Linea.Dato5], \r\n" +
                "            T.Dato6 AS [Surtido_Linea.Dato6], \r\n" +
                "            T.IDSurtido AS [Surti" +
                "do_Linea.ID_Surtido], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.SurtidoLineaSet AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Talle: one row per entity in TalleSet. Entities whose Borrado value
        /// is set are included like any other.
        /// </summary>
        private KeyValuePair<string, string> GetView147()
        {
            // Valor1, Valor2 and Valor3 map to bracketed aliases with an underscore before the
            // digit, such as Talle.Valor_1. Codigo, Orden, Dato1 to Dato6 and Borrado use
            // unbracketed underscore aliases. Either kind must match the outer constructor's
            // references exactly.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Talle", "\r\n" +
                "    SELECT VALUE -- Constructing Talle\r\n" +
                "        [MileLioModel.Store.Talle](T1.[Talle.ID_Talle], T1.Talle_Codigo, T1.[Talle.Valor_1], T1.[Talle.Va" +
                "lor_2], T1.[Talle.Valor_3], T1.Talle_Orden, T1.[Talle.Usr_Creacion], T1.[Talle.Fecha_Cr" +
                "eacion], T1.[Talle.Usr_Modificacion], T1.[Talle.Fecha_Modificacion], T1.[Talle.Row_Vers" +
                "ion], T1.Talle_Dato1, T1.Talle_Dato2, T1.Talle_Dato3, T1.Talle_Dato4, T1.Talle_Dato5, T1" +
                ".Talle_Dato6, T1.Talle_Borrado)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDTalle AS [Talle.ID_Talle], \r\n" +
                "  " +
                "          T.Codigo AS Talle_Codigo, \r\n" +
                "            T.Valor1 AS [Talle.Valor_1], \r\n" +
                "            T.Valor2 AS [Talle.Valor" +
                "_2], \r\n" +
                "            T.Valor3 AS [Talle.Valor_3], \r\n" +
                "            T.Orden AS Talle_Orden, \r\n" +
                "            T.UsrCreacion AS [Talle.Usr" +
                "_Creacion], \r\n" +
                "            T.FechaCreacion AS [Talle.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion AS [Talle.Usr_Modif" +
                "icacion], \r\n" +
                "            T.FechaModificacion AS [Talle.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Talle.Row_Vers" +
                "ion], \r\n" +
                "            T.Dato1 AS Talle_Dato1, \r\n" +
                "            T.Dato2 AS Talle_Dato2, \r\n" +
                "            T.Dato3 AS Talle_Dato3, \r\n" +
                "            T.Dato4 AS Talle_Dato4, \r\n" +
                "        " +
                "    T.Dato5 AS Talle_Dato5, \r\n" +
                "            T.Dato6 AS Talle_Dato6, \r\n" +
                "            T.Borrado AS Talle_Borrado, \r\n" +
                "        " +
                "    True AS _from0\r\n" +
                "        FROM MileLioEntities.TalleSet AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Talleria_Producto: one row per entity in TalleriaProductoSet.
        /// IDTalleria maps to the key alias Talleria_Producto.ID_Talleria.
        /// </summary>
        private KeyValuePair<string, string> GetView148()
        {
            // Every alias here is bracketed and dotted, and the columns run key, Nombre,
            // Descripcion, then the audit fields, Row_Version and Dato1 to Dato6. The constructor
            // reads them positionally in that same order.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Talleria_Producto", "\r\n" +
                "    SELECT VALUE -- Constructing Talleria_Producto\r\n" +
                "        [MileLioModel.Store.Talleria_Producto](T1.[Talleria_Producto.ID_Talleria], T1.[Talleri" +
                "a_Producto.Nombre], T1.[Talleria_Producto.Descripcion], T1.[Talleria_Producto.Usr_Crea" +
                "cion], T1.[Talleria_Producto.Fecha_Creacion], T1.[Talleria_Producto.Usr_Modificacion]" +
                ", T1.[Talleria_Producto.Fecha_Modificacion], T1.[Talleria_Producto.Row_Version], T1.[T" +
                "alleria_Producto.Dato1], T1.[Talleria_Producto.Dato2], T1.[Talleria_Producto.Dato3], " +
                "T1.[Talleria_Producto.Dato4], T1.[Talleria_Producto.Dato5], T1.[Talleria_Producto.Dato" +
                "6])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDTalleria AS [Talleria_Producto.ID" +
                "_Talleria], \r\n" +
                "            T.Nombre AS [Talleria_Producto.Nombre], \r\n" +
                "            T.Descripcion AS [Talleria_" +
                "Producto.Descripcion], \r\n" +
                "            T.UsrCreacion AS [Talleria_Producto.Usr_Creacion], \r\n" +
                "            T.FechaCreacion AS [Talle" +
                "ria_Producto.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion AS [Talleria_Producto.Usr_Modificacion], \r\n" +
                "            T.FechaModi" +
                "ficacion AS [Talleria_Producto.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Talleria_Producto.Row_Ver" +
                "sion], \r\n" +
                "            T.Dato1 AS [Talleria_Producto.Dato1], \r\n" +
                "            T.Dato2 AS [Talleria_Producto.Dato2], \r\n" +
                "           " +
                " T.Dato3 AS [Talleria_Producto.Dato3], \r\n" +
                "            T.Dato4 AS [Talleria_Producto.Dato4], \r\n" +
                "            T.Dato5 AS" +
                " [Talleria_Producto.Dato5], \r\n" +
                "            T.Dato6 AS [Talleria_Producto.Dato6], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.TalleriaProductoSet AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Tarjeta_Credito: one row per entity in TarjetaCreditoSet, with the
        /// Borrado flag copied through and no filter on it.
        /// </summary>
        private KeyValuePair<string, string> GetView149()
        {
            // The conceptual property tTipo feeds Tarjeta_Credito.Tipo, and IDCliente maps to the
            // upper-case ID_CLIENTE alias; both are used exactly as the models spell them.
            // IDFinanciera and IDImagen carry the related records as plain ID columns.
            // CostoTransaccion is copied without conversion.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tarjeta_Credito", "\r\n" +
                "    SELECT VALUE -- Constructing Tarjeta_Credito\r\n" +
                "        [MileLioModel.Store.Tarjeta_Credito](T1.[Tarjeta_Credito.ID_Tarjeta_Credito], T1.[Tarjeta_" +
                "Credito.Nombre], T1.[Tarjeta_Credito.Codigo], T1.[Tarjeta_Credito.ID_Financiera], T1.[T" +
                "arjeta_Credito.ID_Imagen], T1.[Tarjeta_Credito.Tipo], T1.[Tarjeta_Credito.Costo_Transa" +
                "ccion], T1.[Tarjeta_Credito.ID_CLIENTE], T1.[Tarjeta_Credito.Usr_Creacion], T1.[Tarjet" +
                "a_Credito.Fecha_Creacion], T1.[Tarjeta_Credito.Usr_Modificacion], T1.[Tarjeta_Credito." +
                "Fecha_Modificacion], T1.[Tarjeta_Credito.Row_Version], T1.[Tarjeta_Credito.Dato1], T1.[" +
                "Tarjeta_Credito.Dato2], T1.[Tarjeta_Credito.Dato3], T1.[Tarjeta_Credito.Dato4], T1.[Tar" +
                "jeta_Credito.Dato5], T1.[Tarjeta_Credito.Dato6], T1.[Tarjeta_Credito.Borrado])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDTarjetaCredito AS [Tarjeta_Cr" +
                "edito.ID_Tarjeta_Credito], \r\n" +
                "            T.Nombre AS [Tarjeta_Credito.Nombre], \r\n" +
                "            T.Codigo AS [Tarjeta_" +
                "Credito.Codigo], \r\n" +
                "            T.IDFinanciera AS [Tarjeta_Credito.ID_Financiera], \r\n" +
                "            T.IDImagen AS [Tar" +
                "jeta_Credito.ID_Imagen], \r\n" +
                "            T.tTipo AS [Tarjeta_Credito.Tipo], \r\n" +
                "            T.CostoTransaccion AS " +
                "[Tarjeta_Credito.Costo_Transaccion], \r\n" +
                "            T.IDCliente AS [Tarjeta_Credito.ID_CLIENTE], \r\n" +
                "            T.UsrCr" +
                "eacion AS [Tarjeta_Credito.Usr_Creacion], \r\n" +
                "            T.FechaCreacion AS [Tarjeta_Credito.Fecha_Creacion], \r" +
                "\n" +
                "            T.UsrModificacion AS [Tarjeta_Credito.Usr_Modificacion], \r\n" +
                "            T.FechaModificacion AS [Ta" +
                "rjeta_Credito.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Tarjeta_Credito.Row_Version], \r" +
                "\n" +
                "            T.Dato1 AS [Tarjeta_Credito.Dato1], \r\n" +
                "            T.Dato2 AS [Tarjeta_Credito.Dato2], \r" +
                "\n" +
                "            T.Dato3 AS [Tarjeta_Credito.Dato3], \r\n" +
                "            T.Dato4 AS [Tarjeta_Credito.Dato4], \r\n" +
                "            T.Dato5 AS [Tarj" +
                "eta_Credito.Dato5], \r\n" +
                "            T.Dato6 AS [Tarjeta_Credito.Dato6], \r\n" +
                "            T.Borrado AS [Tarjeta_Credit" +
                "o.Borrado], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.TarjetaCreditoSet AS T\r\n" +
                "    ) AS T1");
        }
    }
}
