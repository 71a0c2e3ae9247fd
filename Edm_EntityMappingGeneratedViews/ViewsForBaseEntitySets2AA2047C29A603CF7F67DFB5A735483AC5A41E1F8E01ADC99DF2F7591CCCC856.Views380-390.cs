/*
 * Supplies mapping views for entity sets. Each private method returns a pair: the key is a
 * container-qualified entity set name, and the value is an Entity SQL query that builds that set's
 * entities from one store table. Every query has two layers. An inner SELECT reads table T and
 * renames each store column to an alias prefixed with the entity type name. An outer SELECT VALUE
 * then passes those aliases, by position, to the entity type's constructor. No query filters or
 * joins, so each source row yields one entity. The methods read no fields and share no state, so
 * call order does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Implementations of these classes provide access to views that expose instances of a given
    /// type for sets defined for this EDM.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps the Sucursal store table to SucursalSet. It is the only method here that assembles
        /// its text with a StringBuilder, through sequential Append calls; the others return one
        /// constant string. The result has the same two-layer shape as its neighbours. The outer
        /// constructor argument list comes first, then the inner column renames.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView380()
        {
            // 3919 is only the builder's starting capacity. If the appended text runs longer, the
            // builder grows, so editing the query does not require changing this number. A value
            // smaller than the final length only costs extra reallocations.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3919);
            // Fragments are cut at arbitrary points, even inside identifiers. Here "Sucursa" and
            // "l" join into the entity type name. Each Append adds to the end, so edits must keep
            // adjacent fragments contiguous and in this order. Within one Append, the + between
            // literals is joined at compile time.
            builder.Append("\r\n    SELECT VALUE -- Constructing SucursalSet\r\n        [MileLioModel.Sucursa" +
                    "l](T1.Sucursal_IDSucursal, T1.Sucursal_Codigo, T1.Sucursal_Nombre, ");
            builder.Append("T1.Sucursal_PrefijoNumeracion, T1.Sucursal_OutletUsaPresupuesto, T1.Sucur" +
                    "sal_PresupuestoTotalOutlet, T1.Sucursal_PrioridadRepo, ");
            builder.Append("T1.Sucursal_EsShopping, T1.Sucursal_tTipoSucursal, T1.Sucursal_TopeStockC" +
                    "entralMostrar, T1.Sucursal_TopeStockMostrar, ");
            builder.Append("T1.Sucursal_UsaCuotasInternas, T1.Sucursal_IDSucursalPrespuestoOutlet, T1." +
                    "Sucursal_IDDireccion, T1.Sucursal_IDEmpresa, ");
            builder.Append("T1.Sucursal_IDZona, T1.Sucursal_IDImagen, T1.Sucursal_IDDepositoVentas, T1" +
                    ".Sucursal_MensajePantalla, T1.Sucursal_MensajeImpresion, ");
            builder.Append("T1.Sucursal_UsrCreacion, T1.Sucursal_FechaCreacion, T1.Sucursal_UsrModific" +
                    "acion, T1.Sucursal_FechaModificacion, T1.Sucursal_Dato1, ");
            builder.Append("T1.Sucursal_Dato2, T1.Sucursal_Dato3, T1.Sucursal_Dato4, T1.Sucursal_Dato5" +
                    ", T1.Sucursal_Dato6, T1.Sucursal_RowVersion, ");
            // The aliases [Sucursal.Cont_Nro_Aux] and [Sucursal.Cont_Nro_CC] are bracket-escaped
            // because they contain a dot, which Entity SQL would otherwise read as member access.
            // The inner SELECT produces exactly these bracketed names, so both sides must change
            // together.
            builder.Append("T1.Sucursal_Borrado, T1.Sucursal_CodigoValidacionTC, T1.[Sucursal.Cont_Nro" +
                    "_Aux], T1.[Sucursal.Cont_Nro_CC], ");
            builder.Append("T1.Sucursal_PrioridadEntrega, T1.Sucursal_Telefono1, T1.Sucursal_Telefono2" +
                    ", T1.Sucursal_DescripcionAbreviada, ");
            builder.Append("T1.Sucursal_IDDepositoTransferencias, T1.Sucursal_EsConsignacion, T1.Sucur" +
                    "sal_IDImagenReportes, T1.Sucursal_UbicacionLatitud, ");
            // Closes the constructor call, opens the inner SELECT and ends with "T.". The next
            // Append begins with "ID_Sucursal", so together they read T.ID_Sucursal AS
            // Sucursal_IDSucursal. Neither fragment is valid Entity SQL on its own.
            builder.Append("T1.Sucursal_UbicacionLongitud)\r\n    FROM (\r\n        SELECT \r\n            T.")
                    ;
            // Inner projection that renames each column of table T to the alias the outer
            // constructor reads. For example, T.Prefijo_Numeracion becomes
            // Sucursal_PrefijoNumeracion, and T.Tipo_Sucursal becomes Sucursal_tTipoSucursal.
            // Constructor arguments are positional, so adding or removing a property means editing
            // this list and the constructor list, in matching order.
            builder.Append("ID_Sucursal AS Sucursal_IDSucursal, \r\n            T.Codigo AS Sucursal_Codig" +
                    "o, \r\n            T.Nombre AS Sucursal_Nombre, \r\n            T.Prefijo_Numeracio" +
                    "n AS Sucursal_PrefijoNumeracion, \r\n            T.Outlet_Usa_Presupuesto AS Sucursa" +
                    "l_OutletUsaPresupuesto, \r\n            T.Presupuesto_Total_Outlet AS Sucursal_Pre" +
                    "supuestoTotalOutlet, \r\n            T.Prioridad_Repo AS Sucursal_PrioridadRepo, \r\n" +
                    "            T.Es_Shopping AS Sucursal_EsShopping, \r\n            T.Tipo_Sucursal AS" +
                    " Sucursal_tTipoSucursal, \r\n            T.Tope_Stock_Central_Mostrar AS Sucursal_Tope" +
                    "StockCentralMostrar, \r\n            T.Tope_Stock_Mostrar AS Sucursal_TopeStockMost" +
                    "rar, \r\n            T.Usa_Cuotas_Internas AS Sucursal_UsaCuotasInternas, \r\n            " +
                    "T.ID_Sucursal_Prespuesto_outlet AS Sucursal_IDSucursalPrespuestoOutlet, \r\n           " +
                    " T.ID_Direccion AS Sucursal_IDDireccion, \r\n            T.ID_Empresa AS Sucursal_ID" +
                    "Empresa, \r\n            T.ID_Zona AS Sucursal_IDZona, \r\n            T.ID_Imagen AS S" +
                    "ucursal_IDImagen, \r\n            T.ID_Deposito_Ventas AS Sucursal_IDDepositoVentas" +
                    ", \r\n            T.Mensaje_Pantalla AS Sucursal_MensajePantalla, \r\n            T.Mensaj" +
                    "e_Impresion AS Sucursal_MensajeImpresion, \r\n            T.Usr_Creacion AS Sucursal_" +
                    "UsrCreacion, \r\n            T.Fecha_Creacion AS Sucursal_FechaCreacion, \r\n            T." +
                    "Usr_Modificacion AS Sucursal_UsrModificacion, \r\n            T.Fecha_Modificacion AS" +
                    " Sucursal_FechaModificacion, \r\n            T.Dato1 AS Sucursal_Dato1, \r\n            T.D" +
                    "ato2 AS Sucursal_Dato2, \r\n            T.Dato3 AS Sucursal_Dato3, \r\n            T.Dato4 AS " +
                    "Sucursal_Dato4, \r\n            T.Dato5 AS Sucursal_Dato5, \r\n            T.Dato6 AS Sucurs" +
                    "al_Dato6, \r\n            T.Row_Version AS Sucursal_RowVersion, \r\n            T.Borrad" +
                    "o AS Sucursal_Borrado, \r\n            T.Cod_Valid_TC AS Sucursal_CodigoValidacionTC," +
                    " \r\n            T.Cont_Nro_Aux AS [Sucursal.Cont_Nro_Aux], \r\n            T.Cont_Nro_CC AS" +
                    " [Sucursal.Cont_Nro_CC], \r\n            T.Prioridad_Entrega AS Sucursal_PrioridadEntreg" +
                    "a, \r\n            T.Telefono1 AS Sucursal_Telefono1, \r\n            T.Telefono2 AS Sucursa" +
                    "l_Telefono2, \r\n            T.Descripcion_Abreviada AS Sucursal_DescripcionAbreviada, " +
                    "\r\n            T.ID_Deposito_Transferencias AS Sucursal_IDDepositoTransferencias, \r\n    " +
                    "        T.Es_Consignacion AS Sucursal_EsConsignacion, \r\n            T.ID_Imagen_Repor" +
                    "tes AS Sucursal_IDImagenReportes, \r\n            T.Ubicacion_Latitud AS Sucursal_Ubic" +
                    "acionLatitud, \r\n            T.Ubicacion_Longitud AS Sucursal_UbicacionLongitud, \r\n   " +
                    "         True AS _from0\r\n        FROM MileLioModelStoreContainer.Sucursal AS T\r\n    )" +
                    " AS T1");
            // The key is the container-qualified set name. The value is the builder's whole text,
            // produced by a single ToString once every Append has run. A new pair is returned on
            // each call, and nothing is cached in a field.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalSet", builder.ToString());
        }
        /// <summary>
        /// Maps table Sucursal_Datos to SucursalDatosSet with the same inner-rename and
        /// outer-constructor pattern. Store column casing is irregular here: T.superficie is lower
        /// case and T.ID_USUARIO_ENCARGADO is upper case. Both are renamed to
        /// SucursalDatos_Superficie and SucursalDatos_IDUsuarioEncargado, so a search by property
        /// name will not find the store column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView381()
        {
            // The second argument is a chain of string literals joined with +, so the C# compiler
            // folds it into one constant. No concatenation happens at run time; the call allocates
            // only the returned pair. The constructor takes the aliases in the order listed first,
            // ending with SucursalDatos_RowVersion.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalDatosSet", "\r\n    SELECT VALUE -- Constructing SucursalDatosSet\r\n        [MileLioModel.Sucursal" +
                    "Datos](T1.SucursalDatos_IDSucursalDatos, T1.SucursalDatos_PromedioCantEncargados, " +
                    "T1.SucursalDatos_PromedioCantVendedores, T1.SucursalDatos_VigenciaHasta, T1.Sucursa" +
                    "lDatos_Superficie, T1.SucursalDatos_IDSucursal, T1.SucursalDatos_IDUsuarioEncargado" +
                    ", T1.SucursalDatos_UsrCreacion, T1.SucursalDatos_FechaCreacion, T1.SucursalDatos_Us" +
                    "rModificacion, T1.SucursalDatos_FechaModificacion, T1.SucursalDatos_Dato1, T1.Sucur" +
                    "salDatos_Dato2, T1.SucursalDatos_Dato3, T1.SucursalDatos_Dato4, T1.SucursalDatos_Da" +
                    "to5, T1.SucursalDatos_Dato6, T1.SucursalDatos_RowVersion)\r\n    FROM (\r\n        SELEC" +
                    "T \r\n            T.ID_Sucursal_Datos AS SucursalDatos_IDSucursalDatos, \r\n            " +
                    "T.Promedio_Cant_Encargados AS SucursalDatos_PromedioCantEncargados, \r\n            T." +
                    "Promedio_Cant_Vendedores AS SucursalDatos_PromedioCantVendedores, \r\n            T.Vige" +
                    "ncia_Hasta AS SucursalDatos_VigenciaHasta, \r\n            T.superficie AS SucursalDat" +
                    "os_Superficie, \r\n            T.ID_Sucursal AS SucursalDatos_IDSucursal, \r\n            T" +
                    ".ID_USUARIO_ENCARGADO AS SucursalDatos_IDUsuarioEncargado, \r\n            T.Usr_Crea" +
                    "cion AS SucursalDatos_UsrCreacion, \r\n            T.Fecha_Creacion AS SucursalDatos_" +
                    "FechaCreacion, \r\n            T.Usr_Modificacion AS SucursalDatos_UsrModificacion, \r\n  " +
                    "          T.Fecha_Modificacion AS SucursalDatos_FechaModificacion, \r\n            T." +
                    "Dato1 AS SucursalDatos_Dato1, \r\n            T.Dato2 AS SucursalDatos_Dato2, \r\n         " +
                    "   T.Dato3 AS SucursalDatos_Dato3, \r\n            T.Dato4 AS SucursalDatos_Dato4, \r\n   " +
                    "         T.Dato5 AS SucursalDatos_Dato5, \r\n            T.Dato6 AS SucursalDatos_Dato6" +
                    ", \r\n            T.Row_Version AS SucursalDatos_RowVersion, \r\n            True AS _fr" +
                    "om0\r\n        FROM MileLioModelStoreContainer.Sucursal_Datos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps table Sucursal_Empleados_Fijos to SucursalEmpleadosFijosSet. Unlike most views
        /// here, it has no Dato1 to Dato6 columns. Its last two properties, IDTipoEmpleado and
        /// FechaComienzoCargo, follow RowVersion in both the constructor list and the inner SELECT,
        /// and that shared order is what pairs each value with its property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView382()
        {
            // The key column ID_Sucursal_Empl_Fijos is shortened differently in the alias,
            // becoming SucursalEmpleadosFijos_IDSucursalEmplFijos. The store-side name ID_Sucursal
            // is exposed as SucursalEmpleadosFijos_IDSucursal, so a rename on the table side needs
            // only the inner SELECT line changed, as long as the alias stays.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalEmpleadosFijosSet", "\r\n    SELECT VALUE -- Constructing SucursalEmpleadosFijosSet\r\n        [MileLioModel.Sucursa" +
                    "lEmpleadosFijos](T1.SucursalEmpleadosFijos_IDSucursalEmplFijos, T1.SucursalEmplead" +
                    "osFijos_IDSucursal, T1.SucursalEmpleadosFijos_IDEmpleado, T1.SucursalEmpleadosFijo" +
                    "s_Comentarios, T1.SucursalEmpleadosFijos_UsrCreacion, T1.SucursalEmpleadosFijos_Fec" +
                    "haCreacion, T1.SucursalEmpleadosFijos_UsrModificacion, T1.SucursalEmpleadosFijos_Fe" +
                    "chaModificacion, T1.SucursalEmpleadosFijos_RowVersion, T1.SucursalEmpleadosFijos_ID" +
                    "TipoEmpleado, T1.SucursalEmpleadosFijos_FechaComienzoCargo)\r\n    FROM (\r\n        SEL" +
                    "ECT \r\n            T.ID_Sucursal_Empl_Fijos AS SucursalEmpleadosFijos_IDSucursalEmpl" +
                    "Fijos, \r\n            T.ID_Sucursal AS SucursalEmpleadosFijos_IDSucursal, \r\n            " +
                    "T.ID_Empleado AS SucursalEmpleadosFijos_IDEmpleado, \r\n            T.Comentarios AS Suc" +
                    "ursalEmpleadosFijos_Comentarios, \r\n            T.Usr_Creacion AS SucursalEmpleadosFijo" +
                    "s_UsrCreacion, \r\n            T.Fecha_Creacion AS SucursalEmpleadosFijos_FechaCreacion" +
                    ", \r\n            T.Usr_Modificacion AS SucursalEmpleadosFijos_UsrModificacion, \r\n            " +
                    "T.Fecha_Modificacion AS SucursalEmpleadosFijos_FechaModificacion, \r\n            T.Row_" +
                    "Version AS SucursalEmpleadosFijos_RowVersion, \r\n            T.ID_Tipo_Empleado AS Suc" +
                    "ursalEmpleadosFijos_IDTipoEmpleado, \r\n            T.Fecha_Comienzo_Cargo AS SucursalEm" +
                    "pleadosFijos_FechaComienzoCargo, \r\n            True AS _from0\r\n        FROM MileLioMo" +
                    "delStoreContainer.Sucursal_Empleados_Fijos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps table Sucursal_Numerador_Doc to SucursalNumeradorDocSet. This view carries neither
        /// Dato columns nor a Borrado column. Its constructor takes eleven arguments, from
        /// IDNumeradorSucursal through RowVersion, each matched by position to an alias of the
        /// inner SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView383()
        {
            // Store column ES_TEMPORAL is upper case while its neighbours, such as Serie_Int and
            // Numero_Int, are mixed case. Each still maps to an alias of the form
            // SucursalNumeradorDoc_ plus the property name, for example
            // SucursalNumeradorDoc_EsTemporal and SucursalNumeradorDoc_SerieInt.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalNumeradorDocSet", "\r\n    SELECT VALUE -- Constructing SucursalNumeradorDocSet\r\n        [MileLioModel.Sucursa" +
                    "lNumeradorDoc](T1.SucursalNumeradorDoc_IDNumeradorSucursal, T1.SucursalNumeradorDo" +
                    "c_IDTipoDocumento, T1.SucursalNumeradorDoc_IDSucursal, T1.SucursalNumeradorDoc_EsTe" +
                    "mporal, T1.SucursalNumeradorDoc_SerieInt, T1.SucursalNumeradorDoc_NumeroInt, T1.Suc" +
                    "ursalNumeradorDoc_UsrCreacion, T1.SucursalNumeradorDoc_FechaCreacion, T1.SucursalNu" +
                    "meradorDoc_UsrModificacion, T1.SucursalNumeradorDoc_FechaModificacion, T1.SucursalN" +
                    "umeradorDoc_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Numerador_Su" +
                    "cursal AS SucursalNumeradorDoc_IDNumeradorSucursal, \r\n            T.ID_Tipo_Documento" +
                    " AS SucursalNumeradorDoc_IDTipoDocumento, \r\n            T.ID_Sucursal AS SucursalNumer" +
                    "adorDoc_IDSucursal, \r\n            T.ES_TEMPORAL AS SucursalNumeradorDoc_EsTemporal, \r\n          " +
                    "  T.Serie_Int AS SucursalNumeradorDoc_SerieInt, \r\n            T.Numero_Int AS Sucursal" +
                    "NumeradorDoc_NumeroInt, \r\n            T.Usr_Creacion AS SucursalNumeradorDoc_UsrCreacio" +
                    "n, \r\n            T.Fecha_Creacion AS SucursalNumeradorDoc_FechaCreacion, \r\n            T.Usr" +
                    "_Modificacion AS SucursalNumeradorDoc_UsrModificacion, \r\n            T.Fecha_Modificaci" +
                    "on AS SucursalNumeradorDoc_FechaModificacion, \r\n            T.Row_Version AS Sucursal" +
                    "NumeradorDoc_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreCo" +
                    "ntainer.Sucursal_Numerador_Doc AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps table Surtido to SurtidoSet. The two trailing properties come after RowVersion in
        /// both lists. The alias spelling differs from the store column: T.ID_Usuario_Controler1
        /// becomes Surtido_IDUsuarioControlador1, and the same holds for the second one. A search
        /// for either spelling finds only one side of the mapping.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView384()
        {
            // Surtido_IDUsuarioControlador1 and Surtido_IDUsuarioControlador2 differ only in their
            // last digit and sit next to each other. If their positions in the constructor list
            // were swapped, each property would silently receive the other's column, because
            // nothing but position links the two lists.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SurtidoSet", "\r\n    SELECT VALUE -- Constructing SurtidoSet\r\n        [MileLioModel.Surtido](T1.Surt" +
                    "ido_IDSurtido, T1.Surtido_Fecha, T1.Surtido_Numero, T1.Surtido_IDUsuarioAsignado, T" +
                    "1.Surtido_UsrCreacion, T1.Surtido_FechaCreacion, T1.Surtido_UsrModificacion, T1.Surt" +
                    "ido_FechaModificacion, T1.Surtido_Dato1, T1.Surtido_Dato2, T1.Surtido_Dato3, T1.Surt" +
                    "ido_Dato4, T1.Surtido_Dato5, T1.Surtido_Dato6, T1.Surtido_RowVersion, T1.Surtido_IDUs" +
                    "uarioControlador1, T1.Surtido_IDUsuarioControlador2)\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.ID_Surtido AS Surtido_IDSurtido, \r\n            T.Fecha AS Surtido_Fech" +
                    "a, \r\n            T.Numero AS Surtido_Numero, \r\n            T.ID_Usuario_Asignado AS Surtid" +
                    "o_IDUsuarioAsignado, \r\n            T.Usr_Creacion AS Surtido_UsrCreacion, \r\n            T.F" +
                    "echa_Creacion AS Surtido_FechaCreacion, \r\n            T.Usr_Modificacion AS Surtido_Us" +
                    "rModificacion, \r\n            T.Fecha_Modificacion AS Surtido_FechaModificacion, \r\n            " +
                    "T.Dato1 AS Surtido_Dato1, \r\n            T.Dato2 AS Surtido_Dato2, \r\n            T.Dato3 AS" +
                    " Surtido_Dato3, \r\n            T.Dato4 AS Surtido_Dato4, \r\n            T.Dato5 AS Surtido_" +
                    "Dato5, \r\n            T.Dato6 AS Surtido_Dato6, \r\n            T.Row_Version AS Surtido_Ro" +
                    "wVersion, \r\n            T.ID_Usuario_Controler1 AS Surtido_IDUsuarioControlador1, \r\n " +
                    "           T.ID_Usuario_Controler2 AS Surtido_IDUsuarioControlador2, \r\n            True" +
                    " AS _from0\r\n        FROM MileLioModelStoreContainer.Surtido AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps table Surtido_Linea to SurtidoLineaSet. SurtidoLinea_IDSurtido, which carries the
        /// value of the store column ID_Surtido, is the last constructor argument and the last
        /// inner alias before the constant column. It comes after RowVersion, so inserting a new
        /// property means placing it at the same position in both lists.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView385()
        {
            // Alongside the usual audit, Dato and RowVersion columns, each row carries Orden,
            // Cantidad, Cantidad_Confirmadas and three ID columns. These are renamed one to one,
            // for example T.Cantidad_Confirmadas to SurtidoLinea_CantidadConfirmadas and
            // T.ID_SKU_Empresa to SurtidoLinea_IDSKUEmpresa.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SurtidoLineaSet", "\r\n    SELECT VALUE -- Constructing SurtidoLineaSet\r\n        [MileLioModel.SurtidoLinea]" +
                    "(T1.SurtidoLinea_IDSurtidoLinea, T1.SurtidoLinea_Orden, T1.SurtidoLinea_Cantidad, T" +
                    "1.SurtidoLinea_CantidadConfirmadas, T1.SurtidoLinea_IDCarton, T1.SurtidoLinea_IDSKUE" +
                    "mpresa, T1.SurtidoLinea_IDDepositoUbicacion, T1.SurtidoLinea_UsrCreacion, T1.Surtido" +
                    "Linea_FechaCreacion, T1.SurtidoLinea_UsrModificacion, T1.SurtidoLinea_FechaModificac" +
                    "ion, T1.SurtidoLinea_Dato1, T1.SurtidoLinea_Dato2, T1.SurtidoLinea_Dato3, T1.Surtido" +
                    "Linea_Dato4, T1.SurtidoLinea_Dato5, T1.SurtidoLinea_Dato6, T1.SurtidoLinea_RowVersio" +
                    "n, T1.SurtidoLinea_IDSurtido)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Su" +
                    "rtido_Linea AS SurtidoLinea_IDSurtidoLinea, \r\n            T.Orden AS SurtidoLinea_Ord" +
                    "en, \r\n            T.Cantidad AS SurtidoLinea_Cantidad, \r\n            T.Cantidad_Confi" +
                    "rmadas AS SurtidoLinea_CantidadConfirmadas, \r\n            T.ID_Carton AS SurtidoLinea" +
                    "_IDCarton, \r\n            T.ID_SKU_Empresa AS SurtidoLinea_IDSKUEmpresa, \r\n            T.I" +
                    "D_Deposito_Ubicacion AS SurtidoLinea_IDDepositoUbicacion, \r\n            T.Usr_Creacion A" +
                    "S SurtidoLinea_UsrCreacion, \r\n            T.Fecha_Creacion AS SurtidoLinea_FechaCreacio" +
                    "n, \r\n            T.Usr_Modificacion AS SurtidoLinea_UsrModificacion, \r\n            T.Fecha" +
                    "_Modificacion AS SurtidoLinea_FechaModificacion, \r\n            T.Dato1 AS SurtidoLinea_D" +
                    "ato1, \r\n            T.Dato2 AS SurtidoLinea_Dato2, \r\n            T.Dato3 AS SurtidoLinea_Dato3" +
                    ", \r\n            T.Dato4 AS SurtidoLinea_Dato4, \r\n            T.Dato5 AS SurtidoLinea_Dato5," +
                    " \r\n            T.Dato6 AS SurtidoLinea_Dato6, \r\n            T.Row_Version AS Surtid" +
                    "oLinea_RowVersion, \r\n            T.ID_Surtido AS SurtidoLinea_IDSurtido, \r\n            True" +
                    " AS _from0\r\n        FROM MileLioModelStoreContainer.Surtido_Linea AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps table Talle to TalleSet. The numbered columns Valor_1, Valor_2 and Valor_3 lose
        /// their underscore in the aliases Talle_Valor1 to Talle_Valor3. Borrado is the last
        /// constructor argument. No WHERE clause tests it, so every row is returned whatever that
        /// column holds.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView386()
        {
            // The text is one compile-time constant. The outer list and the inner SELECT both run
            // from Talle_IDTalle to Talle_Borrado in the same order, which is the order the
            // constructor expects.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TalleSet", "\r\n    SELECT VALUE -- Constructing TalleSet\r\n        [MileLioModel.Talle](T1.Talle" +
                    "_IDTalle, T1.Talle_Codigo, T1.Talle_Valor1, T1.Talle_Valor2, T1.Talle_Valor3, T1.Tal" +
                    "le_Orden, T1.Talle_UsrCreacion, T1.Talle_FechaCreacion, T1.Talle_UsrModificacion, T1." +
                    "Talle_FechaModificacion, T1.Talle_Dato1, T1.Talle_Dato2, T1.Talle_Dato3, T1.Talle_Dat" +
                    "o4, T1.Talle_Dato5, T1.Talle_Dato6, T1.Talle_RowVersion, T1.Talle_Borrado)\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.ID_Talle AS Talle_IDTalle, \r\n            T.Codigo" +
                    " AS Talle_Codigo, \r\n            T.Valor_1 AS Talle_Valor1, \r\n            T.Valor_2 AS T" +
                    "alle_Valor2, \r\n            T.Valor_3 AS Talle_Valor3, \r\n            T.Orden AS Talle_Or" +
                    "den, \r\n            T.Usr_Creacion AS Talle_UsrCreacion, \r\n            T.Fecha_Creacion" +
                    " AS Talle_FechaCreacion, \r\n            T.Usr_Modificacion AS Talle_UsrModificacion, \r\n" +
                    "            T.Fecha_Modificacion AS Talle_FechaModificacion, \r\n            T.Dato1 AS Ta" +
                    "lle_Dato1, \r\n            T.Dato2 AS Talle_Dato2, \r\n            T.Dato3 AS Talle_Dato3, \r" +
                    "\n            T.Dato4 AS Talle_Dato4, \r\n            T.Dato5 AS Talle_Dato5, \r\n            T.D" +
                    "ato6 AS Talle_Dato6, \r\n            T.Row_Version AS Talle_RowVersion, \r\n            T.Borra" +
                    "do AS Talle_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContai" +
                    "ner.Talle AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps table Talleria_Producto to TalleriaProductoSet. The key column ID_Talleria becomes
        /// TalleriaProducto_IDTalleria, keeping the shorter stem, while the alias prefix uses the
        /// full type name. Apart from Nombre and Descripcion, the remaining columns are the shared
        /// audit, Dato and RowVersion group.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView387()
        {
            // The constructor list ends at TalleriaProducto_RowVersion. There is no Borrado column
            // in this view, so the inner SELECT likewise stops at T.Row_Version before the
            // constant column.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TalleriaProductoSet", "\r\n    SELECT VALUE -- Constructing TalleriaProductoSet\r\n        [MileLioModel.TalleriaProdu" +
                    "cto](T1.TalleriaProducto_IDTalleria, T1.TalleriaProducto_Nombre, T1.TalleriaProducto" +
                    "_Descripcion, T1.TalleriaProducto_UsrCreacion, T1.TalleriaProducto_FechaCreacion, T1" +
                    ".TalleriaProducto_UsrModificacion, T1.TalleriaProducto_FechaModificacion, T1.TalleriaP" +
                    "roducto_Dato1, T1.TalleriaProducto_Dato2, T1.TalleriaProducto_Dato3, T1.TalleriaProdu" +
                    "cto_Dato4, T1.TalleriaProducto_Dato5, T1.TalleriaProducto_Dato6, T1.TalleriaProducto_R" +
                    "owVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Talleria AS TalleriaProd" +
                    "ucto_IDTalleria, \r\n            T.Nombre AS TalleriaProducto_Nombre, \r\n            T.Descr" +
                    "ipcion AS TalleriaProducto_Descripcion, \r\n            T.Usr_Creacion AS TalleriaProduc" +
                    "to_UsrCreacion, \r\n            T.Fecha_Creacion AS TalleriaProducto_FechaCreacion, \r\n     " +
                    "       T.Usr_Modificacion AS TalleriaProducto_UsrModificacion, \r\n            T.Fecha_Mo" +
                    "dificacion AS TalleriaProducto_FechaModificacion, \r\n            T.Dato1 AS TalleriaProdu" +
                    "cto_Dato1, \r\n            T.Dato2 AS TalleriaProducto_Dato2, \r\n            T.Dato3 AS Talle" +
                    "riaProducto_Dato3, \r\n            T.Dato4 AS TalleriaProducto_Dato4, \r\n            T.Dato5 AS " +
                    "TalleriaProducto_Dato5, \r\n            T.Dato6 AS TalleriaProducto_Dato6, \r\n            T.Ro" +
                    "w_Version AS TalleriaProducto_RowVersion, \r\n            True AS _from0\r\n        FROM MileLio" +
                    "ModelStoreContainer.Talleria_Producto AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps table Tarjeta_Credito to TarjetaCreditoSet. Two aliases do not simply prefix the
        /// column name: T.Tipo becomes TarjetaCredito_tTipo, and upper-case T.ID_CLIENTE becomes
        /// TarjetaCredito_IDCliente. IDCliente is the last argument, after Borrado, in both lists.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView388()
        {
            // Each row carries ID_Financiera and ID_Imagen as plain ID columns next to
            // Costo_Transaccion. Like every other value, they are passed straight through by
            // position, with no join to another table, so the constructed entity holds the raw ID
            // values.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TarjetaCreditoSet", "\r\n    SELECT VALUE -- Constructing TarjetaCreditoSet\r\n        [MileLioModel.TarjetaCredito](T" +
                    "1.TarjetaCredito_IDTarjetaCredito, T1.TarjetaCredito_Nombre, T1.TarjetaCredito_Codig" +
                    "o, T1.TarjetaCredito_IDFinanciera, T1.TarjetaCredito_IDImagen, T1.TarjetaCredito_tTi" +
                    "po, T1.TarjetaCredito_CostoTransaccion, T1.TarjetaCredito_UsrCreacion, T1.TarjetaCred" +
                    "ito_FechaCreacion, T1.TarjetaCredito_UsrModificacion, T1.TarjetaCredito_FechaModificac" +
                    "ion, T1.TarjetaCredito_Dato1, T1.TarjetaCredito_Dato2, T1.TarjetaCredito_Dato3, T1.Tar" +
                    "jetaCredito_Dato4, T1.TarjetaCredito_Dato5, T1.TarjetaCredito_Dato6, T1.TarjetaCredito" +
                    "_RowVersion, T1.TarjetaCredito_Borrado, T1.TarjetaCredito_IDCliente)\r\n    FROM (\r\n    " +
                    "    SELECT \r\n            T.ID_Tarjeta_Credito AS TarjetaCredito_IDTarjetaCredito, \r\n  " +
                    "          T.Nombre AS TarjetaCredito_Nombre, \r\n            T.Codigo AS TarjetaCredit" +
                    "o_Codigo, \r\n            T.ID_Financiera AS TarjetaCredito_IDFinanciera, \r\n            T." +
                    "ID_Imagen AS TarjetaCredito_IDImagen, \r\n            T.Tipo AS TarjetaCredito_tTipo, " +
                    "\r\n            T.Costo_Transaccion AS TarjetaCredito_CostoTransaccion, \r\n            T.Usr_" +
                    "Creacion AS TarjetaCredito_UsrCreacion, \r\n            T.Fecha_Creacion AS TarjetaCredit" +
                    "o_FechaCreacion, \r\n            T.Usr_Modificacion AS TarjetaCredito_UsrModificacion" +
                    ", \r\n            T.Fecha_Modificacion AS TarjetaCredito_FechaModificacion, \r\n            " +
                    "T.Dato1 AS TarjetaCredito_Dato1, \r\n            T.Dato2 AS TarjetaCredito_Dato2, \r\n   " +
                    "         T.Dato3 AS TarjetaCredito_Dato3, \r\n            T.Dato4 AS TarjetaCredito_Dato" +
                    "4, \r\n            T.Dato5 AS TarjetaCredito_Dato5, \r\n            T.Dato6 AS TarjetaCred" +
                    "ito_Dato6, \r\n            T.Row_Version AS TarjetaCredito_RowVersion, \r\n            T.Bor" +
                    "rado AS TarjetaCredito_Borrado, \r\n            T.ID_CLIENTE AS TarjetaCredito_IDCliente" +
                    ", \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Tarjeta_Credito" +
                    " AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps table Tarjeta_Fidelizacion to TarjetaFidelizacionSet. Tasa_Conversion_ML_Puntos and
        /// Tasa_Conversion_Puntos_ML differ only in word order and are adjacent. They map to
        /// TasaConversionMLPuntos and TasaConversionPuntosML, in that order. Swapping them in one
        /// list only would exchange their values without any error if the two properties share a
        /// type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView389()
        {
            // The constructor list runs from IDTarjetaFidelizacion to Borrado and matches the
            // inner SELECT entry for entry. Borrado is passed through unfiltered, as in the other
            // views with that column.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TarjetaFidelizacionSet", "\r\n    SELECT VALUE -- Constructing TarjetaFidelizacionSet\r\n        [MileLioModel.TarjetaFide" +
                    "lizacion](T1.TarjetaFidelizacion_IDTarjetaFidelizacion, T1.TarjetaFidelizacion_Nombr" +
                    "e, T1.TarjetaFidelizacion_IDEmpresa, T1.TarjetaFidelizacion_TasaConversionMLPuntos, " +
                    "T1.TarjetaFidelizacion_TasaConversionPuntosML, T1.TarjetaFidelizacion_UsrCreacion, T" +
                    "1.TarjetaFidelizacion_FechaCreacion, T1.TarjetaFidelizacion_UsrModificacion, T1.Tarjet" +
                    "aFidelizacion_FechaModificacion, T1.TarjetaFidelizacion_Dato1, T1.TarjetaFidelizacion_" +
                    "Dato2, T1.TarjetaFidelizacion_Dato3, T1.TarjetaFidelizacion_Dato4, T1.TarjetaFidelizaci" +
                    "on_Dato5, T1.TarjetaFidelizacion_Dato6, T1.TarjetaFidelizacion_RowVersion, T1.TarjetaFi" +
                    "delizacion_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Tarjeta_Fideli" +
                    "zacion AS TarjetaFidelizacion_IDTarjetaFidelizacion, \r\n            T.Nombre AS Tarjeta" +
                    "Fidelizacion_Nombre, \r\n            T.ID_Empresa AS TarjetaFidelizacion_IDEmpresa, \r\n    " +
                    "        T.Tasa_Conversion_ML_Puntos AS TarjetaFidelizacion_TasaConversionMLPuntos, \r\n" +
                    "            T.Tasa_Conversion_Puntos_ML AS TarjetaFidelizacion_TasaConversionPuntosML" +
                    ", \r\n            T.Usr_Creacion AS TarjetaFidelizacion_UsrCreacion, \r\n            T.Fecha_C" +
                    "reacion AS TarjetaFidelizacion_FechaCreacion, \r\n            T.Usr_Modificacion AS Tar" +
                    "jetaFidelizacion_UsrModificacion, \r\n            T.Fecha_Modificacion AS TarjetaFideliz" +
                    "acion_FechaModificacion, \r\n            T.Dato1 AS TarjetaFidelizacion_Dato1, \r\n      " +
                    "      T.Dato2 AS TarjetaFidelizacion_Dato2, \r\n            T.Dato3 AS TarjetaFidelizacio" +
                    "n_Dato3, \r\n            T.Dato4 AS TarjetaFidelizacion_Dato4, \r\n            T.Dato5 AS " +
                    "TarjetaFidelizacion_Dato5, \r\n            T.Dato6 AS TarjetaFidelizacion_Dato6, \r\n          " +
                    "  T.Row_Version AS TarjetaFidelizacion_RowVersion, \r\n            T.Borrado AS TarjetaF" +
                    "idelizacion_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreCont" +
                    "ainer.Tarjeta_Fidelizacion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps table Temporada to TemporadaSet. Activo is the final constructor argument, after
        /// RowVersion. It is projected directly from T.Activo, and no condition filters on it, so
        /// inactive and active rows alike become entities.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView390()
        {
            // One constant query string. The inner SELECT aliases every column of table Temporada
            // with the Temporada_ prefix, for example T.Codigo AS Temporada_Codigo. The outer
            // SELECT VALUE then passes them, by position, to the Temporada type's constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TemporadaSet", "\r\n    SELECT VALUE -- Constructing TemporadaSet\r\n        [MileLioModel.Temporada](T1." +
                    "Temporada_IDTemporada, T1.Temporada_Nombre, T1.Temporada_Codigo, T1.Temporada_UsrCre" +
                    "acion, T1.Temporada_FechaCreacion, T1.Temporada_UsrModificacion, T1.Temporada_FechaMod" +
                    "ificacion, T1.Temporada_Dato1, T1.Temporada_Dato2, T1.Temporada_Dato3, T1.Temporada_Dat" +
                    "o4, T1.Temporada_Dato5, T1.Temporada_Dato6, T1.Temporada_RowVersion, T1.Temporada_Activo)" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.ID_Temporada AS Temporada_IDTemporada" +
                    ", \r\n            T.Nombre AS Temporada_Nombre, \r\n            T.Codigo AS Temporada_Codigo" +
                    ", \r\n            T.Usr_Creacion AS Temporada_UsrCreacion, \r\n            T.Fecha_Creacion A" +
                    "S Temporada_FechaCreacion, \r\n            T.Usr_Modificacion AS Temporada_UsrModificacion" +
                    ", \r\n            T.Fecha_Modificacion AS Temporada_FechaModificacion, \r\n            T.Dato" +
                    "1 AS Temporada_Dato1, \r\n            T.Dato2 AS Temporada_Dato2, \r\n            T.Dato3 AS Tempo" +
                    "rada_Dato3, \r\n            T.Dato4 AS Temporada_Dato4, \r\n            T.Dato5 AS Temporada_Dato" +
                    "5, \r\n            T.Dato6 AS Temporada_Dato6, \r\n            T.Row_Version AS Temporada_Row" +
                    "Version, \r\n            T.Activo AS Temporada_Activo, \r\n            True AS _from0\r\n      " +
                    "  FROM MileLioModelStoreContainer.Temporada AS T\r\n    ) AS T1");
        }
    }
}
