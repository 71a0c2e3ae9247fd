/*
 * Maps eighteen store tables onto association sets of MileLioEntities. Each method from GetView465
 * to GetView482 returns a key/value pair of strings. The key names an association set. The value
 * is an Entity SQL query over MileLioModelStoreContainer that reads two key columns from each row,
 * turns each key into a reference with CreateRef, and passes both references to a MileLioModel
 * association constructor. The methods share no state, need no call order and build each pair from
 * string literals. The class derives from EntityViewContainer, the Entity Framework type that
 * holds mapping views as name and query text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Objects;
    using System.Data.Metadata.Edm;
    using System.Data.Objects.DataClasses;
    using System.Data.Common.CommandTrees;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Pairs each row of the store table Mailing_Destinatarios with a Cliente and a Mailing.
        /// The query works from the inside out. T1 renames ID_Cliente and ID_Mailing to dotted
        /// aliases. T2 turns the mailing id into a ref into MailingSet. T3 turns the client id into
        /// a ref into ClienteSet. The outer SELECT VALUE then passes the two refs, in that
        /// positional order, to the association constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView465()
        {
            // Example: a row with ID_Cliente 7 and ID_Mailing 3 yields one Mailing_Destinatarios
            // value whose Cliente end refers to ClienteSet key 7 and whose Mailing end refers to
            // MailingSet key 3. There is no WHERE clause, so every row produces one value. The key
            // string must match the association set name exactly, and the Entity SQL text inside
            // the literal is only checked when it is parsed at run time, never by the C# compiler.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Mailing_Destinatarios", @"
    SELECT VALUE -- Constructing Mailing_Destinatarios
        [MileLioModel.Mailing_Destinatarios](T3.[Mailing_Destinatarios.Cliente], T3.[Mailing_Destinatarios.Mailing])
    FROM (
        SELECT -- Constructing Cliente
            CreateRef(MileLioEntities.ClienteSet, row(T2.[Mailing_Destinatarios.Cliente.IDCliente]), [MileLioModel.Cliente]) AS [Mailing_Destinatarios.Cliente], 
            T2.[Mailing_Destinatarios.Mailing]
        FROM (
            SELECT -- Constructing Mailing
                T1.[Mailing_Destinatarios.Cliente.IDCliente], 
                CreateRef(MileLioEntities.MailingSet, row(T1.[Mailing_Destinatarios.Mailing.IDMailing]), [MileLioModel.Mailing]) AS [Mailing_Destinatarios.Mailing]
            FROM (
                SELECT 
                    T.ID_Cliente AS [Mailing_Destinatarios.Cliente.IDCliente], 
                    T.ID_Mailing AS [Mailing_Destinatarios.Mailing.IDMailing], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Mailing_Destinatarios AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Mailing_Productos rows to associations between a Mailing and a Producto with the
        /// same three nested selects. ID_Producto becomes a ProductoSet ref in T2, ID_Mailing
        /// becomes a MailingSet ref in T3, and the constructor receives Mailing first and Producto
        /// second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView466()
        {
            // Each CreateRef wraps a one-column row, so the target entity type must have a
            // single-column key. For example, a row with ID_Mailing 4 and ID_Producto 12 becomes
            // refs to MailingSet key 4 and ProductoSet key 12.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Mailing_Productos", @"
    SELECT VALUE -- Constructing Mailing_Productos
        [MileLioModel.Mailing_Productos](T3.[Mailing_Productos.Mailing], T3.[Mailing_Productos.Producto])
    FROM (
        SELECT -- Constructing Mailing
            CreateRef(MileLioEntities.MailingSet, row(T2.[Mailing_Productos.Mailing.IDMailing]), [MileLioModel.Mailing]) AS [Mailing_Productos.Mailing], 
            T2.[Mailing_Productos.Producto]
        FROM (
            SELECT -- Constructing Producto
                T1.[Mailing_Productos.Mailing.IDMailing], 
                CreateRef(MileLioEntities.ProductoSet, row(T1.[Mailing_Productos.Producto.IDProducto]), [MileLioModel.Producto]) AS [Mailing_Productos.Producto]
            FROM (
                SELECT 
                    T.ID_Mailing AS [Mailing_Productos.Mailing.IDMailing], 
                    T.ID_Producto AS [Mailing_Productos.Producto.IDProducto], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Mailing_Productos AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Orden_Entrega_Parcial_UF rows to associations between an OrdenEntregaParcialSKU and
        /// a UnidadFisica. The innermost select renames ID_Orden_Entrega_Parcial_SKU and
        /// ID_Unidad_Fisica, the middle layer builds the UnidadFisicaSet ref, and the outer layer
        /// builds the OrdenEntregaParcialSKUSet ref.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView467()
        {
            // Dotted aliases such as Orden_Entrega_Parcial_UF.Unidad_Fisica.IDUnidadFisica are
            // names local to this query, but each enclosing select refers to them by exact
            // spelling. Renaming one alias therefore means renaming every reference to it in the
            // layers above, or parsing fails.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Orden_Entrega_Parcial_UF", @"
    SELECT VALUE -- Constructing Orden_Entrega_Parcial_UF
        [MileLioModel.Orden_Entrega_Parcial_UF](T3.[Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU], T3.[Orden_Entrega_Parcial_UF.Unidad_Fisica])
    FROM (
        SELECT -- Constructing Orden_Entrega_Parcial_SKU
            CreateRef(MileLioEntities.OrdenEntregaParcialSKUSet, row(T2.[Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU.IDOrdenEntregaParcialSKU]), [MileLioModel.OrdenEntregaParcialSKU]) AS [Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU], 
            T2.[Orden_Entrega_Parcial_UF.Unidad_Fisica]
        FROM (
            SELECT -- Constructing Unidad_Fisica
                T1.[Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU.IDOrdenEntregaParcialSKU], 
                CreateRef(MileLioEntities.UnidadFisicaSet, row(T1.[Orden_Entrega_Parcial_UF.Unidad_Fisica.IDUnidadFisica]), [MileLioModel.UnidadFisica]) AS [Orden_Entrega_Parcial_UF.Unidad_Fisica]
            FROM (
                SELECT 
                    T.ID_Orden_Entrega_Parcial_SKU AS [Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU.IDOrdenEntregaParcialSKU], 
                    T.ID_Unidad_Fisica AS [Orden_Entrega_Parcial_UF.Unidad_Fisica.IDUnidadFisica], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Orden_Entrega_Parcial_UF AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Plan_Pagos_Sucursal rows to associations between a PlanPagos in PlanPagosSet and a
        /// Sucursal in SucursalSet. ID_Plan_Pagos feeds the Plan_Pagos end, which the outer layer
        /// builds, and ID_Sucursal feeds the Sucursal end, which the middle layer builds.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView468()
        {
            // If a store column is renamed, only the T.ID_ references in the innermost select need
            // to change. The aliases and CreateRef calls above them read the aliases, not the
            // columns, so they stay the same.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Plan_Pagos_Sucursal", @"
    SELECT VALUE -- Constructing Plan_Pagos_Sucursal
        [MileLioModel.Plan_Pagos_Sucursal](T3.[Plan_Pagos_Sucursal.Plan_Pagos], T3.[Plan_Pagos_Sucursal.Sucursal])
    FROM (
        SELECT -- Constructing Plan_Pagos
            CreateRef(MileLioEntities.PlanPagosSet, row(T2.[Plan_Pagos_Sucursal.Plan_Pagos.IDPlanPagos]), [MileLioModel.PlanPagos]) AS [Plan_Pagos_Sucursal.Plan_Pagos], 
            T2.[Plan_Pagos_Sucursal.Sucursal]
        FROM (
            SELECT -- Constructing Sucursal
                T1.[Plan_Pagos_Sucursal.Plan_Pagos.IDPlanPagos], 
                CreateRef(MileLioEntities.SucursalSet, row(T1.[Plan_Pagos_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Plan_Pagos_Sucursal.Sucursal]
            FROM (
                SELECT 
                    T.ID_Plan_Pagos AS [Plan_Pagos_Sucursal.Plan_Pagos.IDPlanPagos], 
                    T.ID_Sucursal AS [Plan_Pagos_Sucursal.Sucursal.IDSucursal], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Plan_Pagos_Sucursal AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Producto_Empresa_Propiedades rows to associations between a ProductoEmpresa and a
        /// PropiedadProducto. ID_Producto_Empresa becomes a ProductoEmpresaSet ref,
        /// ID_Propiedad_Producto becomes a PropiedadProductoSet ref, and the constructor takes them
        /// in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView469()
        {
            // PropiedadProductoSet is also the target of the first end in GetView473. The same
            // entity set therefore takes part in two association sets, each fed from its own store
            // table.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Producto_Empresa_Propiedades", @"
    SELECT VALUE -- Constructing Producto_Empresa_Propiedades
        [MileLioModel.Producto_Empresa_Propiedades](T3.[Producto_Empresa_Propiedades.Producto_Empresa], T3.[Producto_Empresa_Propiedades.Propiedad_Producto])
    FROM (
        SELECT -- Constructing Producto_Empresa
            CreateRef(MileLioEntities.ProductoEmpresaSet, row(T2.[Producto_Empresa_Propiedades.Producto_Empresa.IDProductoEmpresa]), [MileLioModel.ProductoEmpresa]) AS [Producto_Empresa_Propiedades.Producto_Empresa], 
            T2.[Producto_Empresa_Propiedades.Propiedad_Producto]
        FROM (
            SELECT -- Constructing Propiedad_Producto
                T1.[Producto_Empresa_Propiedades.Producto_Empresa.IDProductoEmpresa], 
                CreateRef(MileLioEntities.PropiedadProductoSet, row(T1.[Producto_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto]), [MileLioModel.PropiedadProducto]) AS [Producto_Empresa_Propiedades.Propiedad_Producto]
            FROM (
                SELECT 
                    T.ID_Producto_Empresa AS [Producto_Empresa_Propiedades.Producto_Empresa.IDProductoEmpresa], 
                    T.ID_Propiedad_Producto AS [Producto_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Producto_Empresa_Propiedades AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Producto_Imagen rows to associations between an Imagen and a Producto. Imagen comes
        /// first in the constructor, so the outer layer builds the ImagenSet ref from ID_Imagen and
        /// the middle layer builds the ProductoSet ref from ID_Producto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView470()
        {
            // ImagenSet is shared with GetView474, and ProductoSet with GetView466 and GetView471.
            // The refs carry only key values, so this view reads no column of the Imagen or
            // Producto entities themselves.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Producto_Imagen", @"
    SELECT VALUE -- Constructing Producto_Imagen
        [MileLioModel.Producto_Imagen](T3.[Producto_Imagen.Imagen], T3.[Producto_Imagen.Producto])
    FROM (
        SELECT -- Constructing Imagen
            CreateRef(MileLioEntities.ImagenSet, row(T2.[Producto_Imagen.Imagen.IDImagen]), [MileLioModel.Imagen]) AS [Producto_Imagen.Imagen], 
            T2.[Producto_Imagen.Producto]
        FROM (
            SELECT -- Constructing Producto
                T1.[Producto_Imagen.Imagen.IDImagen], 
                CreateRef(MileLioEntities.ProductoSet, row(T1.[Producto_Imagen.Producto.IDProducto]), [MileLioModel.Producto]) AS [Producto_Imagen.Producto]
            FROM (
                SELECT 
                    T.ID_Imagen AS [Producto_Imagen.Imagen.IDImagen], 
                    T.ID_Producto AS [Producto_Imagen.Producto.IDProducto], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Producto_Imagen AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Producto_Valores_Asignados rows to associations between a Producto and a
        /// ValorCategoria. ID_Producto is turned into a ProductoSet ref in the outer layer and
        /// ID_Valor_Categoria into a ValorCategoriaSet ref in the middle layer.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView471()
        {
            // Example: a row with ID_Producto 12 and ID_Valor_Categoria 6 gives a value whose
            // Producto end is ProductoSet key 12 and whose Valor_Categoria end is
            // ValorCategoriaSet key 6. Two identical rows give two identical values, because the
            // query applies no DISTINCT.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Producto_Valores_Asignados", @"
    SELECT VALUE -- Constructing Producto_Valores_Asignados
        [MileLioModel.Producto_Valores_Asignados](T3.[Producto_Valores_Asignados.Producto], T3.[Producto_Valores_Asignados.Valor_Categoria])
    FROM (
        SELECT -- Constructing Producto
            CreateRef(MileLioEntities.ProductoSet, row(T2.[Producto_Valores_Asignados.Producto.IDProducto]), [MileLioModel.Producto]) AS [Producto_Valores_Asignados.Producto], 
            T2.[Producto_Valores_Asignados.Valor_Categoria]
        FROM (
            SELECT -- Constructing Valor_Categoria
                T1.[Producto_Valores_Asignados.Producto.IDProducto], 
                CreateRef(MileLioEntities.ValorCategoriaSet, row(T1.[Producto_Valores_Asignados.Valor_Categoria.IDValorCategoria]), [MileLioModel.ValorCategoria]) AS [Producto_Valores_Asignados.Valor_Categoria]
            FROM (
                SELECT 
                    T.ID_Producto AS [Producto_Valores_Asignados.Producto.IDProducto], 
                    T.ID_Valor_Categoria AS [Producto_Valores_Asignados.Valor_Categoria.IDValorCategoria], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Producto_Valores_Asignados AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Rol_Funcion rows to associations between a Funcion and a Rol. The Funcion ref into
        /// FuncionSet is built from ID_Funcion in the outer layer, and the Rol ref into RolSet is
        /// built from ID_Rol in the middle layer.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView472()
        {
            // The two CreateRef calls differ only in set, key alias and entity type. Swapping the
            // sets while keeping the columns would point each id at the wrong entity type.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Rol_Funcion", @"
    SELECT VALUE -- Constructing Rol_Funcion
        [MileLioModel.Rol_Funcion](T3.[Rol_Funcion.Funcion], T3.[Rol_Funcion.Rol])
    FROM (
        SELECT -- Constructing Funcion
            CreateRef(MileLioEntities.FuncionSet, row(T2.[Rol_Funcion.Funcion.IDFuncion]), [MileLioModel.Funcion]) AS [Rol_Funcion.Funcion], 
            T2.[Rol_Funcion.Rol]
        FROM (
            SELECT -- Constructing Rol
                T1.[Rol_Funcion.Funcion.IDFuncion], 
                CreateRef(MileLioEntities.RolSet, row(T1.[Rol_Funcion.Rol.IDRol]), [MileLioModel.Rol]) AS [Rol_Funcion.Rol]
            FROM (
                SELECT 
                    T.ID_Funcion AS [Rol_Funcion.Funcion.IDFuncion], 
                    T.ID_Rol AS [Rol_Funcion.Rol.IDRol], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Rol_Funcion AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps SKU_Empresa_Propiedades rows to associations between a PropiedadProducto and a
        /// SKUEmpresa. Here the constructor takes Propiedad_Producto first, so the outer layer
        /// builds that ref from ID_Propiedad_Producto and the middle layer builds the SKUEmpresaSet
        /// ref from ID_SKU_Empresa.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView473()
        {
            // Example: a row with ID_Propiedad_Producto 5 and ID_SKU_Empresa 20 becomes refs to
            // PropiedadProductoSet key 5 and SKUEmpresaSet key 20, packed into one
            // SKU_Empresa_Propiedades value.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKU_Empresa_Propiedades", @"
    SELECT VALUE -- Constructing SKU_Empresa_Propiedades
        [MileLioModel.SKU_Empresa_Propiedades](T3.[SKU_Empresa_Propiedades.Propiedad_Producto], T3.[SKU_Empresa_Propiedades.SKU_Empresa])
    FROM (
        SELECT -- Constructing Propiedad_Producto
            CreateRef(MileLioEntities.PropiedadProductoSet, row(T2.[SKU_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto]), [MileLioModel.PropiedadProducto]) AS [SKU_Empresa_Propiedades.Propiedad_Producto], 
            T2.[SKU_Empresa_Propiedades.SKU_Empresa]
        FROM (
            SELECT -- Constructing SKU_Empresa
                T1.[SKU_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto], 
                CreateRef(MileLioEntities.SKUEmpresaSet, row(T1.[SKU_Empresa_Propiedades.SKU_Empresa.IDSKUEmpresa]), [MileLioModel.SKUEmpresa]) AS [SKU_Empresa_Propiedades.SKU_Empresa]
            FROM (
                SELECT 
                    T.ID_Propiedad_Producto AS [SKU_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto], 
                    T.ID_SKU_Empresa AS [SKU_Empresa_Propiedades.SKU_Empresa.IDSKUEmpresa], 
                    True AS _from0
                FROM MileLioModelStoreContainer.SKU_Empresa_Propiedades AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps SKU_Imagen rows to associations between an Imagen and a SKU. ID_Imagen becomes an
        /// ImagenSet ref in the outer layer and ID_SKU becomes a SKUSet ref in the middle layer.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView474()
        {
            // The inner alias SKU_Imagen.SKU.IDSKU names the key of MileLioModel.SKU. CreateRef
            // builds the reference from that value alone, so changing the key of SKU would require
            // changing this row expression too.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKU_Imagen", @"
    SELECT VALUE -- Constructing SKU_Imagen
        [MileLioModel.SKU_Imagen](T3.[SKU_Imagen.Imagen], T3.[SKU_Imagen.SKU])
    FROM (
        SELECT -- Constructing Imagen
            CreateRef(MileLioEntities.ImagenSet, row(T2.[SKU_Imagen.Imagen.IDImagen]), [MileLioModel.Imagen]) AS [SKU_Imagen.Imagen], 
            T2.[SKU_Imagen.SKU]
        FROM (
            SELECT -- Constructing SKU
                T1.[SKU_Imagen.Imagen.IDImagen], 
                CreateRef(MileLioEntities.SKUSet, row(T1.[SKU_Imagen.SKU.IDSKU]), [MileLioModel.SKU]) AS [SKU_Imagen.SKU]
            FROM (
                SELECT 
                    T.ID_Imagen AS [SKU_Imagen.Imagen.IDImagen], 
                    T.ID_SKU AS [SKU_Imagen.SKU.IDSKU], 
                    True AS _from0
                FROM MileLioModelStoreContainer.SKU_Imagen AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps SKU_Valores_Asignados rows to associations between a ValorCategoria and a SKU. The
        /// outer layer builds the ValorCategoriaSet ref from ID_Valor_Categoria, and the middle
        /// layer builds the SKUSet ref from ID_SKU.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView475()
        {
            // The outermost layer builds the ref for the constructor's first argument and the
            // middle layer builds the second, matching the T3 column order in SELECT VALUE. The
            // constructor arguments are positional, so they must follow the end order of the model
            // type.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKU_Valores_Asignados", @"
    SELECT VALUE -- Constructing SKU_Valores_Asignados
        [MileLioModel.SKU_Valores_Asignados](T3.[SKU_Valores_Asignados.Valor_Categoria], T3.[SKU_Valores_Asignados.SKU])
    FROM (
        SELECT -- Constructing Valor_Categoria
            CreateRef(MileLioEntities.ValorCategoriaSet, row(T2.[SKU_Valores_Asignados.Valor_Categoria.IDValorCategoria]), [MileLioModel.ValorCategoria]) AS [SKU_Valores_Asignados.Valor_Categoria], 
            T2.[SKU_Valores_Asignados.SKU]
        FROM (
            SELECT -- Constructing SKU
                T1.[SKU_Valores_Asignados.Valor_Categoria.IDValorCategoria], 
                CreateRef(MileLioEntities.SKUSet, row(T1.[SKU_Valores_Asignados.SKU.IDSKU]), [MileLioModel.SKU]) AS [SKU_Valores_Asignados.SKU]
            FROM (
                SELECT 
                    T.ID_Valor_Categoria AS [SKU_Valores_Asignados.Valor_Categoria.IDValorCategoria], 
                    T.ID_SKU AS [SKU_Valores_Asignados.SKU.IDSKU], 
                    True AS _from0
                FROM MileLioModelStoreContainer.SKU_Valores_Asignados AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Talleria_Producto_Talle rows to associations between a TalleriaProducto and a
        /// Talle. ID_Talleria feeds the TalleriaProductoSet ref through the key alias IDTalleria,
        /// and ID_Talle feeds the TalleSet ref through IDTalle.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView476()
        {
            // Example: a row with ID_Talleria 3 and ID_Talle 41 yields a Talleria_Producto_Talle
            // value with refs to TalleriaProductoSet key 3 and TalleSet key 41.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Talleria_Producto_Talle", @"
    SELECT VALUE -- Constructing Talleria_Producto_Talle
        [MileLioModel.Talleria_Producto_Talle](T3.[Talleria_Producto_Talle.Talleria_Producto], T3.[Talleria_Producto_Talle.Talle])
    FROM (
        SELECT -- Constructing Talleria_Producto
            CreateRef(MileLioEntities.TalleriaProductoSet, row(T2.[Talleria_Producto_Talle.Talleria_Producto.IDTalleria]), [MileLioModel.TalleriaProducto]) AS [Talleria_Producto_Talle.Talleria_Producto], 
            T2.[Talleria_Producto_Talle.Talle]
        FROM (
            SELECT -- Constructing Talle
                T1.[Talleria_Producto_Talle.Talleria_Producto.IDTalleria], 
                CreateRef(MileLioEntities.TalleSet, row(T1.[Talleria_Producto_Talle.Talle.IDTalle]), [MileLioModel.Talle]) AS [Talleria_Producto_Talle.Talle]
            FROM (
                SELECT 
                    T.ID_Talleria AS [Talleria_Producto_Talle.Talleria_Producto.IDTalleria], 
                    T.ID_Talle AS [Talleria_Producto_Talle.Talle.IDTalle], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Talleria_Producto_Talle AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Tipo_Medio_Pago_Sucursal rows to associations between a Sucursal and a
        /// TipoMedioPago. ID_Sucursal becomes a SucursalSet ref in the outer layer, and
        /// ID_Tipo_Medio_Pago becomes a TipoMedioPagoSet ref in the middle layer.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView477()
        {
            // SucursalSet also appears in GetView468 and twice in GetView478. Each view reads its
            // own store table, so these associations are independent of one another even though
            // they point into the same set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Tipo_Medio_Pago_Sucursal", @"
    SELECT VALUE -- Constructing Tipo_Medio_Pago_Sucursal
        [MileLioModel.Tipo_Medio_Pago_Sucursal](T3.[Tipo_Medio_Pago_Sucursal.Sucursal], T3.[Tipo_Medio_Pago_Sucursal.Tipo_Medio_Pago])
    FROM (
        SELECT -- Constructing Sucursal
            CreateRef(MileLioEntities.SucursalSet, row(T2.[Tipo_Medio_Pago_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Tipo_Medio_Pago_Sucursal.Sucursal], 
            T2.[Tipo_Medio_Pago_Sucursal.Tipo_Medio_Pago]
        FROM (
            SELECT -- Constructing Tipo_Medio_Pago
                T1.[Tipo_Medio_Pago_Sucursal.Sucursal.IDSucursal], 
                CreateRef(MileLioEntities.TipoMedioPagoSet, row(T1.[Tipo_Medio_Pago_Sucursal.Tipo_Medio_Pago.IDTipoMedioPago]), [MileLioModel.TipoMedioPago]) AS [Tipo_Medio_Pago_Sucursal.Tipo_Medio_Pago]
            FROM (
                SELECT 
                    T.ID_Sucursal AS [Tipo_Medio_Pago_Sucursal.Sucursal.IDSucursal], 
                    T.ID_Tipo_Medio_Pago AS [Tipo_Medio_Pago_Sucursal.Tipo_Medio_Pago.IDTipoMedioPago], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Tipo_Medio_Pago_Sucursal AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Vale_Sucursal_Autorizada rows to associations whose two ends both refer to
        /// SucursalSet. ID_Sucursal_Origen feeds the Sucursal end and ID_Sucursal_Autorizada feeds
        /// the Sucursal1 end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView478()
        {
            // Both refs have the same set and type, so only the column-to-alias mapping tells the
            // ends apart. A row with ID_Sucursal_Origen 2 and ID_Sucursal_Autorizada 5 gives
            // Sucursal key 2 and Sucursal1 key 5. Swapping the two T.ID_ columns would reverse
            // every pair without raising any error, and a row with equal ids links a Sucursal to
            // itself.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Vale_Sucursal_Autorizada", @"
    SELECT VALUE -- Constructing Vale_Sucursal_Autorizada
        [MileLioModel.Vale_Sucursal_Autorizada](T3.[Vale_Sucursal_Autorizada.Sucursal], T3.[Vale_Sucursal_Autorizada.Sucursal1])
    FROM (
        SELECT -- Constructing Sucursal
            CreateRef(MileLioEntities.SucursalSet, row(T2.[Vale_Sucursal_Autorizada.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Vale_Sucursal_Autorizada.Sucursal], 
            T2.[Vale_Sucursal_Autorizada.Sucursal1]
        FROM (
            SELECT -- Constructing Sucursal1
                T1.[Vale_Sucursal_Autorizada.Sucursal.IDSucursal], 
                CreateRef(MileLioEntities.SucursalSet, row(T1.[Vale_Sucursal_Autorizada.Sucursal1.IDSucursal]), [MileLioModel.Sucursal]) AS [Vale_Sucursal_Autorizada.Sucursal1]
            FROM (
                SELECT 
                    T.ID_Sucursal_Origen AS [Vale_Sucursal_Autorizada.Sucursal.IDSucursal], 
                    T.ID_Sucursal_Autorizada AS [Vale_Sucursal_Autorizada.Sucursal1.IDSucursal], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Vale_Sucursal_Autorizada AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Cliente_Retail_Direccion rows to associations between a ClienteRetail and a
        /// Direccion. ID_Cliente becomes a ref into ClienteSet typed as ClienteRetail, and
        /// ID_Direccion becomes a DireccionSet ref.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView479()
        {
            // ClienteSet is also addressed in this class with the types Cliente (GetView465) and
            // Empleado (GetView480, GetView482). The third CreateRef argument, not the set,
            // therefore fixes the type of this end, while the key is still IDCliente read from
            // ID_Cliente.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Cliente_Retail_Direccion", @"
    SELECT VALUE -- Constructing Cliente_Retail_Direccion
        [MileLioModel.Cliente_Retail_Direccion](T3.[Cliente_Retail_Direccion.Cliente_Retail], T3.[Cliente_Retail_Direccion.Direccion])
    FROM (
        SELECT -- Constructing Cliente_Retail
            CreateRef(MileLioEntities.ClienteSet, row(T2.[Cliente_Retail_Direccion.Cliente_Retail.IDCliente]), [MileLioModel.ClienteRetail]) AS [Cliente_Retail_Direccion.Cliente_Retail], 
            T2.[Cliente_Retail_Direccion.Direccion]
        FROM (
            SELECT -- Constructing Direccion
                T1.[Cliente_Retail_Direccion.Cliente_Retail.IDCliente], 
                CreateRef(MileLioEntities.DireccionSet, row(T1.[Cliente_Retail_Direccion.Direccion.IDDireccion]), [MileLioModel.Direccion]) AS [Cliente_Retail_Direccion.Direccion]
            FROM (
                SELECT 
                    T.ID_Cliente AS [Cliente_Retail_Direccion.Cliente_Retail.IDCliente], 
                    T.ID_Direccion AS [Cliente_Retail_Direccion.Direccion.IDDireccion], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Cliente_Retail_Direccion AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Empleado_Area rows to associations between an Area and an Empleado. ID_Area becomes
        /// an AreaSet ref, and ID_Cliente becomes a ClienteSet ref typed as Empleado under the key
        /// alias IDCliente.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView480()
        {
            // Example: a row with ID_Area 8 and ID_Cliente 7 yields an Empleado_Area value with
            // refs to AreaSet key 8 and ClienteSet key 7 as an Empleado.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Empleado_Area", @"
    SELECT VALUE -- Constructing Empleado_Area
        [MileLioModel.Empleado_Area](T3.[Empleado_Area.Area], T3.[Empleado_Area.Empleado])
    FROM (
        SELECT -- Constructing Area
            CreateRef(MileLioEntities.AreaSet, row(T2.[Empleado_Area.Area.IDArea]), [MileLioModel.Area]) AS [Empleado_Area.Area], 
            T2.[Empleado_Area.Empleado]
        FROM (
            SELECT -- Constructing Empleado
                T1.[Empleado_Area.Area.IDArea], 
                CreateRef(MileLioEntities.ClienteSet, row(T1.[Empleado_Area.Empleado.IDCliente]), [MileLioModel.Empleado]) AS [Empleado_Area.Empleado]
            FROM (
                SELECT 
                    T.ID_Area AS [Empleado_Area.Area.IDArea], 
                    T.ID_Cliente AS [Empleado_Area.Empleado.IDCliente], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Empleado_Area AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Maps Surtido_Pedido rows to associations between a Pedido and a Surtido. ID_Pedido
        /// becomes a ref into DocumentoSet typed as Pedido, keyed by IDDocumento, and ID_Ship_Code
        /// becomes a SurtidoSet ref keyed by IDSurtido.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView481()
        {
            // The Surtido key is read from the column ID_Ship_Code, whose name does not match the
            // alias, so a change to that store column must be made here by hand. Example:
            // ID_Pedido 40 and ID_Ship_Code 9 give DocumentoSet key 40 as a Pedido and SurtidoSet
            // key 9.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Surtido_Pedido", @"
    SELECT VALUE -- Constructing Surtido_Pedido
        [MileLioModel.Surtido_Pedido](T3.[Surtido_Pedido.Pedido], T3.[Surtido_Pedido.Surtido])
    FROM (
        SELECT -- Constructing Pedido
            CreateRef(MileLioEntities.DocumentoSet, row(T2.[Surtido_Pedido.Pedido.IDDocumento]), [MileLioModel.Pedido]) AS [Surtido_Pedido.Pedido], 
            T2.[Surtido_Pedido.Surtido]
        FROM (
            SELECT -- Constructing Surtido
                T1.[Surtido_Pedido.Pedido.IDDocumento], 
                CreateRef(MileLioEntities.SurtidoSet, row(T1.[Surtido_Pedido.Surtido.IDSurtido]), [MileLioModel.Surtido]) AS [Surtido_Pedido.Surtido]
            FROM (
                SELECT 
                    T.ID_Pedido AS [Surtido_Pedido.Pedido.IDDocumento], 
                    T.ID_Ship_Code AS [Surtido_Pedido.Surtido.IDSurtido], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Surtido_Pedido AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Builds Usuario_Empledado_FK associations from the store table Usuario itself rather than
        /// from a separate link table. ID_Cliente becomes a ClienteSet ref typed as Empleado, and
        /// ID_Usuario becomes a UsuarioSet ref.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView482()
        {
            // Because the source is the Usuario table, each Usuario row yields one association
            // value. The query has no WHERE clause and does not filter on ID_Cliente, so every row
            // is mapped as it stands.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Usuario_Empledado_FK", @"
    SELECT VALUE -- Constructing Usuario_Empledado_FK
        [MileLioModel.Usuario_Empledado_FK](T3.[Usuario_Empledado_FK.Empleado], T3.[Usuario_Empledado_FK.Usuario])
    FROM (
        SELECT -- Constructing Empleado
            CreateRef(MileLioEntities.ClienteSet, row(T2.[Usuario_Empledado_FK.Empleado.IDCliente]), [MileLioModel.Empleado]) AS [Usuario_Empledado_FK.Empleado], 
            T2.[Usuario_Empledado_FK.Usuario]
        FROM (
            SELECT -- Constructing Usuario
                T1.[Usuario_Empledado_FK.Empleado.IDCliente], 
                CreateRef(MileLioEntities.UsuarioSet, row(T1.[Usuario_Empledado_FK.Usuario.IDUsuario]), [MileLioModel.Usuario]) AS [Usuario_Empledado_FK.Usuario]
            FROM (
                SELECT 
                    T.ID_Cliente AS [Usuario_Empledado_FK.Empleado.IDCliente], 
                    T.ID_Usuario AS [Usuario_Empledado_FK.Usuario.IDUsuario], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Usuario AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
    }
}
