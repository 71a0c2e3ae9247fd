/*
 * Gives Entity Framework ready-made mapping views for twelve entity sets. Each view is an Entity
 * SQL query that turns the rows of one store table into instances of one conceptual entity type.
 * Each GetView method builds one view and returns it as a pair: the key is the container-qualified
 * entity set name and the value is the query text. The methods share no state, so they can run in
 * any order, and being private they are reachable only from inside this partial class, which
 * derives from EntityViewContainer. Every query has two layers: an inner SELECT that renames store
 * columns to entity-prefixed aliases, and an outer SELECT VALUE that passes those aliases to the
 * entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    
    /// <summary>
    /// Represents a mapping and configuration view for an Entity Data Model,
    /// as identified by the hash '8D994EF7B520F19F19894D46ECED21623D30441 ...'.
    /// This type contains views for the following sets:
    ///     MileLioEntities.SucursalCostoFijoSet
    ///     MileLioEntities.SucursalSet
    ///     MileLioEntities.SucursalDatosSet
    ///     MileLioEntities.SucursalEmpleadosFijosSet
    ///     MileLioEntities.SucursalNumeradorDocSet
    ///     MileLioEntities.SurtidoSet
    ///     MileLioEntities.SurtidoLineaSet
    ///     MileLioEntities.TalleSet
    ///     MileLioEntities.TalleriaProductoSet
    ///     MileLioEntities.TarjetaCreditoSet
    ///     MileLioEntities.TarjetaFidelizacionSet
    ///     MileLioEntities.TemporadaSet
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for SucursalCostoFijoSet, built from the Suc_Costo_Fijo table. The pair
        /// is built anew from constant text on each call, so repeated calls give equal results and
        /// nothing is stored between them.
        /// </summary>
        private KeyValuePair<string, string> GetView377()
        {
            // The constructor call takes its 15 arguments by position, so their order must follow
            // the property order of MileLioModel.SucursalCostoFijo. The order of the inner SELECT
            // does not matter here. The query has no WHERE or join, so each row of the table
            // yields exactly one entity. If the table is renamed in the store model, the FROM name
            // here must change with it.
            return new KeyValuePair<string, string>("MileLioEntities.SucursalCostoFijoSet", @"
    SELECT VALUE -- Constructing SucursalCostoFijoSet
        [MileLioModel.SucursalCostoFijo](T1.SucursalCostoFijo_IDCostoFijo, T1.SucursalCostoFijo_Nombre, T1.SucursalCostoFijo_Valor, T1.SucursalCostoFijo_IDSucursalDatos, T1.SucursalCostoFijo_UsrCreacion, T1.SucursalCostoFijo_FechaCreacion, T1.SucursalCostoFijo_UsrModificacion, T1.SucursalCostoFijo_FechaModificacion, T1.SucursalCostoFijo_Dato1, T1.SucursalCostoFijo_Dato2, T1.SucursalCostoFijo_Dato3, T1.SucursalCostoFijo_Dato4, T1.SucursalCostoFijo_Dato5, T1.SucursalCostoFijo_Dato6, T1.SucursalCostoFijo_RowVersion)
    FROM (
        SELECT 
            T.ID_Costo_Fijo AS SucursalCostoFijo_IDCostoFijo, 
            T.Nombre AS SucursalCostoFijo_Nombre, 
            T.Valor AS SucursalCostoFijo_Valor, 
            T.ID_Sucursal_Datos AS SucursalCostoFijo_IDSucursalDatos, 
            T.Usr_Creacion AS SucursalCostoFijo_UsrCreacion, 
            T.Fecha_Creacion AS SucursalCostoFijo_FechaCreacion, 
            T.Usr_Modificacion AS SucursalCostoFijo_UsrModificacion, 
            T.Fecha_Modificacion AS SucursalCostoFijo_FechaModificacion, 
            T.Dato1 AS SucursalCostoFijo_Dato1, 
            T.Dato2 AS SucursalCostoFijo_Dato2, 
            T.Dato3 AS SucursalCostoFijo_Dato3, 
            T.Dato4 AS SucursalCostoFijo_Dato4, 
            T.Dato5 AS SucursalCostoFijo_Dato5, 
            T.Dato6 AS SucursalCostoFijo_Dato6, 
            T.Row_Version AS SucursalCostoFijo_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Suc_Costo_Fijo AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for SucursalSet, the widest entity in this class. This is the only
        /// method that assembles its text with a StringBuilder. It makes a single Append and then
        /// calls ToString, so the returned value is the same string a plain literal would give.
        /// </summary>
        private KeyValuePair<string, string> GetView378()
        {
            // 3633 is only the starting capacity in characters. If the appended text is longer,
            // the builder grows, so the number affects memory allocation and never the view text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3633);
            // The constructor receives 41 arguments in property order. Two aliases,
            // [Sucursal.Cont_Nro_Aux] and [Sucursal.Cont_Nro_CC], contain a dot, so they are
            // bracketed both where they are defined and where they are read. Without brackets,
            // Entity SQL would treat the dot as member access. Store and alias names differ
            // freely, for example Tipo_Sucursal becomes Sucursal_tTipoSucursal and Cod_Valid_TC
            // becomes Sucursal_CodigoValidacionTC. Only the alias has to agree between the two
            // layers.
            builder.Append(@"
    SELECT VALUE -- Constructing SucursalSet
        [MileLioModel.Sucursal](T1.Sucursal_IDSucursal, T1.Sucursal_Codigo, T1.Sucursal_Nombre, T1.Sucursal_PrefijoNumeracion, T1.Sucursal_OutletUsaPresupuesto, T1.Sucursal_PresupuestoTotalOutlet, T1.Sucursal_PrioridadRepo, T1.Sucursal_EsShopping, T1.Sucursal_tTipoSucursal, T1.Sucursal_TopeStockCentralMostrar, T1.Sucursal_TopeStockMostrar, T1.Sucursal_UsaCuotasInternas, T1.Sucursal_IDSucursalPrespuestoOutlet, T1.Sucursal_IDDireccion, T1.Sucursal_IDEmpresa, T1.Sucursal_IDZona, T1.Sucursal_IDImagen, T1.Sucursal_IDDepositoVentas, T1.Sucursal_MensajePantalla, T1.Sucursal_MensajeImpresion, T1.Sucursal_UsrCreacion, T1.Sucursal_FechaCreacion, T1.Sucursal_UsrModificacion, T1.Sucursal_FechaModificacion, T1.Sucursal_Dato1, T1.Sucursal_Dato2, T1.Sucursal_Dato3, T1.Sucursal_Dato4, T1.Sucursal_Dato5, T1.Sucursal_Dato6, T1.Sucursal_RowVersion, T1.Sucursal_Borrado, T1.Sucursal_CodigoValidacionTC, T1.[Sucursal.Cont_Nro_Aux], T1.[Sucursal.Cont_Nro_CC], T1.Sucursal_PrioridadEntrega, T1.Sucursal_Telefono1, T1.Sucursal_Telefono2, T1.Sucursal_DescripcionAbreviada, T1.Sucursal_IDDepositoTransferencias, T1.Sucursal_EsConsignacion)
    FROM (
        SELECT 
            T.ID_Sucursal AS Sucursal_IDSucursal, 
            T.Codigo AS Sucursal_Codigo, 
            T.Nombre AS Sucursal_Nombre, 
            T.Prefijo_Numeracion AS Sucursal_PrefijoNumeracion, 
            T.Outlet_Usa_Presupuesto AS Sucursal_OutletUsaPresupuesto, 
            T.Presupuesto_Total_Outlet AS Sucursal_PresupuestoTotalOutlet, 
            T.Prioridad_Repo AS Sucursal_PrioridadRepo, 
            T.Es_Shopping AS Sucursal_EsShopping, 
            T.Tipo_Sucursal AS Sucursal_tTipoSucursal, 
            T.Tope_Stock_Central_Mostrar AS Sucursal_TopeStockCentralMostrar, 
            T.Tope_Stock_Mostrar AS Sucursal_TopeStockMostrar, 
            T.Usa_Cuotas_Internas AS Sucursal_UsaCuotasInternas, 
            T.ID_Sucursal_Prespuesto_outlet AS Sucursal_IDSucursalPrespuestoOutlet, 
            T.ID_Direccion AS Sucursal_IDDireccion, 
            T.ID_Empresa AS Sucursal_IDEmpresa, 
            T.ID_Zona AS Sucursal_IDZona, 
            T.ID_Imagen AS Sucursal_IDImagen, 
            T.ID_Deposito_Ventas AS Sucursal_IDDepositoVentas, 
            T.Mensaje_Pantalla AS Sucursal_MensajePantalla, 
            T.Mensaje_Impresion AS Sucursal_MensajeImpresion, 
            T.Usr_Creacion AS Sucursal_UsrCreacion, 
            T.Fecha_Creacion AS Sucursal_FechaCreacion, 
            T.Usr_Modificacion AS Sucursal_UsrModificacion, 
            T.Fecha_Modificacion AS Sucursal_FechaModificacion, 
            T.Dato1 AS Sucursal_Dato1, 
            T.Dato2 AS Sucursal_Dato2, 
            T.Dato3 AS Sucursal_Dato3, 
            T.Dato4 AS Sucursal_Dato4, 
            T.Dato5 AS Sucursal_Dato5, 
            T.Dato6 AS Sucursal_Dato6, 
            T.Row_Version AS Sucursal_RowVersion, 
            T.Borrado AS Sucursal_Borrado, 
            T.Cod_Valid_TC AS Sucursal_CodigoValidacionTC, 
            T.Cont_Nro_Aux AS [Sucursal.Cont_Nro_Aux], 
            T.Cont_Nro_CC AS [Sucursal.Cont_Nro_CC], 
            T.Prioridad_Entrega AS Sucursal_PrioridadEntrega, 
            T.Telefono1 AS Sucursal_Telefono1, 
            T.Telefono2 AS Sucursal_Telefono2, 
            T.Descripcion_Abreviada AS Sucursal_DescripcionAbreviada, 
            T.ID_Deposito_Transferencias AS Sucursal_IDDepositoTransferencias, 
            T.Es_Consignacion AS Sucursal_EsConsignacion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Sucursal AS T
    ) AS T1");
            // The key names the set this view is for and must be written exactly as
            // "MileLioEntities.SucursalSet". The value is the text that was just appended.
            return new KeyValuePair<string, string>("MileLioEntities.SucursalSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for SucursalDatosSet, read from Sucursal_Datos, with 18 constructor
        /// arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView379()
        {
            // Store column names keep their own casing, such as superficie and
            // ID_USUARIO_ENCARGADO, and are mapped to aliases in a consistent style. Because an
            // Entity SQL identifier in the FROM clause must match the store model's name, keep the
            // store spelling when editing. ID_Sucursal is read as a plain value: this view does
            // not join Sucursal, so no Sucursal columns are loaded here.
            return new KeyValuePair<string, string>("MileLioEntities.SucursalDatosSet", @"
    SELECT VALUE -- Constructing SucursalDatosSet
        [MileLioModel.SucursalDatos](T1.SucursalDatos_IDSucursalDatos, T1.SucursalDatos_PromedioCantEncargados, T1.SucursalDatos_PromedioCantVendedores, T1.SucursalDatos_VigenciaHasta, T1.SucursalDatos_Superficie, T1.SucursalDatos_IDSucursal, T1.SucursalDatos_IDUsuarioEncargado, T1.SucursalDatos_UsrCreacion, T1.SucursalDatos_FechaCreacion, T1.SucursalDatos_UsrModificacion, T1.SucursalDatos_FechaModificacion, T1.SucursalDatos_Dato1, T1.SucursalDatos_Dato2, T1.SucursalDatos_Dato3, T1.SucursalDatos_Dato4, T1.SucursalDatos_Dato5, T1.SucursalDatos_Dato6, T1.SucursalDatos_RowVersion)
    FROM (
        SELECT 
            T.ID_Sucursal_Datos AS SucursalDatos_IDSucursalDatos, 
            T.Promedio_Cant_Encargados AS SucursalDatos_PromedioCantEncargados, 
            T.Promedio_Cant_Vendedores AS SucursalDatos_PromedioCantVendedores, 
            T.Vigencia_Hasta AS SucursalDatos_VigenciaHasta, 
            T.superficie AS SucursalDatos_Superficie, 
            T.ID_Sucursal AS SucursalDatos_IDSucursal, 
            T.ID_USUARIO_ENCARGADO AS SucursalDatos_IDUsuarioEncargado, 
            T.Usr_Creacion AS SucursalDatos_UsrCreacion, 
            T.Fecha_Creacion AS SucursalDatos_FechaCreacion, 
            T.Usr_Modificacion AS SucursalDatos_UsrModificacion, 
            T.Fecha_Modificacion AS SucursalDatos_FechaModificacion, 
            T.Dato1 AS SucursalDatos_Dato1, 
            T.Dato2 AS SucursalDatos_Dato2, 
            T.Dato3 AS SucursalDatos_Dato3, 
            T.Dato4 AS SucursalDatos_Dato4, 
            T.Dato5 AS SucursalDatos_Dato5, 
            T.Dato6 AS SucursalDatos_Dato6, 
            T.Row_Version AS SucursalDatos_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Sucursal_Datos AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for SucursalEmpleadosFijosSet, read from Sucursal_Empleados_Fijos, with
        /// 11 constructor arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView380()
        {
            // Unlike most sets in this class, this entity has no Dato1 to Dato6 columns and no
            // Borrado flag. IDTipoEmpleado and FechaComienzoCargo come after RowVersion. Because
            // of this, the argument positions differ from the usual pattern, and copying a
            // neighbouring view as a template would misplace them.
            return new KeyValuePair<string, string>("MileLioEntities.SucursalEmpleadosFijosSet", @"
    SELECT VALUE -- Constructing SucursalEmpleadosFijosSet
        [MileLioModel.SucursalEmpleadosFijos](T1.SucursalEmpleadosFijos_IDSucursalEmplFijos, T1.SucursalEmpleadosFijos_IDSucursal, T1.SucursalEmpleadosFijos_IDEmpleado, T1.SucursalEmpleadosFijos_Comentarios, T1.SucursalEmpleadosFijos_UsrCreacion, T1.SucursalEmpleadosFijos_FechaCreacion, T1.SucursalEmpleadosFijos_UsrModificacion, T1.SucursalEmpleadosFijos_FechaModificacion, T1.SucursalEmpleadosFijos_RowVersion, T1.SucursalEmpleadosFijos_IDTipoEmpleado, T1.SucursalEmpleadosFijos_FechaComienzoCargo)
    FROM (
        SELECT 
            T.ID_Sucursal_Empl_Fijos AS SucursalEmpleadosFijos_IDSucursalEmplFijos, 
            T.ID_Sucursal AS SucursalEmpleadosFijos_IDSucursal, 
            T.ID_Empleado AS SucursalEmpleadosFijos_IDEmpleado, 
            T.Comentarios AS SucursalEmpleadosFijos_Comentarios, 
            T.Usr_Creacion AS SucursalEmpleadosFijos_UsrCreacion, 
            T.Fecha_Creacion AS SucursalEmpleadosFijos_FechaCreacion, 
            T.Usr_Modificacion AS SucursalEmpleadosFijos_UsrModificacion, 
            T.Fecha_Modificacion AS SucursalEmpleadosFijos_FechaModificacion, 
            T.Row_Version AS SucursalEmpleadosFijos_RowVersion, 
            T.ID_Tipo_Empleado AS SucursalEmpleadosFijos_IDTipoEmpleado, 
            T.Fecha_Comienzo_Cargo AS SucursalEmpleadosFijos_FechaComienzoCargo, 
            True AS _from0
        FROM MileLioModelStoreContainer.Sucursal_Empleados_Fijos AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for SucursalNumeradorDocSet, read from Sucursal_Numerador_Doc, with 11
        /// constructor arguments and no Dato columns.
        /// </summary>
        private KeyValuePair<string, string> GetView381()
        {
            // ES_TEMPORAL is upper-case in the store and becomes SucursalNumeradorDoc_EsTemporal.
            // Serie_Int and Numero_Int keep their suffix in the alias, so the alias names still
            // track the store names one for one.
            return new KeyValuePair<string, string>("MileLioEntities.SucursalNumeradorDocSet", @"
    SELECT VALUE -- Constructing SucursalNumeradorDocSet
        [MileLioModel.SucursalNumeradorDoc](T1.SucursalNumeradorDoc_IDNumeradorSucursal, T1.SucursalNumeradorDoc_IDTipoDocumento, T1.SucursalNumeradorDoc_IDSucursal, T1.SucursalNumeradorDoc_EsTemporal, T1.SucursalNumeradorDoc_SerieInt, T1.SucursalNumeradorDoc_NumeroInt, T1.SucursalNumeradorDoc_UsrCreacion, T1.SucursalNumeradorDoc_FechaCreacion, T1.SucursalNumeradorDoc_UsrModificacion, T1.SucursalNumeradorDoc_FechaModificacion, T1.SucursalNumeradorDoc_RowVersion)
    FROM (
        SELECT 
            T.ID_Numerador_Sucursal AS SucursalNumeradorDoc_IDNumeradorSucursal, 
            T.ID_Tipo_Documento AS SucursalNumeradorDoc_IDTipoDocumento, 
            T.ID_Sucursal AS SucursalNumeradorDoc_IDSucursal, 
            T.ES_TEMPORAL AS SucursalNumeradorDoc_EsTemporal, 
            T.Serie_Int AS SucursalNumeradorDoc_SerieInt, 
            T.Numero_Int AS SucursalNumeradorDoc_NumeroInt, 
            T.Usr_Creacion AS SucursalNumeradorDoc_UsrCreacion, 
            T.Fecha_Creacion AS SucursalNumeradorDoc_FechaCreacion, 
            T.Usr_Modificacion AS SucursalNumeradorDoc_UsrModificacion, 
            T.Fecha_Modificacion AS SucursalNumeradorDoc_FechaModificacion, 
            T.Row_Version AS SucursalNumeradorDoc_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Sucursal_Numerador_Doc AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for SurtidoSet, read from the Surtido table, with 17 constructor
        /// arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView382()
        {
            // The store columns ID_Usuario_Controler1 and ID_Usuario_Controler2 are spelled
            // differently from their aliases, Surtido_IDUsuarioControlador1 and
            // Surtido_IDUsuarioControlador2. To rename one side, change the inner alias and the
            // outer T1 reference together. The store name should change only together with the
            // store model.
            return new KeyValuePair<string, string>("MileLioEntities.SurtidoSet", @"
    SELECT VALUE -- Constructing SurtidoSet
        [MileLioModel.Surtido](T1.Surtido_IDSurtido, T1.Surtido_Fecha, T1.Surtido_Numero, T1.Surtido_IDUsuarioAsignado, T1.Surtido_UsrCreacion, T1.Surtido_FechaCreacion, T1.Surtido_UsrModificacion, T1.Surtido_FechaModificacion, T1.Surtido_Dato1, T1.Surtido_Dato2, T1.Surtido_Dato3, T1.Surtido_Dato4, T1.Surtido_Dato5, T1.Surtido_Dato6, T1.Surtido_RowVersion, T1.Surtido_IDUsuarioControlador1, T1.Surtido_IDUsuarioControlador2)
    FROM (
        SELECT 
            T.ID_Surtido AS Surtido_IDSurtido, 
            T.Fecha AS Surtido_Fecha, 
            T.Numero AS Surtido_Numero, 
            T.ID_Usuario_Asignado AS Surtido_IDUsuarioAsignado, 
            T.Usr_Creacion AS Surtido_UsrCreacion, 
            T.Fecha_Creacion AS Surtido_FechaCreacion, 
            T.Usr_Modificacion AS Surtido_UsrModificacion, 
            T.Fecha_Modificacion AS Surtido_FechaModificacion, 
            T.Dato1 AS Surtido_Dato1, 
            T.Dato2 AS Surtido_Dato2, 
            T.Dato3 AS Surtido_Dato3, 
            T.Dato4 AS Surtido_Dato4, 
            T.Dato5 AS Surtido_Dato5, 
            T.Dato6 AS Surtido_Dato6, 
            T.Row_Version AS Surtido_RowVersion, 
            T.ID_Usuario_Controler1 AS Surtido_IDUsuarioControlador1, 
            T.ID_Usuario_Controler2 AS Surtido_IDUsuarioControlador2, 
            True AS _from0
        FROM MileLioModelStoreContainer.Surtido AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for SurtidoLineaSet, read from Surtido_Linea, with 19 constructor
        /// arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView383()
        {
            // SurtidoLinea_IDSurtido is the last argument, after RowVersion. It carries the parent
            // Surtido key as a plain value, because this query reads only Surtido_Linea and does
            // not join Surtido. Cantidad and Cantidad_Confirmadas sit next to each other at
            // positions 3 and 4. If they were swapped in the constructor call, each property would
            // receive the other's value with no error, since the arguments are matched by position
            // and not by name.
            return new KeyValuePair<string, string>("MileLioEntities.SurtidoLineaSet", @"
    SELECT VALUE -- Constructing SurtidoLineaSet
        [MileLioModel.SurtidoLinea](T1.SurtidoLinea_IDSurtidoLinea, T1.SurtidoLinea_Orden, T1.SurtidoLinea_Cantidad, T1.SurtidoLinea_CantidadConfirmadas, T1.SurtidoLinea_IDCarton, T1.SurtidoLinea_IDSKUEmpresa, T1.SurtidoLinea_IDDepositoUbicacion, T1.SurtidoLinea_UsrCreacion, T1.SurtidoLinea_FechaCreacion, T1.SurtidoLinea_UsrModificacion, T1.SurtidoLinea_FechaModificacion, T1.SurtidoLinea_Dato1, T1.SurtidoLinea_Dato2, T1.SurtidoLinea_Dato3, T1.SurtidoLinea_Dato4, T1.SurtidoLinea_Dato5, T1.SurtidoLinea_Dato6, T1.SurtidoLinea_RowVersion, T1.SurtidoLinea_IDSurtido)
    FROM (
        SELECT 
            T.ID_Surtido_Linea AS SurtidoLinea_IDSurtidoLinea, 
            T.Orden AS SurtidoLinea_Orden, 
            T.Cantidad AS SurtidoLinea_Cantidad, 
            T.Cantidad_Confirmadas AS SurtidoLinea_CantidadConfirmadas, 
            T.ID_Carton AS SurtidoLinea_IDCarton, 
            T.ID_SKU_Empresa AS SurtidoLinea_IDSKUEmpresa, 
            T.ID_Deposito_Ubicacion AS SurtidoLinea_IDDepositoUbicacion, 
            T.Usr_Creacion AS SurtidoLinea_UsrCreacion, 
            T.Fecha_Creacion AS SurtidoLinea_FechaCreacion, 
            T.Usr_Modificacion AS SurtidoLinea_UsrModificacion, 
            T.Fecha_Modificacion AS SurtidoLinea_FechaModificacion, 
            T.Dato1 AS SurtidoLinea_Dato1, 
            T.Dato2 AS SurtidoLinea_Dato2, 
            T.Dato3 AS SurtidoLinea_Dato3, 
            T.Dato4 AS SurtidoLinea_Dato4, 
            T.Dato5 AS SurtidoLinea_Dato5, 
            T.Dato6 AS SurtidoLinea_Dato6, 
            T.Row_Version AS SurtidoLinea_RowVersion, 
            T.ID_Surtido AS SurtidoLinea_IDSurtido, 
            True AS _from0
        FROM MileLioModelStoreContainer.Surtido_Linea AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for TalleSet, read from the Talle table, with 18 constructor arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView384()
        {
            // The store columns Valor_1, Valor_2 and Valor_3 lose their underscore in the aliases
            // Talle_Valor1 to Talle_Valor3. Borrado comes last, after RowVersion, so adding a
            // column before it shifts its position in the constructor call.
            return new KeyValuePair<string, string>("MileLioEntities.TalleSet", @"
    SELECT VALUE -- Constructing TalleSet
        [MileLioModel.Talle](T1.Talle_IDTalle, T1.Talle_Codigo, T1.Talle_Valor1, T1.Talle_Valor2, T1.Talle_Valor3, T1.Talle_Orden, T1.Talle_UsrCreacion, T1.Talle_FechaCreacion, T1.Talle_UsrModificacion, T1.Talle_FechaModificacion, T1.Talle_Dato1, T1.Talle_Dato2, T1.Talle_Dato3, T1.Talle_Dato4, T1.Talle_Dato5, T1.Talle_Dato6, T1.Talle_RowVersion, T1.Talle_Borrado)
    FROM (
        SELECT 
            T.ID_Talle AS Talle_IDTalle, 
            T.Codigo AS Talle_Codigo, 
            T.Valor_1 AS Talle_Valor1, 
            T.Valor_2 AS Talle_Valor2, 
            T.Valor_3 AS Talle_Valor3, 
            T.Orden AS Talle_Orden, 
            T.Usr_Creacion AS Talle_UsrCreacion, 
            T.Fecha_Creacion AS Talle_FechaCreacion, 
            T.Usr_Modificacion AS Talle_UsrModificacion, 
            T.Fecha_Modificacion AS Talle_FechaModificacion, 
            T.Dato1 AS Talle_Dato1, 
            T.Dato2 AS Talle_Dato2, 
            T.Dato3 AS Talle_Dato3, 
            T.Dato4 AS Talle_Dato4, 
            T.Dato5 AS Talle_Dato5, 
            T.Dato6 AS Talle_Dato6, 
            T.Row_Version AS Talle_RowVersion, 
            T.Borrado AS Talle_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Talle AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for TalleriaProductoSet, read from Talleria_Producto, with 14
        /// constructor arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView385()
        {
            // This view has no Borrado column, unlike Talle and Sucursal. Only the identity,
            // Nombre, Descripcion, audit fields, Dato1 to Dato6 and RowVersion are projected.
            return new KeyValuePair<string, string>("MileLioEntities.TalleriaProductoSet", @"
    SELECT VALUE -- Constructing TalleriaProductoSet
        [MileLioModel.TalleriaProducto](T1.TalleriaProducto_IDTalleria, T1.TalleriaProducto_Nombre, T1.TalleriaProducto_Descripcion, T1.TalleriaProducto_UsrCreacion, T1.TalleriaProducto_FechaCreacion, T1.TalleriaProducto_UsrModificacion, T1.TalleriaProducto_FechaModificacion, T1.TalleriaProducto_Dato1, T1.TalleriaProducto_Dato2, T1.TalleriaProducto_Dato3, T1.TalleriaProducto_Dato4, T1.TalleriaProducto_Dato5, T1.TalleriaProducto_Dato6, T1.TalleriaProducto_RowVersion)
    FROM (
        SELECT 
            T.ID_Talleria AS TalleriaProducto_IDTalleria, 
            T.Nombre AS TalleriaProducto_Nombre, 
            T.Descripcion AS TalleriaProducto_Descripcion, 
            T.Usr_Creacion AS TalleriaProducto_UsrCreacion, 
            T.Fecha_Creacion AS TalleriaProducto_FechaCreacion, 
            T.Usr_Modificacion AS TalleriaProducto_UsrModificacion, 
            T.Fecha_Modificacion AS TalleriaProducto_FechaModificacion, 
            T.Dato1 AS TalleriaProducto_Dato1, 
            T.Dato2 AS TalleriaProducto_Dato2, 
            T.Dato3 AS TalleriaProducto_Dato3, 
            T.Dato4 AS TalleriaProducto_Dato4, 
            T.Dato5 AS TalleriaProducto_Dato5, 
            T.Dato6 AS TalleriaProducto_Dato6, 
            T.Row_Version AS TalleriaProducto_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Talleria_Producto AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for TarjetaCreditoSet, read from Tarjeta_Credito, with 20 constructor
        /// arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView386()
        {
            // Tipo becomes TarjetaCredito_tTipo, and the upper-case store column ID_CLIENTE
            // becomes the last argument, after Borrado. Its alias must keep matching in both
            // layers even though the casing of the store name differs.
            return new KeyValuePair<string, string>("MileLioEntities.TarjetaCreditoSet", @"
    SELECT VALUE -- Constructing TarjetaCreditoSet
        [MileLioModel.TarjetaCredito](T1.TarjetaCredito_IDTarjetaCredito, T1.TarjetaCredito_Nombre, T1.TarjetaCredito_Codigo, T1.TarjetaCredito_IDFinanciera, T1.TarjetaCredito_IDImagen, T1.TarjetaCredito_tTipo, T1.TarjetaCredito_CostoTransaccion, T1.TarjetaCredito_UsrCreacion, T1.TarjetaCredito_FechaCreacion, T1.TarjetaCredito_UsrModificacion, T1.TarjetaCredito_FechaModificacion, T1.TarjetaCredito_Dato1, T1.TarjetaCredito_Dato2, T1.TarjetaCredito_Dato3, T1.TarjetaCredito_Dato4, T1.TarjetaCredito_Dato5, T1.TarjetaCredito_Dato6, T1.TarjetaCredito_RowVersion, T1.TarjetaCredito_Borrado, T1.TarjetaCredito_IDCliente)
    FROM (
        SELECT 
            T.ID_Tarjeta_Credito AS TarjetaCredito_IDTarjetaCredito, 
            T.Nombre AS TarjetaCredito_Nombre, 
            T.Codigo AS TarjetaCredito_Codigo, 
            T.ID_Financiera AS TarjetaCredito_IDFinanciera, 
            T.ID_Imagen AS TarjetaCredito_IDImagen, 
            T.Tipo AS TarjetaCredito_tTipo, 
            T.Costo_Transaccion AS TarjetaCredito_CostoTransaccion, 
            T.Usr_Creacion AS TarjetaCredito_UsrCreacion, 
            T.Fecha_Creacion AS TarjetaCredito_FechaCreacion, 
            T.Usr_Modificacion AS TarjetaCredito_UsrModificacion, 
            T.Fecha_Modificacion AS TarjetaCredito_FechaModificacion, 
            T.Dato1 AS TarjetaCredito_Dato1, 
            T.Dato2 AS TarjetaCredito_Dato2, 
            T.Dato3 AS TarjetaCredito_Dato3, 
            T.Dato4 AS TarjetaCredito_Dato4, 
            T.Dato5 AS TarjetaCredito_Dato5, 
            T.Dato6 AS TarjetaCredito_Dato6, 
            T.Row_Version AS TarjetaCredito_RowVersion, 
            T.Borrado AS TarjetaCredito_Borrado, 
            T.ID_CLIENTE AS TarjetaCredito_IDCliente, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tarjeta_Credito AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for TarjetaFidelizacionSet, read from Tarjeta_Fidelizacion, with 17
        /// constructor arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView387()
        {
            // The two conversion rates, Tasa_Conversion_ML_Puntos and Tasa_Conversion_Puntos_ML,
            // take positions 4 and 5. If they were swapped in the constructor call and the
            // property types allowed it, each property would receive the other's value without any
            // error.
            return new KeyValuePair<string, string>("MileLioEntities.TarjetaFidelizacionSet", @"
    SELECT VALUE -- Constructing TarjetaFidelizacionSet
        [MileLioModel.TarjetaFidelizacion](T1.TarjetaFidelizacion_IDTarjetaFidelizacion, T1.TarjetaFidelizacion_Nombre, T1.TarjetaFidelizacion_IDEmpresa, T1.TarjetaFidelizacion_TasaConversionMLPuntos, T1.TarjetaFidelizacion_TasaConversionPuntosML, T1.TarjetaFidelizacion_UsrCreacion, T1.TarjetaFidelizacion_FechaCreacion, T1.TarjetaFidelizacion_UsrModificacion, T1.TarjetaFidelizacion_FechaModificacion, T1.TarjetaFidelizacion_Dato1, T1.TarjetaFidelizacion_Dato2, T1.TarjetaFidelizacion_Dato3, T1.TarjetaFidelizacion_Dato4, T1.TarjetaFidelizacion_Dato5, T1.TarjetaFidelizacion_Dato6, T1.TarjetaFidelizacion_RowVersion, T1.TarjetaFidelizacion_Borrado)
    FROM (
        SELECT 
            T.ID_Tarjeta_Fidelizacion AS TarjetaFidelizacion_IDTarjetaFidelizacion, 
            T.Nombre AS TarjetaFidelizacion_Nombre, 
            T.ID_Empresa AS TarjetaFidelizacion_IDEmpresa, 
            T.Tasa_Conversion_ML_Puntos AS TarjetaFidelizacion_TasaConversionMLPuntos, 
            T.Tasa_Conversion_Puntos_ML AS TarjetaFidelizacion_TasaConversionPuntosML, 
            T.Usr_Creacion AS TarjetaFidelizacion_UsrCreacion, 
            T.Fecha_Creacion AS TarjetaFidelizacion_FechaCreacion, 
            T.Usr_Modificacion AS TarjetaFidelizacion_UsrModificacion, 
            T.Fecha_Modificacion AS TarjetaFidelizacion_FechaModificacion, 
            T.Dato1 AS TarjetaFidelizacion_Dato1, 
            T.Dato2 AS TarjetaFidelizacion_Dato2, 
            T.Dato3 AS TarjetaFidelizacion_Dato3, 
            T.Dato4 AS TarjetaFidelizacion_Dato4, 
            T.Dato5 AS TarjetaFidelizacion_Dato5, 
            T.Dato6 AS TarjetaFidelizacion_Dato6, 
            T.Row_Version AS TarjetaFidelizacion_RowVersion, 
            T.Borrado AS TarjetaFidelizacion_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tarjeta_Fidelizacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for TemporadaSet, read from the Temporada table, with 15 constructor
        /// arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView388()
        {
            // This entity ends with an Activo column instead of the Borrado column that several
            // neighbouring sets have. It sits after RowVersion in both layers, so its constructor
            // position stays the last one.
            return new KeyValuePair<string, string>("MileLioEntities.TemporadaSet", @"
    SELECT VALUE -- Constructing TemporadaSet
        [MileLioModel.Temporada](T1.Temporada_IDTemporada, T1.Temporada_Nombre, T1.Temporada_Codigo, T1.Temporada_UsrCreacion, T1.Temporada_FechaCreacion, T1.Temporada_UsrModificacion, T1.Temporada_FechaModificacion, T1.Temporada_Dato1, T1.Temporada_Dato2, T1.Temporada_Dato3, T1.Temporada_Dato4, T1.Temporada_Dato5, T1.Temporada_Dato6, T1.Temporada_RowVersion, T1.Temporada_Activo)
    FROM (
        SELECT 
            T.ID_Temporada AS Temporada_IDTemporada, 
            T.Nombre AS Temporada_Nombre, 
            T.Codigo AS Temporada_Codigo, 
            T.Usr_Creacion AS Temporada_UsrCreacion, 
            T.Fecha_Creacion AS Temporada_FechaCreacion, 
            T.Usr_Modificacion AS Temporada_UsrModificacion, 
            T.Fecha_Modificacion AS Temporada_FechaModificacion, 
            T.Dato1 AS Temporada_Dato1, 
            T.Dato2 AS Temporada_Dato2, 
            T.Dato3 AS Temporada_Dato3, 
            T.Dato4 AS Temporada_Dato4, 
            T.Dato5 AS Temporada_Dato5, 
            T.Dato6 AS Temporada_Dato6, 
            T.Row_Version AS Temporada_RowVersion, 
            T.Activo AS Temporada_Activo, 
            True AS _from0
        FROM MileLioModelStoreContainer.Temporada AS T
    ) AS T1");
        }
    }
}
