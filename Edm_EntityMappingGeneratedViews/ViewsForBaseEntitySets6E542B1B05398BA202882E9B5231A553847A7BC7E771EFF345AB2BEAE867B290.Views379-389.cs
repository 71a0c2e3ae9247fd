/*
 * Supplies Entity Framework with one Entity SQL query view per entity set, each turning every row
 * of one store table in MileLioModelStoreContainer into an entity of MileLioModel. Each view has
 * the same two layers. An inner SELECT renames the store columns to Type_Property aliases, and an
 * outer SELECT VALUE passes those aliases to the entity type constructor. The methods take no
 * arguments, read no fields and build their pairs only from constant text, so they can be called
 * in any order and any number of times. Only the Sucursal view is built in pieces, with a
 * StringBuilder; the others are single verbatim literals.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    
    /// <summary>
    /// A class representing mapping for one or more EntitySets and/or AssociationSets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the mapping view for StockCierreSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView379()
        {
            // Each view returns a pair: the entity set name in the MileLioEntities container and
            // the Entity SQL that builds it. The constructor arguments in
            // [MileLioModel.StockCierre](...) are positional, so their order must follow the
            // property order of the StockCierre type. Every name must also match an alias in the
            // inner SELECT. The inner "True AS _from0" column is projected but never read by the
            // outer SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.StockCierreSet", @"
    SELECT VALUE -- Constructing StockCierreSet
        [MileLioModel.StockCierre](T1.StockCierre_IDStockCierre, T1.StockCierre_FechaCierre, T1.StockCierre_IDDeposito, T1.StockCierre_Comentarios, T1.StockCierre_UsrCreacion, T1.StockCierre_FechaCreacion, T1.StockCierre_UsrModificacion, T1.StockCierre_FechaModificacion, T1.StockCierre_Dato1, T1.StockCierre_Dato2, T1.StockCierre_Dato3, T1.StockCierre_Dato4, T1.StockCierre_Dato5, T1.StockCierre_Dato6, T1.StockCierre_RowVersion)
    FROM (
        SELECT 
            T.ID_Stock_Cierre AS StockCierre_IDStockCierre, 
            T.Fecha_Cierre AS StockCierre_FechaCierre, 
            T.ID_Deposito AS StockCierre_IDDeposito, 
            T.Comentarios AS StockCierre_Comentarios, 
            T.Usr_Creacion AS StockCierre_UsrCreacion, 
            T.Fecha_Creacion AS StockCierre_FechaCreacion, 
            T.Usr_Modificacion AS StockCierre_UsrModificacion, 
            T.Fecha_Modificacion AS StockCierre_FechaModificacion, 
            T.Dato1 AS StockCierre_Dato1, 
            T.Dato2 AS StockCierre_Dato2, 
            T.Dato3 AS StockCierre_Dato3, 
            T.Dato4 AS StockCierre_Dato4, 
            T.Dato5 AS StockCierre_Dato5, 
            T.Dato6 AS StockCierre_Dato6, 
            T.Row_Version AS StockCierre_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Stock_Cierre AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the mapping view for StockCierreSKUSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView380()
        {
            // The key column IDStockCierreSKU is the sixteenth and last constructor argument,
            // after RowVersion, not the first. Moving it to the front to match the other views
            // would shift every value into the wrong property. ID_Stock_Cierre and Fecha_Cierre
            // are read from Stock_Cierre_SKU's own columns as plain scalars. This view does not
            // join to Stock_Cierre, so no value here is checked against that table. There is no
            // WHERE clause, so every row of the table becomes an entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.StockCierreSKUSet", @"
    SELECT VALUE -- Constructing StockCierreSKUSet
        [MileLioModel.StockCierreSKU](T1.StockCierreSKU_IDSKUEmpresa, T1.StockCierreSKU_FechaCierre, T1.StockCierreSKU_Cantidad, T1.StockCierreSKU_IDStockCierre, T1.StockCierreSKU_UsrCreacion, T1.StockCierreSKU_FechaCreacion, T1.StockCierreSKU_UsrModificacion, T1.StockCierreSKU_FechaModificacion, T1.StockCierreSKU_Dato1, T1.StockCierreSKU_Dato2, T1.StockCierreSKU_Dato3, T1.StockCierreSKU_Dato4, T1.StockCierreSKU_Dato5, T1.StockCierreSKU_Dato6, T1.StockCierreSKU_RowVersion, T1.StockCierreSKU_IDStockCierreSKU)
    FROM (
        SELECT 
            T.ID_SKU_Empresa AS StockCierreSKU_IDSKUEmpresa, 
            T.Fecha_Cierre AS StockCierreSKU_FechaCierre, 
            T.Cantidad AS StockCierreSKU_Cantidad, 
            T.ID_Stock_Cierre AS StockCierreSKU_IDStockCierre, 
            T.Usr_Creacion AS StockCierreSKU_UsrCreacion, 
            T.Fecha_Creacion AS StockCierreSKU_FechaCreacion, 
            T.Usr_Modificacion AS StockCierreSKU_UsrModificacion, 
            T.Fecha_Modificacion AS StockCierreSKU_FechaModificacion, 
            T.Dato1 AS StockCierreSKU_Dato1, 
            T.Dato2 AS StockCierreSKU_Dato2, 
            T.Dato3 AS StockCierreSKU_Dato3, 
            T.Dato4 AS StockCierreSKU_Dato4, 
            T.Dato5 AS StockCierreSKU_Dato5, 
            T.Dato6 AS StockCierreSKU_Dato6, 
            T.Row_Version AS StockCierreSKU_RowVersion, 
            T.ID_Stock_Cierre_SKU AS StockCierreSKU_IDStockCierreSKU, 
            True AS _from0
        FROM MileLioModelStoreContainer.Stock_Cierre_SKU AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Returns the mapping view for SucursalCostoFijoSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView381()
        {
            // This maps the store table Suc_Costo_Fijo, whose name differs from the entity name.
            // The table is reached through MileLioModelStoreContainer. Renaming the table requires
            // changing the FROM clause here.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalCostoFijoSet", @"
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
        /// Returns the mapping view for SucursalSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView382()
        {
            // The constructor argument only sets the builder's starting capacity in characters. If
            // the appended text is longer or shorter, the builder still returns the same string,
            // so editing the view text does not require changing this number for the result to be
            // correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3919);
            // The fragments are appended with no separator, so a token can be split across two
            // appends. This fragment ends with "T" and the next begins with
            // "1.Sucursal_IDSucursal", which together form the alias T1.Sucursal_IDSucursal.
            // Adding a space or a line break at a boundary like this would break the identifier.
            builder.Append(@"
    SELECT VALUE -- Constructing SucursalSet
        [MileLioModel.Sucursal](T");
            // Here "Sucursal_Prefi" and "joNumeracion" join to give Sucursal_PrefijoNumeracion,
            // matching the inner alias for Prefijo_Numeracion. When renaming a property, search
            // for it across both halves of a split.
            builder.Append("1.Sucursal_IDSucursal, T1.Sucursal_Codigo, T1.Sucursal_Nombre, T1.Sucursal_Prefi");
            // "Sucursal_PresupuestoTotalOutl" and the next fragment's "et" join to give
            // Sucursal_PresupuestoTotalOutlet.
            builder.Append("joNumeracion, T1.Sucursal_OutletUsaPresupuesto, T1.Sucursal_PresupuestoTotalOutl");
            // The alias Sucursal_tTipoSucursal, with its lowercase t, must be written identically
            // here and in the inner SELECT, where Tipo_Sucursal is renamed to it. If only one side
            // changes, the outer SELECT refers to a name the subquery does not produce.
            builder.Append("et, T1.Sucursal_PrioridadRepo, T1.Sucursal_EsShopping, T1.Sucursal_tTipoSucursal");
            builder.Append(", T1.Sucursal_TopeStockCentralMostrar, T1.Sucursal_TopeStockMostrar, T1.Sucursal");
            // Sucursal_IDSucursalPrespuestoOutlet keeps the spelling "Prespuesto" in three places:
            // the store column ID_Sucursal_Prespuesto_outlet, the inner alias and this argument.
            // All three must agree with the store and the entity type as they are written.
            builder.Append("_UsaCuotasInternas, T1.Sucursal_IDSucursalPrespuestoOutlet, T1.Sucursal_IDDirecc");
            builder.Append("ion, T1.Sucursal_IDEmpresa, T1.Sucursal_IDZona, T1.Sucursal_IDImagen, T1.Sucursa");
            builder.Append("l_IDDepositoVentas, T1.Sucursal_MensajePantalla, T1.Sucursal_MensajeImpresion, T");
            // Another split boundary: the previous fragment ends with "T" and this one starts with
            // "1.Sucursal_UsrCreacion", which together form T1.Sucursal_UsrCreacion. The same
            // happens at "Sucursal" plus "_Dato3" below.
            builder.Append("1.Sucursal_UsrCreacion, T1.Sucursal_FechaCreacion, T1.Sucursal_UsrModificacion, ");
            builder.Append("T1.Sucursal_FechaModificacion, T1.Sucursal_Dato1, T1.Sucursal_Dato2, T1.Sucursal");
            builder.Append("_Dato3, T1.Sucursal_Dato4, T1.Sucursal_Dato5, T1.Sucursal_Dato6, T1.Sucursal_Row");
            // The aliases Sucursal.Cont_Nro_Aux and Sucursal.Cont_Nro_CC contain a dot, so Entity
            // SQL needs them in square brackets. Without the brackets, T1.Sucursal.Cont_Nro_Aux
            // would be read as a member of a member of T1. The bracketed name is itself split:
            // "[Sucursal.Cont_" here and "Nro_Aux]" in the next fragment.
            builder.Append("Version, T1.Sucursal_Borrado, T1.Sucursal_CodigoValidacionTC, T1.[Sucursal.Cont_");
            // "Sucursal_T" and "elefono1" join to give Sucursal_Telefono1.
            // Sucursal_PrioridadEntrega sits between the two bracketed names and the phone fields,
            // in the constructor's positional order.
            builder.Append("Nro_Aux], T1.[Sucursal.Cont_Nro_CC], T1.Sucursal_PrioridadEntrega, T1.Sucursal_T");
            builder.Append("elefono1, T1.Sucursal_Telefono2, T1.Sucursal_DescripcionAbreviada, T1.Sucursal_I");
            // "Sucursal_I" and "DDepositoTransferencias" join to give
            // Sucursal_IDDepositoTransferencias. "Sucursal_IDImagenReporte" is completed by the
            // "s" at the start of the final fragment.
            builder.Append("DDepositoTransferencias, T1.Sucursal_EsConsignacion, T1.Sucursal_IDImagenReporte");
            // This last fragment is a verbatim string, so it can span lines. It closes the
            // constructor argument list after the forty-fourth argument,
            // Sucursal_UbicacionLongitud, and then holds the whole inner SELECT. That SELECT
            // renames some columns beyond adding the prefix, for example Cod_Valid_TC to
            // Sucursal_CodigoValidacionTC. Any column added to the store table must be added both
            // to the inner SELECT and to the argument list above, at the position the constructor
            // expects.
            builder.Append(@"s, T1.Sucursal_UbicacionLatitud, T1.Sucursal_UbicacionLongitud)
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
            T.ID_Imagen_Reportes AS Sucursal_IDImagenReportes, 
            T.Ubicacion_Latitud AS Sucursal_UbicacionLatitud, 
            T.Ubicacion_Longitud AS Sucursal_UbicacionLongitud, 
            True AS _from0
        FROM MileLioModelStoreContainer.Sucursal AS T
    ) AS T1");
            // The view text is materialised only after every append. The key must stay
            // "MileLioEntities.SucursalSet" so the view is paired with the right entity set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalSet", builder.ToString());
        }
    
        /// <summary>
        /// Returns the mapping view for SucursalDatosSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView383()
        {
            // The store column names are written as the table spells them, including the lowercase
            // superficie and the uppercase ID_USUARIO_ENCARGADO. Their aliases give the properties
            // a uniform PascalCase form, such as SucursalDatos_Superficie. There are eighteen
            // constructor arguments: the key, four data columns, two ID columns, the four audit
            // columns, Dato1 to Dato6 and RowVersion. The view reads ID_Sucursal as a plain value
            // and does not join to the Sucursal table.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalDatosSet", @"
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
        /// Returns the mapping view for SucursalEmpleadosFijosSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView384()
        {
            // Unlike most views here, this one has no Dato1 to Dato6 columns, so it passes only
            // eleven constructor arguments. IDTipoEmpleado and FechaComienzoCargo come after
            // RowVersion, matching the entity type's property order rather than the grouping used
            // elsewhere. Copying the Dato block from another view into this one would shift the
            // positions of every later argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalEmpleadosFijosSet", @"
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
        /// Returns the mapping view for SucursalNumeradorDocSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView385()
        {
            // This view also has no Dato columns and passes eleven arguments, ending with
            // RowVersion. The store column ES_TEMPORAL is uppercase but is aliased to
            // SucursalNumeradorDoc_EsTemporal. SerieInt and NumeroInt are read straight from
            // Serie_Int and Numero_Int. Nothing in this view changes or increments them.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SucursalNumeradorDocSet", @"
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
        /// Returns the mapping view for SurtidoSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView386()
        {
            // The store columns ID_Usuario_Controler1 and ID_Usuario_Controler2 are spelled
            // "Controler". Their aliases rename them to the properties IDUsuarioControlador1 and
            // IDUsuarioControlador2. The column names must keep the store's spelling, while the
            // aliases and the constructor arguments must keep the property spelling. These two are
            // the sixteenth and seventeenth arguments, after RowVersion.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SurtidoSet", @"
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
        /// Returns the mapping view for SurtidoLineaSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView387()
        {
            // SurtidoLinea passes nineteen arguments. IDSurtido, the parent Surtido identifier
            // read as a plain value, comes last, after RowVersion. Orden, Cantidad and
            // CantidadConfirmadas are copied unchanged from the table. The view does not order the
            // rows, so any ordering by Orden must be done by the query that uses the set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SurtidoLineaSet", @"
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
        /// Returns the mapping view for TalleSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView388()
        {
            // The store columns Valor_1 to Valor_3 drop their underscore in the aliases
            // Talle_Valor1 to Talle_Valor3. Borrado is read like any other column and is the
            // eighteenth argument, after RowVersion. Because the view has no WHERE clause, rows
            // are returned whatever value Borrado holds.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TalleSet", @"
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
        /// Returns the mapping view for TalleriaProductoSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView389()
        {
            // TalleriaProducto maps the Talleria_Producto table with fourteen arguments: the key
            // ID_Talleria renamed to IDTalleria, Nombre, Descripcion, the four audit columns,
            // Dato1 to Dato6 and RowVersion. As in every view here, the "Set" suffix appears only
            // in the key and the comment text. The constructor is called with the type name,
            // MileLioModel.TalleriaProducto.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TalleriaProductoSet", @"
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
    }
}
