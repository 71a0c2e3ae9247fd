/*
 * Each method returns a pair whose key names a table in the store container and whose value is an
 * Entity SQL query that rebuilds that table's rows from the conceptual entity sets. The Entity
 * Framework mapping layer can use these queries instead of working the views out from the mapping
 * at run time. Every query has the same two layers: an inner SELECT that renames conceptual
 * properties to store column aliases, and an outer SELECT VALUE that passes those aliases in order
 * to the store type's constructor. The hash in the class name and in each summary ties these views
 * to one exact set of model metadata, so any change to the model or mapping means the views must
 * be generated again. The customer views split one entity set, ClienteSet, across several tables
 * by concrete type.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Data.EntityClient;
    
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Metadata Hash Value: 2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856
        /// View name: Carton_SKU
        /// </summary>
        private KeyValuePair<String, String> GetView11()
        {
            // The key must exactly match the store container and table name, or the view will not
            // attach to that table. The inner SELECT gives each conceptual property, such as
            // IDCarton, the alias of its store column, such as Carton_SKU.ID_Carton. The outer
            // constructor then takes those aliases by position, so their order must follow the
            // column order of the store type and not the order of the inner list. Every row of
            // CartonSKUSet becomes one Carton_SKU row, because there is no WHERE clause. The
            // constant _from0 column is never passed to the constructor.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Carton_SKU", 
@"
    SELECT VALUE -- Constructing Carton_SKU
        [MileLioModel.Store.Carton_SKU](T1.[Carton_SKU.ID_Carton], T1.[Carton_SKU.ID_SKU_Empresa], T1.[Carton_SKU.Cantidad], T1.[Carton_SKU.Usr_Creacion], T1.[Carton_SKU.Fecha_Creacion], T1.[Carton_SKU.Usr_Modificacion], T1.[Carton_SKU.Fecha_Modificacion], T1.[Carton_SKU.Row_Version])
    FROM (
        SELECT 
            T.IDCarton AS [Carton_SKU.ID_Carton], 
            T.IDSKUEmpresa AS [Carton_SKU.ID_SKU_Empresa], 
            T.Cantidad AS [Carton_SKU.Cantidad], 
            T.UsrCreacion AS [Carton_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Carton_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Carton_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Carton_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Carton_SKU.Row_Version], 
            True AS _from0
        FROM MileLioEntities.CartonSKUSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Metadata Hash Value: 2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856
        /// View name: Carton_SKU_UF
        /// </summary>
        private KeyValuePair<String, String> GetView12()
        {
            // The same pattern as Carton_SKU, fed from CartonSKUUFSet. Each row links an
            // ID_Unidad_Fisica to a carton and a company SKU, and it has no Cantidad column. As a
            // result, a carton holding three units of one SKU would appear as one Carton_SKU row
            // with Cantidad 3 and as three rows here, each with its own unit ID. That follows only
            // if both sets are filled consistently, and nothing in this query enforces it.
            // RowVersion passes straight through to Row_Version, like the audit columns.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Carton_SKU_UF", 
@"
    SELECT VALUE -- Constructing Carton_SKU_UF
        [MileLioModel.Store.Carton_SKU_UF](T1.[Carton_SKU_UF.ID_Unidad_Fisica], T1.[Carton_SKU_UF.ID_Carton], T1.[Carton_SKU_UF.ID_SKU_Empresa], T1.[Carton_SKU_UF.Usr_Creacion], T1.[Carton_SKU_UF.Fecha_Creacion], T1.[Carton_SKU_UF.Usr_Modificacion], T1.[Carton_SKU_UF.Fecha_Modificacion], T1.[Carton_SKU_UF.Row_Version])
    FROM (
        SELECT 
            T.IDUnidadFisica AS [Carton_SKU_UF.ID_Unidad_Fisica], 
            T.IDCarton AS [Carton_SKU_UF.ID_Carton], 
            T.IDSKUEmpresa AS [Carton_SKU_UF.ID_SKU_Empresa], 
            T.UsrCreacion AS [Carton_SKU_UF.Usr_Creacion], 
            T.FechaCreacion AS [Carton_SKU_UF.Fecha_Creacion], 
            T.UsrModificacion AS [Carton_SKU_UF.Usr_Modificacion], 
            T.FechaModificacion AS [Carton_SKU_UF.Fecha_Modificacion], 
            T.RowVersion AS [Carton_SKU_UF.Row_Version], 
            True AS _from0
        FROM MileLioEntities.CartonSKUUFSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Metadata Hash Value: 2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856
        /// View name: Categoria_Cliente_Retail
        /// </summary>
        private KeyValuePair<String, String> GetView13()
        {
            // All twenty-one properties are copied one-to-one, with no filter, so rows flagged
            // through Habilitado or Borrado are still included. The generic Dato1 to Dato6 columns
            // keep the same names on both sides. Adding a property to this category means adding
            // it in both places: once as an inner alias, and once at the matching position in the
            // constructor argument list.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Categoria_Cliente_Retail", 
@"
    SELECT VALUE -- Constructing Categoria_Cliente_Retail
        [MileLioModel.Store.Categoria_Cliente_Retail](T1.[Categoria_Cliente_Retail.ID_Categoria_Cliente_Retail], T1.[Categoria_Cliente_Retail.Nombre], T1.[Categoria_Cliente_Retail.Credito_Maximo], T1.[Categoria_Cliente_Retail.Descripcion], T1.[Categoria_Cliente_Retail.Descuento], T1.[Categoria_Cliente_Retail.Habilitado], T1.[Categoria_Cliente_Retail.Limite_Compra_Monto], T1.[Categoria_Cliente_Retail.Limite_Compra_Unidades], T1.[Categoria_Cliente_Retail.ID_Lista_Precio], T1.[Categoria_Cliente_Retail.Usr_Creacion], T1.[Categoria_Cliente_Retail.Fecha_Creacion], T1.[Categoria_Cliente_Retail.Usr_Modificacion], T1.[Categoria_Cliente_Retail.Fecha_Modificacion], T1.[Categoria_Cliente_Retail.Row_Version], T1.[Categoria_Cliente_Retail.Dato1], T1.[Categoria_Cliente_Retail.Dato2], T1.[Categoria_Cliente_Retail.Dato3], T1.[Categoria_Cliente_Retail.Dato4], T1.[Categoria_Cliente_Retail.Dato5], T1.[Categoria_Cliente_Retail.Dato6], T1.[Categoria_Cliente_Retail.Borrado])
    FROM (
        SELECT 
            T.IDCategoriaClienteRetail AS [Categoria_Cliente_Retail.ID_Categoria_Cliente_Retail], 
            T.Nombre AS [Categoria_Cliente_Retail.Nombre], 
            T.CreditoMaximo AS [Categoria_Cliente_Retail.Credito_Maximo], 
            T.Descripcion AS [Categoria_Cliente_Retail.Descripcion], 
            T.Descuento AS [Categoria_Cliente_Retail.Descuento], 
            T.Habilitado AS [Categoria_Cliente_Retail.Habilitado], 
            T.LimiteCompraMonto AS [Categoria_Cliente_Retail.Limite_Compra_Monto], 
            T.LimiteCompraUnidades AS [Categoria_Cliente_Retail.Limite_Compra_Unidades], 
            T.IDListaPrecio AS [Categoria_Cliente_Retail.ID_Lista_Precio], 
            T.UsrCreacion AS [Categoria_Cliente_Retail.Usr_Creacion], 
            T.FechaCreacion AS [Categoria_Cliente_Retail.Fecha_Creacion], 
            T.UsrModificacion AS [Categoria_Cliente_Retail.Usr_Modificacion], 
            T.FechaModificacion AS [Categoria_Cliente_Retail.Fecha_Modificacion], 
            T.RowVersion AS [Categoria_Cliente_Retail.Row_Version], 
            T.Dato1 AS [Categoria_Cliente_Retail.Dato1], 
            T.Dato2 AS [Categoria_Cliente_Retail.Dato2], 
            T.Dato3 AS [Categoria_Cliente_Retail.Dato3], 
            T.Dato4 AS [Categoria_Cliente_Retail.Dato4], 
            T.Dato5 AS [Categoria_Cliente_Retail.Dato5], 
            T.Dato6 AS [Categoria_Cliente_Retail.Dato6], 
            T.Borrado AS [Categoria_Cliente_Retail.Borrado], 
            True AS _from0
        FROM MileLioEntities.CategoriaClienteRetailSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Metadata Hash Value: 2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856
        /// View name: Categoria_Producto
        /// </summary>
        private KeyValuePair<String, String> GetView14()
        {
            // IDCatProdpadre is mapped to ID_Cat_Prod_padre, which is a reference from one
            // category row to another in the same table. The query copies this value as it is and
            // does not check that the referenced category exists. Es_Numerico sits between
            // Fecha_Creacion and Usr_Modificacion in both lists, so the positional constructor
            // receives it in the store's column order. Every row of CategoriaProductoSet is
            // included.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Categoria_Producto", 
@"
    SELECT VALUE -- Constructing Categoria_Producto
        [MileLioModel.Store.Categoria_Producto](T1.[Categoria_Producto.ID_Categoria_Producto], T1.[Categoria_Producto.Codigo], T1.[Categoria_Producto.Nombre], T1.[Categoria_Producto.ID_Cat_Prod_padre], T1.[Categoria_Producto.Cantidad_Digitos], T1.[Categoria_Producto.Usr_Creacion], T1.[Categoria_Producto.Fecha_Creacion], T1.[Categoria_Producto.Es_Numerico], T1.[Categoria_Producto.Usr_Modificacion], T1.[Categoria_Producto.Fecha_Modificacion], T1.[Categoria_Producto.Row_Version], T1.[Categoria_Producto.Dato1], T1.[Categoria_Producto.Dato2], T1.[Categoria_Producto.Dato3], T1.[Categoria_Producto.Dato4], T1.[Categoria_Producto.Dato5], T1.[Categoria_Producto.Dato6], T1.[Categoria_Producto.Borrado], T1.[Categoria_Producto.Permite_Repetir_Codigos])
    FROM (
        SELECT 
            T.IDCategoriaProducto AS [Categoria_Producto.ID_Categoria_Producto], 
            T.Codigo AS [Categoria_Producto.Codigo], 
            T.Nombre AS [Categoria_Producto.Nombre], 
            T.IDCatProdpadre AS [Categoria_Producto.ID_Cat_Prod_padre], 
            T.CantidadDigitos AS [Categoria_Producto.Cantidad_Digitos], 
            T.UsrCreacion AS [Categoria_Producto.Usr_Creacion], 
            T.FechaCreacion AS [Categoria_Producto.Fecha_Creacion], 
            T.EsNumerico AS [Categoria_Producto.Es_Numerico], 
            T.UsrModificacion AS [Categoria_Producto.Usr_Modificacion], 
            T.FechaModificacion AS [Categoria_Producto.Fecha_Modificacion], 
            T.RowVersion AS [Categoria_Producto.Row_Version], 
            T.Dato1 AS [Categoria_Producto.Dato1], 
            T.Dato2 AS [Categoria_Producto.Dato2], 
            T.Dato3 AS [Categoria_Producto.Dato3], 
            T.Dato4 AS [Categoria_Producto.Dato4], 
            T.Dato5 AS [Categoria_Producto.Dato5], 
            T.Dato6 AS [Categoria_Producto.Dato6], 
            T.Borrado AS [Categoria_Producto.Borrado], 
            T.PermiteRepetirCodigos AS [Categoria_Producto.Permite_Repetir_Codigos], 
            True AS _from0
        FROM MileLioEntities.CategoriaProductoSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Metadata Hash Value: 2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856
        /// View name: Cliente
        /// </summary>
        private KeyValuePair<String, String> GetView15()
        {
            // This is the base table of the customer hierarchy. With no WHERE clause, every entity
            // in ClienteSet gets a Cliente row, whatever its concrete type, so the subtype tables
            // that follow always share this row's ID_Cliente. Some aliases are unbracketed, such
            // as Cliente_Nombre, and others are bracketed, such as [Cliente.ID_Cliente]. Either
            // form works, as long as the outer reference spells the alias exactly as written.
            // EmpresaCliente feeds the Cliente_Empresa column, and tCondicionIVA and tEstadoAvisos
            // feed Condicion_IVA and Estado_Avisos.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Cliente", 
@"
    SELECT VALUE -- Constructing Cliente
        [MileLioModel.Store.Cliente](T1.[Cliente.ID_Cliente], T1.Cliente_Nombre, T1.Cliente_Email, T1.Cliente_Notas, T1.[Cliente.Numero_Registro_Impositivo], T1.[Cliente.Cliente_Empresa], T1.Cliente_Suspendido, T1.Cliente_Telefono1, T1.Cliente_Telefono2, T1.Cliente_Fax, T1.[Cliente.ID_Empresa], T1.[Cliente.ID_Sucursal_Creacion], T1.[Cliente.Condicion_IVA], T1.[Cliente.ID_Categoria_Cliente], T1.Cliente_Borrado, T1.[Cliente.Usr_Creacion], T1.[Cliente.Fecha_Creacion], T1.[Cliente.Usr_Modificacion], T1.[Cliente.Fecha_Modificacion], T1.[Cliente.Row_Version], T1.Cliente_Dato1, T1.Cliente_Dato2, T1.Cliente_Dato3, T1.Cliente_Dato4, T1.Cliente_Dato5, T1.Cliente_Dato6, T1.[Cliente.Datos_Envio], T1.[Cliente.Condiciones_Facturacion], T1.[Cliente.Estado_Avisos])
    FROM (
        SELECT 
            T.IDCliente AS [Cliente.ID_Cliente], 
            T.Nombre AS Cliente_Nombre, 
            T.Email AS Cliente_Email, 
            T.Notas AS Cliente_Notas, 
            T.NumeroRegistroImpositivo AS [Cliente.Numero_Registro_Impositivo], 
            T.EmpresaCliente AS [Cliente.Cliente_Empresa], 
            T.Suspendido AS Cliente_Suspendido, 
            T.Telefono1 AS Cliente_Telefono1, 
            T.Telefono2 AS Cliente_Telefono2, 
            T.Fax AS Cliente_Fax, 
            T.IDEmpresa AS [Cliente.ID_Empresa], 
            T.IDSucursalCreacion AS [Cliente.ID_Sucursal_Creacion], 
            T.tCondicionIVA AS [Cliente.Condicion_IVA], 
            T.IDCategoriaCliente AS [Cliente.ID_Categoria_Cliente], 
            T.Borrado AS Cliente_Borrado, 
            T.UsrCreacion AS [Cliente.Usr_Creacion], 
            T.FechaCreacion AS [Cliente.Fecha_Creacion], 
            T.UsrModificacion AS [Cliente.Usr_Modificacion], 
            T.FechaModificacion AS [Cliente.Fecha_Modificacion], 
            T.RowVersion AS [Cliente.Row_Version], 
            T.Dato1 AS Cliente_Dato1, 
            T.Dato2 AS Cliente_Dato2, 
            T.Dato3 AS Cliente_Dato3, 
            T.Dato4 AS Cliente_Dato4, 
            T.Dato5 AS Cliente_Dato5, 
            T.Dato6 AS Cliente_Dato6, 
            T.DatosEnvio AS [Cliente.Datos_Envio], 
            T.CondicionesFacturacion AS [Cliente.Condiciones_Facturacion], 
            T.tEstadoAvisos AS [Cliente.Estado_Avisos], 
            True AS _from0
        FROM MileLioEntities.ClienteSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Metadata Hash Value: 2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856
        /// View name: Cliente_Mayorista
        /// </summary>
        private KeyValuePair<String, String> GetView16()
        {
            // TREAT reads each property of the ClienteMayorista type from an entity of the base
            // set. The ONLY filter restricts the view to entities whose concrete type is exactly
            // ClienteMayorista, so a type derived from it would get no row here unless it were
            // listed in the filter. The key comes from the base IDCliente, so each wholesale
            // customer has one Cliente row and one Cliente_Mayorista row with the same ID.
            // CreditoIDMoneda feeds the Credito_Moneda column, and IDTipoDoc_RemitoDefault feeds
            // ID_TipoDoc_Remito_Default.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Cliente_Mayorista", 
@"
    SELECT VALUE -- Constructing Cliente_Mayorista
        [MileLioModel.Store.Cliente_Mayorista](T1.[Cliente_Mayorista.ID_Cliente], T1.[Cliente_Mayorista.Nro_Cliente_Contabilidad], T1.[Cliente_Mayorista.Codigo], T1.[Cliente_Mayorista.Cant_Max_Mostrar_Stock], T1.[Cliente_Mayorista.Nombre_Usuario], T1.[Cliente_Mayorista.Password], T1.[Cliente_Mayorista.ID_Datos_Empresa], T1.[Cliente_Mayorista.Prioridad_Entrega], T1.[Cliente_Mayorista.ID_Vendedor], T1.[Cliente_Mayorista.ID_Termino_Pago_Default], T1.[Cliente_Mayorista.Credito_Moneda], T1.[Cliente_Mayorista.Credito_Valor], T1.[Cliente_Mayorista.ID_Tipo_Doc_Default], T1.[Cliente_Mayorista.ID_Moneda_Facturacion_Default], T1.[Cliente_Mayorista.ID_LISTA_PRECIO], T1.[Cliente_Mayorista.ID_TipoDoc_Remito_Default])
    FROM (
        SELECT 
            T.IDCliente AS [Cliente_Mayorista.ID_Cliente], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).NroClienteContabilidad AS [Cliente_Mayorista.Nro_Cliente_Contabilidad], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).Codigo AS [Cliente_Mayorista.Codigo], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).CantMaxMostrarStock AS [Cliente_Mayorista.Cant_Max_Mostrar_Stock], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).NombreUsuario AS [Cliente_Mayorista.Nombre_Usuario], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).Password AS [Cliente_Mayorista.Password], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).IDDatosEmpresa AS [Cliente_Mayorista.ID_Datos_Empresa], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).PrioridadEntrega AS [Cliente_Mayorista.Prioridad_Entrega], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).IDVendedor AS [Cliente_Mayorista.ID_Vendedor], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).IDTerminoPagoDefault AS [Cliente_Mayorista.ID_Termino_Pago_Default], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).CreditoIDMoneda AS [Cliente_Mayorista.Credito_Moneda], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).CreditoValor AS [Cliente_Mayorista.Credito_Valor], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).IDTipoDocDefault AS [Cliente_Mayorista.ID_Tipo_Doc_Default], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).IDMonedaFacturacionDefault AS [Cliente_Mayorista.ID_Moneda_Facturacion_Default], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).IDListaPrecio AS [Cliente_Mayorista.ID_LISTA_PRECIO], 
            TREAT(T AS [MileLioModel.ClienteMayorista]).IDTipoDoc_RemitoDefault AS [Cliente_Mayorista.ID_TipoDoc_Remito_Default], 
            True AS _from0
        FROM MileLioEntities.ClienteSet AS T
        WHERE T IS OF (ONLY [MileLioModel.ClienteMayorista])
    ) AS T1");
        }
        
        /// <summary>
        /// Metadata Hash Value: 2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856
        /// View name: Cliente_Retail
        /// </summary>
        private KeyValuePair<String, String> GetView17()
        {
            // The filter admits three concrete types: ClienteRetail, Empleado and
            // ClienteFinalRetail. Because of this, staff and end-consumer customers also store
            // their personal fields here. For example, an Empleado entity with ID 42 produces rows
            // with ID_Cliente 42 in Cliente, in Cliente_Retail and in Empleado. The TREAT
            // expressions read the ClienteRetail properties from all three types. Any new concrete
            // type that should share this table must be added to the OR list, or its retail
            // columns would not be written. tEstadoCivil and tSexo feed Estado_Civil and Sexo.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Cliente_Retail", 
@"
    SELECT VALUE -- Constructing Cliente_Retail
        [MileLioModel.Store.Cliente_Retail](T1.[Cliente_Retail.ID_Cliente], T1.[Cliente_Retail.Apellido], T1.[Cliente_Retail.Celular], T1.[Cliente_Retail.Credito], T1.[Cliente_Retail.ID_Tipo_Doc_Identidad], T1.[Cliente_Retail.Documento_Identidad], T1.[Cliente_Retail.Estado_Civil], T1.[Cliente_Retail.Fecha_Nacimiento], T1.[Cliente_Retail.Sexo])
    FROM (
        SELECT 
            T.IDCliente AS [Cliente_Retail.ID_Cliente], 
            TREAT(T AS [MileLioModel.ClienteRetail]).Apellido AS [Cliente_Retail.Apellido], 
            TREAT(T AS [MileLioModel.ClienteRetail]).Celular AS [Cliente_Retail.Celular], 
            TREAT(T AS [MileLioModel.ClienteRetail]).Credito AS [Cliente_Retail.Credito], 
            TREAT(T AS [MileLioModel.ClienteRetail]).IDTipoDocIdentidad AS [Cliente_Retail.ID_Tipo_Doc_Identidad], 
            TREAT(T AS [MileLioModel.ClienteRetail]).DocumentoIdentidad AS [Cliente_Retail.Documento_Identidad], 
            TREAT(T AS [MileLioModel.ClienteRetail]).tEstadoCivil AS [Cliente_Retail.Estado_Civil], 
            TREAT(T AS [MileLioModel.ClienteRetail]).FechaNacimiento AS [Cliente_Retail.Fecha_Nacimiento], 
            TREAT(T AS [MileLioModel.ClienteRetail]).tSexo AS [Cliente_Retail.Sexo], 
            True AS _from0
        FROM MileLioEntities.ClienteSet AS T
        WHERE (T IS OF (ONLY [MileLioModel.ClienteRetail]) OR T IS OF (ONLY [MileLioModel.Empleado]) OR T IS OF (ONLY [MileLioModel.ClienteFinalRetail]))
    ) AS T1");
        }
        
        /// <summary>
        /// Metadata Hash Value: 2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856
        /// View name: Cliente_Final_Retail
        /// </summary>
        private KeyValuePair<String, String> GetView18()
        {
            // Only the key is stored for this type. A row in Cliente_Final_Retail therefore
            // records just that the customer is exactly a ClienteFinalRetail. Its other fields
            // come from its Cliente and Cliente_Retail rows.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Cliente_Final_Retail", 
@"
    SELECT VALUE -- Constructing Cliente_Final_Retail
        [MileLioModel.Store.Cliente_Final_Retail](T1.[Cliente_Final_Retail.ID_Cliente])
    FROM (
        SELECT 
            T.IDCliente AS [Cliente_Final_Retail.ID_Cliente], 
            True AS _from0
        FROM MileLioEntities.ClienteSet AS T
        WHERE T IS OF (ONLY [MileLioModel.ClienteFinalRetail])
    ) AS T1");
        }
        
        /// <summary>
        /// Metadata Hash Value: 2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856
        /// View name: Empleado
        /// </summary>
        private KeyValuePair<String, String> GetView19()
        {
            // This view covers only entities that are exactly Empleado. It adds the staff-only
            // columns on top of that entity's Cliente and Cliente_Retail rows. The limit pair,
            // LimiteMesMonto and LimiteMesUnidades, and the remaining pair, MontoRestanteMes and
            // UnidadesRestantesMes, are copied as stored values. Nothing in this query computes or
            // checks one pair against the other.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Empleado", 
@"
    SELECT VALUE -- Constructing Empleado
        [MileLioModel.Store.Empleado](T1.[Empleado.ID_Cliente], T1.[Empleado.Numero_Empleado], T1.[Empleado.Empleado_Habilitado], T1.[Empleado.Limite_Mes_Monto], T1.[Empleado.Limite_Mes_Unidades], T1.[Empleado.Monto_Restante_Mes], T1.[Empleado.Unidades_Restantes_Mes], T1.[Empleado.ID_Tipo_Empleado], T1.[Empleado.Fecha_Inicio_Trabajo], T1.[Empleado.Fecha_Ultimo_Cambio_Puesto])
    FROM (
        SELECT 
            T.IDCliente AS [Empleado.ID_Cliente], 
            TREAT(T AS [MileLioModel.Empleado]).NumeroEmpleado AS [Empleado.Numero_Empleado], 
            TREAT(T AS [MileLioModel.Empleado]).EmpleadoHabilitado AS [Empleado.Empleado_Habilitado], 
            TREAT(T AS [MileLioModel.Empleado]).LimiteMesMonto AS [Empleado.Limite_Mes_Monto], 
            TREAT(T AS [MileLioModel.Empleado]).LimiteMesUnidades AS [Empleado.Limite_Mes_Unidades], 
            TREAT(T AS [MileLioModel.Empleado]).MontoRestanteMes AS [Empleado.Monto_Restante_Mes], 
            TREAT(T AS [MileLioModel.Empleado]).UnidadesRestantesMes AS [Empleado.Unidades_Restantes_Mes], 
            TREAT(T AS [MileLioModel.Empleado]).IDTipoEmpleado AS [Empleado.ID_Tipo_Empleado], 
            TREAT(T AS [MileLioModel.Empleado]).FechaInicioTrabajo AS [Empleado.Fecha_Inicio_Trabajo], 
            TREAT(T AS [MileLioModel.Empleado]).FechaUltimoCambioPuesto AS [Empleado.Fecha_Ultimo_Cambio_Puesto], 
            True AS _from0
        FROM MileLioEntities.ClienteSet AS T
        WHERE T IS OF (ONLY [MileLioModel.Empleado])
    ) AS T1");
        }
        
        /// <summary>
        /// Metadata Hash Value: 2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856
        /// View name: Cliente_Suspenciones
        /// </summary>
        private KeyValuePair<String, String> GetView20()
        {
            // Suspensions come from their own entity set, ClienteSuspencionesSet, not from the
            // customer hierarchy. Each row has its own ID_Cliente_Suspenciones key and holds the
            // customer's ID as a plain column, so one customer can have any number of suspension
            // rows. This row-level Suspendido value is separate from the Suspendido column that
            // the Cliente view fills, and this query does not keep the two in step. Every row,
            // including those flagged Borrado, is included.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Cliente_Suspenciones", 
@"
    SELECT VALUE -- Constructing Cliente_Suspenciones
        [MileLioModel.Store.Cliente_Suspenciones](T1.[Cliente_Suspenciones.ID_Cliente_Suspenciones], T1.[Cliente_Suspenciones.Suspendido], T1.[Cliente_Suspenciones.Motivo], T1.[Cliente_Suspenciones.Responsable], T1.[Cliente_Suspenciones.ID_Cliente], T1.[Cliente_Suspenciones.Vigencia_Hasta], T1.[Cliente_Suspenciones.Usr_Creacion], T1.[Cliente_Suspenciones.Fecha_Creacion], T1.[Cliente_Suspenciones.Usr_Modificacion], T1.[Cliente_Suspenciones.Fecha_Modificacion], T1.[Cliente_Suspenciones.Row_Version], T1.[Cliente_Suspenciones.Dato1], T1.[Cliente_Suspenciones.Dato2], T1.[Cliente_Suspenciones.Dato3], T1.[Cliente_Suspenciones.Dato4], T1.[Cliente_Suspenciones.Dato5], T1.[Cliente_Suspenciones.Dato6], T1.[Cliente_Suspenciones.Borrado])
    FROM (
        SELECT 
            T.IDClienteSuspenciones AS [Cliente_Suspenciones.ID_Cliente_Suspenciones], 
            T.Suspendido AS [Cliente_Suspenciones.Suspendido], 
            T.Motivo AS [Cliente_Suspenciones.Motivo], 
            T.Responsable AS [Cliente_Suspenciones.Responsable], 
            T.IDCliente AS [Cliente_Suspenciones.ID_Cliente], 
            T.VigenciaHasta AS [Cliente_Suspenciones.Vigencia_Hasta], 
            T.UsrCreacion AS [Cliente_Suspenciones.Usr_Creacion], 
            T.FechaCreacion AS [Cliente_Suspenciones.Fecha_Creacion], 
            T.UsrModificacion AS [Cliente_Suspenciones.Usr_Modificacion], 
            T.FechaModificacion AS [Cliente_Suspenciones.Fecha_Modificacion], 
            T.RowVersion AS [Cliente_Suspenciones.Row_Version], 
            T.Dato1 AS [Cliente_Suspenciones.Dato1], 
            T.Dato2 AS [Cliente_Suspenciones.Dato2], 
            T.Dato3 AS [Cliente_Suspenciones.Dato3], 
            T.Dato4 AS [Cliente_Suspenciones.Dato4], 
            T.Dato5 AS [Cliente_Suspenciones.Dato5], 
            T.Dato6 AS [Cliente_Suspenciones.Dato6], 
            T.Borrado AS [Cliente_Suspenciones.Borrado], 
            True AS _from0
        FROM MileLioEntities.ClienteSuspencionesSet AS T
    ) AS T1");
        }
    }
}
