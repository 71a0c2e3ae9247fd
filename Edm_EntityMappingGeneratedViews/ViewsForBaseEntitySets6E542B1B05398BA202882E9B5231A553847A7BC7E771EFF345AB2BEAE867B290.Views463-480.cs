/*
 * Exposes Entity SQL query views that map link tables of the store schema onto association sets of
 * the MileLioEntities container. Each GetView method returns a pair: the key names one set, and
 * the value is a query over the matching MileLioModelStoreContainer table. Every query nests four
 * SELECTs. The innermost renames the two ID columns to dotted end paths, the next turns the second
 * ID into a CreateRef, and the next turns the first ID into one. The outer SELECT VALUE passes
 * both references to the association type's constructor. The methods share no state, and since
 * they are private, only this partial class calls them.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290
    using System.Collections.Generic;
    using System.Data.Common;
    
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps each row of the store table Factura_Linea_UF to one Factura_Linea_UF association.
        /// ID_Factura_Linea becomes a reference into FacturaLineaSet and ID_Unidad_Fisica a
        /// reference into UnidadFisicaSet. A row holding 7 and 12 yields an instance whose first
        /// end points at FacturaLinea 7 and whose second points at UnidadFisica 12. The type
        /// constructor in SELECT VALUE takes its arguments by position, so the two arguments must
        /// stay in the order the association type declares its ends.
        /// </summary>
        private KeyValuePair<string, string> GetView463()
        {
            // The query is joined from string literals whose breaks fall inside identifiers, as
            // with "[MileLio" followed by "Model.FacturaLinea]". Constant concatenation produces
            // one string before the query is parsed, so these splits change nothing. An edit must
            // still keep the pieces joined in order. The embedded \r\n sequences and spaces only
            // lay out the text.
            return new KeyValuePair<string, string>("MileLioEntities.Factura_Linea_UF", 
                    "\r\n    SELECT VALUE -- Constructing Factura_Linea_UF\r\n        [MileLioModel.Factura_Linea_UF](T3.[Factura_Linea_UF.Factura_Linea], T3.[Factura_Linea_UF.Unidad_Fisica])\r\n " +
                           "   FROM (\r\n        SELECT -- Constructing Factura_Linea\r\n            CreateRef(MileLioEntities.FacturaLineaSet, row(T2.[Factura_Linea_UF.Factura_Linea.IDFacturaLinea]), [MileLio" +
                           "Model.FacturaLinea]) AS [Factura_Linea_UF.Factura_Linea], \r\n            T2.[Factura_Linea_UF.Unidad_Fisica]\r\n        FROM (\r\n            SELECT -- Constructing Unidad_F" +
                           "isica\r\n                T1.[Factura_Linea_UF.Factura_Linea.IDFacturaLinea], \r\n                CreateRef(MileLioEntities.UnidadFisicaSet, row(T1.[Fact" +
                           "ura_Linea_UF.Unidad_Fisica.IDUnidadFisica]), [MileLioModel.UnidadFisica]) AS [Factura_Linea_UF.Unidad_Fisica]\r\n            FROM (\r\n                SELECT \r\n                    T.I" +
                           "D_Factura_Linea AS [Factura_Linea_UF.Factura_Linea.IDFacturaLinea], \r\n                    T.ID_Unidad_Fisica AS [Factura_Linea_UF.Unidad_Fisica.IDUnidadFisica], " +
                           "\r\n                    True AS _from0\r\n                FROM MileLioModelStoreContainer.Factura_Linea_UF AS T\r\n            ) AS T1\r\n        ) AS T2\r\n " +
                           "   ) AS T3");
        }
        /// <summary>
        /// Maps Grupo_Sucursales_Sucursal rows: ID_Grupo_Sucursales becomes a reference into
        /// GrupoSucursalesSet and ID_Sucursal one into SucursalSet. In the middle layer, the group
        /// ID passes through as a raw value while only the Sucursal end becomes a reference. The
        /// layer above then converts the group ID. Each layer converts exactly one end, so every
        /// alias it reads must match, character for character, the alias the layer below produced.
        /// </summary>
        private KeyValuePair<string, string> GetView464()
        {
            return new KeyValuePair<string, string>("MileLioEntities.Grupo_Sucursales_Sucursal", 
                    "\r\n    SELECT VALUE -- Constructing Grupo_Sucursales_Sucursal\r\n        [MileLioModel.Grupo_Sucursales_Sucursal](T3.[Grupo_Sucursales_Sucursal.Grupo_Sucursales], T3.[Grupo_Sucursal" +
                           "es_Sucursal.Sucursal])\r\n    FROM (\r\n        SELECT -- Constructing Grupo_Sucursales\r\n            CreateRef(MileLioEntities.GrupoSucursalesSet, row(T2.[G" +
                           "rupo_Sucursales_Sucursal.Grupo_Sucursales.IDGrupoSucursales]), [MileLioModel.GrupoSucursales]) AS [Grupo_Sucursales_Sucursal.Grupo_Sucursales], \r\n       " +
                           "     T2.[Grupo_Sucursales_Sucursal.Sucursal]\r\n        FROM (\r\n            SELECT -- Constructing Sucursal\r\n                T1.[Grupo_Sucursales_Sucursal.Grupo_S" +
                           "ucursales.IDGrupoSucursales], \r\n                CreateRef(MileLioEntities.SucursalSet, row(T1.[Grupo_Sucursales_Sucursal.Sucursal.IDSucursal])" +
                           ", [MileLioModel.Sucursal]) AS [Grupo_Sucursales_Sucursal.Sucursal]\r\n            FROM (\r\n                SELECT \r\n                    T.I" +
                           "D_Grupo_Sucursales AS [Grupo_Sucursales_Sucursal.Grupo_Sucursales.IDGrupoSucursales], \r\n                    T.ID_Sucursal AS [Grupo_Sucursales_Sucursa" +
                           "l.Sucursal.IDSucursal], \r\n                    True AS _from0\r\n                FROM MileLioModelStoreContainer.Grupo_Sucursales_Sucu" +
                           "rsal AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Lista_Precio_Empresa rows: T.ID_Empresa becomes the first end, a reference into
        /// EmpresaSet, and T.ID_Lista_Precio the second, a reference into ListaPrecioSet. The set
        /// name lists Lista_Precio first, yet the constructor receives the Empresa reference first.
        /// Argument order therefore follows the association type's end order, not the wording of
        /// its name.
        /// </summary>
        private KeyValuePair<string, string> GetView465()
        {
            return new KeyValuePair<string, string>("MileLioEntities.Lista_Precio_Empresa", 
                    "\r\n    SELECT VALUE -- Constructing Lista_Precio_Empresa\r\n        [MileLioModel.Lista_Precio_Empresa](T3.[Lista_Precio_Empresa.Empresa], T3.[Lista_Precio_Empresa.Lista_P" +
                           "recio])\r\n    FROM (\r\n        SELECT -- Constructing Empresa\r\n            CreateRef(MileLioEntities.EmpresaSet, row(T2.[Lista_Precio_Empresa.Emp" +
                           "resa.IDEmpresa]), [MileLioModel.Empresa]) AS [Lista_Precio_Empresa.Empresa], \r\n            T2.[Lista_Precio_Empresa.Lista_Precio]\r\n        F" +
                           "ROM (\r\n            SELECT -- Constructing Lista_Precio\r\n                T1.[Lista_Precio_Empresa.Empresa.IDEmpresa], \r\n  " +
                           "              CreateRef(MileLioEntities.ListaPrecioSet, row(T1.[Lista_Precio_Empresa.Lista_Precio.IDListaPrecio]), [MileLioModel.ListaPrecio]) AS [L" +
                           "ista_Precio_Empresa.Lista_Precio]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_Empresa AS [Lista_Preci" +
                           "o_Empresa.Empresa.IDEmpresa], \r\n                    T.ID_Lista_Precio AS [Lista_Precio_Empresa.Lista_Precio.IDListaPrecio], \r\n       " +
                           "             True AS _from0\r\n                FROM MileLioModelStoreContainer.Lista_Precio_Empresa AS T\r\n            ) AS T1\r\n        " +
                           ") AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Mailing_Destinatarios rows: ID_Cliente becomes a reference into ClienteSet and
        /// ID_Mailing one into MailingSet. CreateRef takes the target set, a row of key values and
        /// the entity type. With a single key column the row has one field, so a stored ID_Cliente
        /// of 5 becomes row(5), a reference to the Cliente whose IDCliente is 5.
        /// </summary>
        private KeyValuePair<string, string> GetView466()
        {
            return new KeyValuePair<string, string>("MileLioEntities.Mailing_Destinatarios", 
                    "\r\n    SELECT VALUE -- Constructing Mailing_Destinatarios\r\n        [MileLioModel.Mailing_Destinatarios](T3.[Mailing_Destinatarios.Cliente], T3.[Mailing_Destinatarios.Mailing])\r\n" +
                           "    FROM (\r\n        SELECT -- Constructing Cliente\r\n            CreateRef(MileLioEntities.ClienteSet, row(T2.[Mailing_Destinatarios.Cliente.IDCliente" +
                           "]), [MileLioModel.Cliente]) AS [Mailing_Destinatarios.Cliente], \r\n            T2.[Mailing_Destinatarios.Mailing]\r\n        FROM (\r\n           " +
                           " SELECT -- Constructing Mailing\r\n                T1.[Mailing_Destinatarios.Cliente.IDCliente], \r\n                CreateRef(MileLio" +
                           "Entities.MailingSet, row(T1.[Mailing_Destinatarios.Mailing.IDMailing]), [MileLioModel.Mailing]) AS [Mailing_Destinatarios.Mailing]\r\n       " +
                           "     FROM (\r\n                SELECT \r\n                    T.ID_Cliente AS [Mailing_Destinatarios.Cliente.IDCliente], \r\n             " +
                           "       T.ID_Mailing AS [Mailing_Destinatarios.Mailing.IDMailing], \r\n                    True AS _from0\r\n                FROM " +
                           "MileLioModelStoreContainer.Mailing_Destinatarios AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Mailing_Productos rows: ID_Mailing becomes a reference into MailingSet and
        /// ID_Producto one into ProductoSet. The query has no WHERE, DISTINCT or join. Each stored
        /// row therefore yields exactly one association instance, a row repeated in the table
        /// yields repeated instances, and an empty table yields an empty set.
        /// </summary>
        private KeyValuePair<string, string> GetView467()
        {
            return new KeyValuePair<string, string>("MileLioEntities.Mailing_Productos", 
                    "\r\n    SELECT VALUE -- Constructing Mailing_Productos\r\n        [MileLioModel.Mailing_Productos](T3.[Mailing_Productos.Mailing], T3.[Mailing_Productos.Producto])\r\n " +
                           "   FROM (\r\n        SELECT -- Constructing Mailing\r\n            CreateRef(MileLioEntities.MailingSet, row(T2.[Mailing_Productos.Mailing.IDMai" +
                           "ling]), [MileLioModel.Mailing]) AS [Mailing_Productos.Mailing], \r\n            T2.[Mailing_Productos.Producto]\r\n        FROM (\r\n            SELECT --" +
                           " Constructing Producto\r\n                T1.[Mailing_Productos.Mailing.IDMailing], \r\n                CreateRef(MileLioEntities.ProductoSe" +
                           "t, row(T1.[Mailing_Productos.Producto.IDProducto]), [MileLioModel.Producto]) AS [Mailing_Productos.Producto]\r\n            FROM (\r\n                SELECT" +
                           " \r\n                    T.ID_Mailing AS [Mailing_Productos.Mailing.IDMailing], \r\n                    T.ID_Producto AS [Mailing_Productos.Produ" +
                           "cto.IDProducto], \r\n                    True AS _from0\r\n                FROM MileLioModelStoreContainer.Mailing_Productos AS T\r\n  " +
                           "          ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Orden_Entrega_Parcial_UF rows: ID_Orden_Entrega_Parcial_SKU becomes a reference
        /// into OrdenEntregaParcialSKUSet, typed as OrdenEntregaParcialSKU, and ID_Unidad_Fisica
        /// one into UnidadFisicaSet. UnidadFisicaSet is also an end target in GetView463, so a
        /// change to that set's key would have to be carried into both queries.
        /// </summary>
        private KeyValuePair<string, string> GetView468()
        {
            // The dotted aliases read as set, end and key property. For example,
            // Orden_Entrega_Parcial_UF.Unidad_Fisica.IDUnidadFisica is the UnidadFisica key held
            // for the Unidad_Fisica end. The brackets are required because the aliases contain
            // dots.
            return new KeyValuePair<string, string>("MileLioEntities.Orden_Entrega_Parcial_UF", 
                    "\r\n    SELECT VALUE -- Constructing Orden_Entrega_Parcial_UF\r\n        [MileLioModel.Orden_Entrega_Parcial_UF](T3.[Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU], T3.[Or" +
                           "den_Entrega_Parcial_UF.Unidad_Fisica])\r\n    FROM (\r\n        SELECT -- Constructing Orden_Entrega_Parcial_SKU\r\n            CreateRef(MileLioEntities.O" +
                           "rdenEntregaParcialSKUSet, row(T2.[Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU.IDOrdenEntregaParcialSKU]), [MileLioModel.OrdenEntregaParcialSKU]) AS [O" +
                           "rden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU], \r\n            T2.[Orden_Entrega_Parcial_UF.Unidad_Fisica]\r\n        FROM (\r\n     " +
                           "       SELECT -- Constructing Unidad_Fisica\r\n                T1.[Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU.IDOrdenEntregaParcialS" +
                           "KU], \r\n                CreateRef(MileLioEntities.UnidadFisicaSet, row(T1.[Orden_Entrega_Parcial_UF.Unidad_Fisica.IDUnidadFisica]), [MileLioModel.Uni" +
                           "dadFisica]) AS [Orden_Entrega_Parcial_UF.Unidad_Fisica]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_Orden_Entrega_" +
                           "Parcial_SKU AS [Orden_Entrega_Parcial_UF.Orden_Entrega_Parcial_SKU.IDOrdenEntregaParcialSKU], \r\n                    T.ID_Unidad_Fisica AS [Orden_Entrega_P" +
                           "arcial_UF.Unidad_Fisica.IDUnidadFisica], \r\n                    True AS _from0\r\n                FROM MileLioModelStoreContainer.Orden_E" +
                           "ntrega_Parcial_UF AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Plan_Pagos_Sucursal rows: ID_Plan_Pagos becomes a reference into PlanPagosSet and
        /// ID_Sucursal one into SucursalSet. SucursalSet is an end target here and in GetView464,
        /// GetView478 and GetView479, and twice in GetView479. Renaming its key property IDSucursal
        /// would therefore touch every one of those queries.
        /// </summary>
        private KeyValuePair<string, string> GetView469()
        {
            return new KeyValuePair<string, string>("MileLioEntities.Plan_Pagos_Sucursal", 
                    "\r\n    SELECT VALUE -- Constructing Plan_Pagos_Sucursal\r\n        [MileLioModel.Plan_Pagos_Sucursal](T3.[Plan_Pagos_Sucursal.Plan_Pagos], T3.[Plan_Pagos_Sucursal.Sucursal])" +
                           "\r\n    FROM (\r\n        SELECT -- Constructing Plan_Pagos\r\n            CreateRef(MileLioEntities.PlanPagosSet, row(T2.[Plan_Pagos_Sucurs" +
                           "al.Plan_Pagos.IDPlanPagos]), [MileLioModel.PlanPagos]) AS [Plan_Pagos_Sucursal.Plan_Pagos], \r\n            T2.[Plan_Pagos_Sucursal.Sucursal]\r\n       " +
                           " FROM (\r\n            SELECT -- Constructing Sucursal\r\n                T1.[Plan_Pagos_Sucursal.Plan_Pagos.IDPlanPagos], \r\n               " +
                           " CreateRef(MileLioEntities.SucursalSet, row(T1.[Plan_Pagos_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Plan_Pagos_Sucursal.Sucursal]\r\n " +
                           "           FROM (\r\n                SELECT \r\n                    T.ID_Plan_Pagos AS [Plan_Pagos_Sucursal.Plan_Pagos.IDPlanPagos], \r\n    " +
                           "                T.ID_Sucursal AS [Plan_Pagos_Sucursal.Sucursal.IDSucursal], \r\n                    True AS _from0\r\n                FROM MileLioModelSt" +
                           "oreContainer.Plan_Pagos_Sucursal AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Producto_Empresa_Propiedades rows: ID_Producto_Empresa becomes a reference into
        /// ProductoEmpresaSet and ID_Propiedad_Producto one into PropiedadProductoSet. The store
        /// columns use underscores, such as ID_Producto_Empresa. The key properties in the dotted
        /// aliases drop them, as in IDProductoEmpresa. The innermost SELECT is the only place where
        /// the two naming schemes meet.
        /// </summary>
        private KeyValuePair<string, string> GetView470()
        {
            return new KeyValuePair<string, string>("MileLioEntities.Producto_Empresa_Propiedades", 
                    "\r\n    SELECT VALUE -- Constructing Producto_Empresa_Propiedades\r\n        [MileLioModel.Producto_Empresa_Propiedades](T3.[Producto_Empresa_Propiedades.Producto_Empresa], T3.[P" +
                           "roducto_Empresa_Propiedades.Propiedad_Producto])\r\n    FROM (\r\n        SELECT -- Constructing Producto_Empresa\r\n            C" +
                           "reateRef(MileLioEntities.ProductoEmpresaSet, row(T2.[Producto_Empresa_Propiedades.Producto_Empresa.IDProductoEmpresa]), [MileLioModel.ProductoEmpresa]) AS [Pr" +
                           "oducto_Empresa_Propiedades.Producto_Empresa], \r\n            T2.[Producto_Empresa_Propiedades.Propiedad_Producto]\r\n        FROM (\r\n    " +
                           "        SELECT -- Constructing Propiedad_Producto\r\n                T1.[Producto_Empresa_Propiedades.Producto_Empresa.IDProductoEmpresa], " +
                           "\r\n                CreateRef(MileLioEntities.PropiedadProductoSet, row(T1.[Producto_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto]), [MileLioMode" +
                           "l.PropiedadProducto]) AS [Producto_Empresa_Propiedades.Propiedad_Producto]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_P" +
                           "roducto_Empresa AS [Producto_Empresa_Propiedades.Producto_Empresa.IDProductoEmpresa], \r\n                    T.ID_Propiedad_Producto AS [Producto_Empr" +
                           "esa_Propiedades.Propiedad_Producto.IDPropiedadProducto], \r\n                    True AS _from0\r\n                FROM MileLioModelStoreContai" +
                           "ner.Producto_Empresa_Propiedades AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Producto_Imagen rows: ID_Imagen becomes the first end, a reference into ImagenSet,
        /// and ID_Producto the second, a reference into ProductoSet. A row holding 4 and 20 gives
        /// an instance linking Imagen 4 to Producto 20. ImagenSet is also the first end in
        /// GetView475.
        /// </summary>
        private KeyValuePair<string, string> GetView471()
        {
            return new KeyValuePair<string, string>("MileLioEntities.Producto_Imagen", 
                    "\r\n    SELECT VALUE -- Constructing Producto_Imagen\r\n        [MileLioModel.Producto_Imagen](T3.[Producto_Imagen.Imagen], T3.[Producto_Imagen.Producto])\r\n    FROM (" +
                           "\r\n        SELECT -- Constructing Imagen\r\n            CreateRef(MileLioEntities.ImagenSet, row(T2.[Producto_Imagen.Imagen.IDImagen" +
                           "]), [MileLioModel.Imagen]) AS [Producto_Imagen.Imagen], \r\n            T2.[Producto_Imagen.Producto]\r\n        FROM (\r\n            SELECT -- C" +
                           "onstructing Producto\r\n                T1.[Producto_Imagen.Imagen.IDImagen], \r\n                CreateRef(MileLioEntities.ProductoSet, row(T1.[Pro" +
                           "ducto_Imagen.Producto.IDProducto]), [MileLioModel.Producto]) AS [Producto_Imagen.Producto]\r\n            FROM (\r\n                SELECT \r\n                    T" +
                           ".ID_Imagen AS [Producto_Imagen.Imagen.IDImagen], \r\n                    T.ID_Producto AS [Producto_Imagen.Producto.IDProducto], \r\n       " +
                           "             True AS _from0\r\n                FROM MileLioModelStoreContainer.Producto_Imagen AS T\r\n            ) AS T1\r\n       " +
                           " ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Producto_Valores_Asignados rows: ID_Producto becomes the first end, a reference
        /// into ProductoSet, and ID_Valor_Categoria the second, a reference into ValorCategoriaSet.
        /// Here the end order matches the order of the words in the set name. GetView476 uses the
        /// same ValorCategoriaSet target but passes it first.
        /// </summary>
        private KeyValuePair<string, string> GetView472()
        {
            return new KeyValuePair<string, string>("MileLioEntities.Producto_Valores_Asignados", 
                    "\r\n    SELECT VALUE -- Constructing Producto_Valores_Asignados\r\n        [MileLioModel.Producto_Valores_Asignados](T3.[Producto_Valores_Asignados.Producto], T3.[Producto_Valo" +
                           "res_Asignados.Valor_Categoria])\r\n    FROM (\r\n        SELECT -- Constructing Producto\r\n            CreateRef(MileLioEntities.Produc" +
                           "toSet, row(T2.[Producto_Valores_Asignados.Producto.IDProducto]), [MileLioModel.Producto]) AS [Producto_Valores_Asignados.Producto], \r\n            T2.[Product" +
                           "o_Valores_Asignados.Valor_Categoria]\r\n        FROM (\r\n            SELECT -- Constructing Valor_Categoria\r\n                T1.[Producto_Valores_Asignados.Producto.IDProducto], " +
                           "\r\n                CreateRef(MileLioEntities.ValorCategoriaSet, row(T1.[Producto_Valores_Asignados.Valor_Categoria.IDValorCategoria]), [MileLioModel.ValorCategoria]) AS [Pr" +
                           "oducto_Valores_Asignados.Valor_Categoria]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_Producto AS [Product" +
                           "o_Valores_Asignados.Producto.IDProducto], \r\n                    T.ID_Valor_Categoria AS [Producto_Valores_Asignados.Valor_Categoria.IDValorCategoria], " +
                           "\r\n                    True AS _from0\r\n                FROM MileLioModelStoreContainer.Producto_Valores_Asignados AS T" +
                           "\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Rol_Funcion rows: ID_Funcion becomes the first end, a reference into FuncionSet,
        /// and ID_Rol the second, a reference into RolSet. The name lists Rol first, while the
        /// constructor receives Funcion first. The innermost SELECT also reads ID_Funcion before
        /// ID_Rol, so each layer keeps the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView473()
        {
            return new KeyValuePair<string, string>("MileLioEntities.Rol_Funcion", 
                    "\r\n    SELECT VALUE -- Constructing Rol_Funcion\r\n        [MileLioModel.Rol_Funcion](T3.[Rol_Funcion.Funcion], T3.[Rol_Funcion.Rol])\r\n    FROM (" +
                           "\r\n        SELECT -- Constructing Funcion\r\n            CreateRef(MileLioEntities.FuncionSet, row(T2.[Rol_Funcion.Funcion.IDFuncion]), [MileLioM" +
                           "odel.Funcion]) AS [Rol_Funcion.Funcion], \r\n            T2.[Rol_Funcion.Rol]\r\n        FROM (\r\n            SELECT -- Constructing Rol\r\n               " +
                           " T1.[Rol_Funcion.Funcion.IDFuncion], \r\n                CreateRef(MileLioEntities.RolSet, row(T1.[Rol_Funcion.Rol.IDRol]), [MileLioModel.Rol]) AS " +
                           "[Rol_Funcion.Rol]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_Funcion AS [Rol_Funcion.Funcion.IDFu" +
                           "ncion], \r\n                    T.ID_Rol AS [Rol_Funcion.Rol.IDRol], \r\n                    True AS _from0\r\n                FROM MileLioModelStoreCo" +
                           "ntainer.Rol_Funcion AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps SKU_Empresa_Propiedades rows: ID_Propiedad_Producto becomes the first end, a
        /// reference into PropiedadProductoSet, and ID_SKU_Empresa the second, a reference into
        /// SKUEmpresaSet. PropiedadProductoSet is also the target of the Propiedad_Producto end in
        /// GetView470, where it is the second end rather than the first.
        /// </summary>
        private KeyValuePair<string, string> GetView474()
        {
            return new KeyValuePair<string, string>("MileLioEntities.SKU_Empresa_Propiedades", 
                    "\r\n    SELECT VALUE -- Constructing SKU_Empresa_Propiedades\r\n        [MileLioModel.SKU_Empresa_Propiedades](T3.[SKU_Empresa_Propiedades.Propiedad_Producto], T3.[SKU_Empresa" +
                           "_Propiedades.SKU_Empresa])\r\n    FROM (\r\n        SELECT -- Constructing Propiedad_Producto\r\n            CreateRef(MileLioEntities.PropiedadProduc" +
                           "toSet, row(T2.[SKU_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto]), [MileLioModel.PropiedadProducto]) AS [SKU_Empresa_Propiedades.Propiedad_Producto], " +
                           "\r\n            T2.[SKU_Empresa_Propiedades.SKU_Empresa]\r\n        FROM (\r\n            SELECT -- Constructing SKU_Empresa\r\n           " +
                           "     T1.[SKU_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto], \r\n                CreateRef(MileLioEntities.SKUEmpresaSet, row(T1.[SKU_" +
                           "Empresa_Propiedades.SKU_Empresa.IDSKUEmpresa]), [MileLioModel.SKUEmpresa]) AS [SKU_Empresa_Propiedades.SKU_Empresa]\r\n            FROM (\r\n                SE" +
                           "LECT \r\n                    T.ID_Propiedad_Producto AS [SKU_Empresa_Propiedades.Propiedad_Producto.IDPropiedadProducto], \r\n                    T.ID" +
                           "_SKU_Empresa AS [SKU_Empresa_Propiedades.SKU_Empresa.IDSKUEmpresa], \r\n                    True AS _from0\r\n                FROM MileLioModel" +
                           "StoreContainer.SKU_Empresa_Propiedades AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps SKU_Imagen rows: ID_Imagen becomes a reference into ImagenSet and ID_SKU one into
        /// SKUSet. The SKU end's key property is IDSKU. A stored pair of 2 and 15 therefore yields
        /// references built from row(2) against ImagenSet and row(15) against SKUSet.
        /// </summary>
        private KeyValuePair<string, string> GetView475()
        {
            return new KeyValuePair<string, string>("MileLioEntities.SKU_Imagen", 
                    "\r\n    SELECT VALUE -- Constructing SKU_Imagen\r\n        [MileLioModel.SKU_Imagen](T3.[SKU_Imagen.Imagen], T3.[SKU_Imagen.SKU])\r\n    FROM (\r\n        SELECT" +
                           " -- Constructing Imagen\r\n            CreateRef(MileLioEntities.ImagenSet, row(T2.[SKU_Imagen.Imagen.IDImagen]), [MileLioModel.Imagen]) AS [SKU_I" +
                           "magen.Imagen], \r\n            T2.[SKU_Imagen.SKU]\r\n        FROM (\r\n            SELECT -- Constructing SKU\r\n                T1.[SKU_Imagen.Imagen.ID" +
                           "Imagen], \r\n                CreateRef(MileLioEntities.SKUSet, row(T1.[SKU_Imagen.SKU.IDSKU]), [MileLioModel.SKU]) AS [SKU_Imagen.SKU]\r\n            FR" +
                           "OM (\r\n                SELECT \r\n                    T.ID_Imagen AS [SKU_Imagen.Imagen.IDImagen], \r\n                    T.ID_SKU AS [SKU_" +
                           "Imagen.SKU.IDSKU], \r\n                    True AS _from0\r\n                FROM MileLioModelStoreContainer.SKU_Imagen AS T\r\n            " +
                           ") AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps SKU_Valores_Asignados rows: ID_Valor_Categoria becomes the first end, a reference
        /// into ValorCategoriaSet, and ID_SKU the second, a reference into SKUSet. The constructor
        /// in SELECT VALUE receives the Valor_Categoria reference before the SKU reference, even
        /// though the set name puts SKU first.
        /// </summary>
        private KeyValuePair<string, string> GetView476()
        {
            return new KeyValuePair<string, string>("MileLioEntities.SKU_Valores_Asignados", 
                    "\r\n    SELECT VALUE -- Constructing SKU_Valores_Asignados\r\n        [MileLioModel.SKU_Valores_Asignados](T3.[SKU_Valores_Asignados.Valor_Categoria], T3.[SKU_Valores_Asignad" +
                           "os.SKU])\r\n    FROM (\r\n        SELECT -- Constructing Valor_Categoria\r\n            CreateRef(MileLioEntities.ValorCategoriaSet, ro" +
                           "w(T2.[SKU_Valores_Asignados.Valor_Categoria.IDValorCategoria]), [MileLioModel.ValorCategoria]) AS [SKU_Valores_Asignados.Valor_Categoria], \r\n          " +
                           "  T2.[SKU_Valores_Asignados.SKU]\r\n        FROM (\r\n            SELECT -- Constructing SKU\r\n                T1.[SKU_Valores_Asignados.V" +
                           "alor_Categoria.IDValorCategoria], \r\n                CreateRef(MileLioEntities.SKUSet, row(T1.[SKU_Valores_Asignados.SKU.IDSKU]), [MileLioModel.SKU])" +
                           " AS [SKU_Valores_Asignados.SKU]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_Valor_Categoria AS [" +
                           "SKU_Valores_Asignados.Valor_Categoria.IDValorCategoria], \r\n                    T.ID_SKU AS [SKU_Valores_Asignados.SKU.IDSKU], " +
                           "\r\n                    True AS _from0\r\n                FROM MileLioModelStoreContainer.SKU_Valores_Asignados AS T\r\n        " +
                           "    ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Talleria_Producto_Talle rows: ID_Talleria becomes a reference into
        /// TalleriaProductoSet and ID_Talle one into TalleSet. The end is named Talleria_Producto,
        /// but its key property is IDTalleria. An alias built by analogy from the end name would
        /// not match the one the upper layers read.
        /// </summary>
        private KeyValuePair<string, string> GetView477()
        {
            return new KeyValuePair<string, string>("MileLioEntities.Talleria_Producto_Talle", 
                    "\r\n    SELECT VALUE -- Constructing Talleria_Producto_Talle\r\n        [MileLioModel.Talleria_Producto_Talle](T3.[Talleria_Producto_Talle.Talleria_Producto], T3.[Talleria_Prod" +
                           "ucto_Talle.Talle])\r\n    FROM (\r\n        SELECT -- Constructing Talleria_Producto\r\n            CreateRef(MileLioEntities.TalleriaProdu" +
                           "ctoSet, row(T2.[Talleria_Producto_Talle.Talleria_Producto.IDTalleria]), [MileLioModel.TalleriaProducto]) AS [Talleria_Producto_Talle.Talleria_Producto], \r\n   " +
                           "         T2.[Talleria_Producto_Talle.Talle]\r\n        FROM (\r\n            SELECT -- Constructing Talle\r\n                T1.[Talleria_Producto_Talle.Talleria" +
                           "_Producto.IDTalleria], \r\n                CreateRef(MileLioEntities.TalleSet, row(T1.[Talleria_Producto_Talle.Talle.IDTalle]), [MileLioModel.Talle])" +
                           " AS [Talleria_Producto_Talle.Talle]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_Talleria AS [Talleria_" +
                           "Producto_Talle.Talleria_Producto.IDTalleria], \r\n                    T.ID_Talle AS [Talleria_Producto_Talle.Talle.IDTalle], \r\n          " +
                           "          True AS _from0\r\n                FROM MileLioModelStoreContainer.Talleria_Producto_Talle AS T\r\n            ) AS T1\r\n        ) " +
                           "AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Tipo_Medio_Pago_Sucursal rows: ID_Sucursal becomes the first end, a reference into
        /// SucursalSet, and ID_Tipo_Medio_Pago the second, a reference into TipoMedioPagoSet.
        /// Unlike Plan_Pagos_Sucursal, where Sucursal is the second end, here Sucursal comes first.
        /// </summary>
        private KeyValuePair<string, string> GetView478()
        {
            return new KeyValuePair<string, string>("MileLioEntities.Tipo_Medio_Pago_Sucursal", 
                    "\r\n    SELECT VALUE -- Constructing Tipo_Medio_Pago_Sucursal\r\n        [MileLioModel.Tipo_Medio_Pago_Sucursal](T3.[Tipo_Medio_Pago_Sucursal.Sucursal], T3.[Tipo_Medio_Pago_S" +
                           "ucursal.Tipo_Medio_Pago])\r\n    FROM (\r\n        SELECT -- Constructing Sucursal\r\n            CreateRef(MileLioEntities.SucursalSet, " +
                           "row(T2.[Tipo_Medio_Pago_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Tipo_Medio_Pago_Sucursal.Sucursal], \r\n            T2.[Tipo_Medio_Pago" +
                           "_Sucursal.Tipo_Medio_Pago]\r\n        FROM (\r\n            SELECT -- Constructing Tipo_Medio_Pago\r\n                T1.[Tipo_Medio_Pago_Sucursal.Sucu" +
                           "rsal.IDSucursal], \r\n                CreateRef(MileLioEntities.TipoMedioPagoSet, row(T1.[Tipo_Medio_Pago_Sucursal.Tipo_Medio_Pago.IDTipoMedioPago]), [MileLioM" +
                           "odel.TipoMedioPago]) AS [Tipo_Medio_Pago_Sucursal.Tipo_Medio_Pago]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_" +
                           "Sucursal AS [Tipo_Medio_Pago_Sucursal.Sucursal.IDSucursal], \r\n                    T.ID_Tipo_Medio_Pago AS [Tipo_Medio_Pago_Sucursal.Tipo_Medio_P" +
                           "ago.IDTipoMedioPago], \r\n                    True AS _from0\r\n                FROM MileLioModelStoreContainer.Tipo_Medio_Pago_Sucursal AS T\r\n       " +
                           "     ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Vale_Sucursal_Autorizada rows, where both ends are references into SucursalSet.
        /// ID_Sucursal_Origen feeds the end named Sucursal and ID_Sucursal_Autorizada feeds the end
        /// named Sucursal1. Both ends share the key name IDSucursal, so only the end part of each
        /// alias tells them apart. A row holding 3 and 9 links Sucursal 3 as the origin end with
        /// Sucursal 9 as Sucursal1. Swapping the two column reads would reverse every link.
        /// </summary>
        private KeyValuePair<string, string> GetView479()
        {
            // Because both ends target SucursalSet, the entity types alone cannot catch a mix-up
            // between the two ends. Only the alias names, Sucursal against Sucursal1, decide which
            // stored column lands in which constructor position.
            return new KeyValuePair<string, string>("MileLioEntities.Vale_Sucursal_Autorizada", 
                    "\r\n    SELECT VALUE -- Constructing Vale_Sucursal_Autorizada\r\n        [MileLioModel.Vale_Sucursal_Autorizada](T3.[Vale_Sucursal_Autorizada.Sucursal], T3.[Vale_Sucursal_Auto" +
                           "rizada.Sucursal1])\r\n    FROM (\r\n        SELECT -- Constructing Sucursal\r\n            CreateRef(MileLioEntities.SucursalSet, row(" +
                           "T2.[Vale_Sucursal_Autorizada.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Vale_Sucursal_Autorizada.Sucursal], \r\n            T2.[Vale_Sucursal_Aut" +
                           "orizada.Sucursal1]\r\n        FROM (\r\n            SELECT -- Constructing Sucursal1\r\n                T1.[Vale_Sucursal_Autorizada.Sucurs" +
                           "al.IDSucursal], \r\n                CreateRef(MileLioEntities.SucursalSet, row(T1.[Vale_Sucursal_Autorizada.Sucursal1.IDSucursal]), [MileLioModel.Sucursal])" +
                           " AS [Vale_Sucursal_Autorizada.Sucursal1]\r\n            FROM (\r\n                SELECT \r\n                    T.ID_Sucursal_Origen AS [V" +
                           "ale_Sucursal_Autorizada.Sucursal.IDSucursal], \r\n                    T.ID_Sucursal_Autorizada AS [Vale_Sucursal_Autorizada.Sucursal" +
                           "1.IDSucursal], \r\n                    True AS _from0\r\n                FROM MileLioModelStoreContainer.Vale_Sucursal_Autorizada AS" +
                           " T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Maps Cliente_Retail_Direccion rows: ID_Cliente becomes a reference for the
        /// Cliente_Retail end and ID_Direccion one into DireccionSet. The Cliente_Retail reference
        /// is created against ClienteSet, but its type argument is MileLioModel.ClienteRetail. The
        /// end therefore points at a ClienteRetail held within ClienteSet, and no separate set
        /// serves that type.
        /// </summary>
        private KeyValuePair<string, string> GetView480()
        {
            // The key for the Cliente_Retail end is IDCliente, taken from ClienteSet's element
            // key, not a key named after ClienteRetail. A stored ID_Cliente of 8 thus becomes
            // row(8) against ClienteSet, typed as ClienteRetail.
            return new KeyValuePair<string, string>("MileLioEntities.Cliente_Retail_Direccion", 
                    "\r\n    SELECT VALUE -- Constructing Cliente_Retail_Direccion\r\n        [MileLioModel.Cliente_Retail_Direccion](T3.[Cliente_Retail_Direccion.Cliente_Retail], T3.[Cliente_Ret" +
                           "ail_Direccion.Direccion])\r\n    FROM (\r\n        SELECT -- Constructing Cliente_Retail\r\n            CreateRef(MileLioEnti" +
                           "ties.ClienteSet, row(T2.[Cliente_Retail_Direccion.Cliente_Retail.IDCliente]), [MileLioModel.ClienteRetail]) AS [Cliente_Retail_Direccion.Cliente_Retail], " +
                           "\r\n            T2.[Cliente_Retail_Direccion.Direccion]\r\n        FROM (\r\n            SELECT -- Constructing Direccion\r\n                T" +
                           "1.[Cliente_Retail_Direccion.Cliente_Retail.IDCliente], \r\n                CreateRef(MileLioEntities.DireccionSet, row(T1.[Cliente_Retail_Di" +
                           "reccion.Direccion.IDDireccion]), [MileLioModel.Direccion]) AS [Cliente_Retail_Direccion.Direccion]\r\n            FROM (\r\n                SELECT \r\n   " +
                           "                 T.ID_Cliente AS [Cliente_Retail_Direccion.Cliente_Retail.IDCliente], \r\n                    T.ID_Direccion AS [Cliente_Retail" +
                           "_Direccion.Direccion.IDDireccion], \r\n                    True AS _from0\r\n                FROM MileLioModelStoreContainer.Cliente_Retail_" +
                           "Direccion AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
    }
    #endregion
}
