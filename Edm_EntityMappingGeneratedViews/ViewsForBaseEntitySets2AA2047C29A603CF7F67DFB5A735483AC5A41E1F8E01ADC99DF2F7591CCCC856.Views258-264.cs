/*
 * Supplies mapping views for seven entity sets of the MileLioEntities container, each as a pair of
 * the set's qualified name and an Entity SQL query that builds that set's entities. Every query
 * reads one table of MileLioModelStoreContainer. An inner SELECT renames each column to an alias
 * prefixed with the entity name, and the outer SELECT VALUE passes those aliases by position to
 * the MileLioModel type constructor. The methods take no arguments, touch no fields and return the
 * same fixed pair on every call, so they can be called in any order and any number of times.
 */
using System.Collections.Generic;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for CalidadSet, which copies the Calidad table column for column into 19
        /// constructor arguments, from IDCalidad through Borrado.
        /// </summary>
        private KeyValuePair<string, string> GetView258()
        {
            // Entity SQL type constructors bind arguments by position, not by alias name, so the
            // argument order has to follow the order of the properties declared on
            // MileLioModel.Calidad. For example, T1.Calidad_IDCalidad comes first because it
            // carries T.ID_Calidad into the first property. If two arguments were swapped, their
            // values would go to each other's properties or fail type checking.
            return new KeyValuePair<string, string>("MileLioEntities.CalidadSet", "\r\n    SELECT VALUE -- Constructing CalidadSet\r\n        [MileLioModel.Calidad](T1.Calidad_IDCalidad, T1.Calidad_Codigo, T1.Calidad_Nombre, T1.Calidad_Orden, T1.Calidad_Descuento, T1.Calidad_Descripcion, T1.Calidad_EsVendible, T1.Calidad_UsrCreacion, T1.Calidad_FechaCreacion, T1.Calidad_UsrModificacion, T1.Calidad_FechaModificacion, T1.Calidad_Dato1, T1.Calidad_Dato2, T1.Calidad_Dato3, T1.Calidad_Dato4, T1.Calidad_Dato5, T1.Calidad_Dato6, T1.Calidad_RowVersion, T1.Calidad_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Calidad AS Calidad_IDCalidad, \r\n            T.Codigo AS Calidad_Codigo, \r\n            T.Nombre AS Calidad_Nombre, \r\n            T.Orden AS Calidad_Orden, \r\n            T.Descuento AS Calidad_Descuento, \r\n            T.Descripcion AS Calidad_Descripcion, \r\n            T.Es_Vendible AS Calidad_EsVendible, \r\n            T.Usr_Creacion AS Calidad_UsrCreacion, \r\n            T.Fecha_Creacion AS Calidad_FechaCreacion, \r\n            T.Usr_Modificacion AS Calidad_UsrModificacion, \r\n            T.Fecha_Modificacion AS Calidad_FechaModificacion, \r\n            T.Dato1 AS Calidad_Dato1, \r\n            T.Dato2 AS Calidad_Dato2, \r\n            T.Dato3 AS Calidad_Dato3, \r\n            T.Dato4 AS Calidad_Dato4, \r\n            T.Dato5 AS Calidad_Dato5, \r\n            T.Dato6 AS Calidad_Dato6, \r\n            T.Row_Version AS Calidad_RowVersion, \r\n            T.Borrado AS Calidad_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Calidad AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for CampanaPublicitariaSet from the Campana_Publicitaria table, whose
        /// underscored names differ from the set and property names.
        /// </summary>
        private KeyValuePair<string, string> GetView259()
        {
            // Sixteen arguments are passed. Store column ID_Campana_Publicitaria becomes property
            // IDCampanaPublicitaria, and unlike Calidad there is no Codigo or Orden between the
            // key and the Dato columns. Each alias in the inner SELECT must match its use in the
            // argument list exactly, or the outer query refers to a column that does not exist.
            return new KeyValuePair<string, string>("MileLioEntities.CampanaPublicitariaSet", "\r\n    SELECT VALUE -- Constructing CampanaPublicitariaSet\r\n        [MileLioModel.CampanaPublicitaria](T1.CampanaPublicitaria_IDCampanaPublicitaria, T1.CampanaPublicitaria_Nombre, T1.CampanaPublicitaria_Descripcion, T1.CampanaPublicitaria_Fecha, T1.CampanaPublicitaria_UsrCreacion, T1.CampanaPublicitaria_FechaCreacion, T1.CampanaPublicitaria_UsrModificacion, T1.CampanaPublicitaria_FechaModificacion, T1.CampanaPublicitaria_Dato1, T1.CampanaPublicitaria_Dato2, T1.CampanaPublicitaria_Dato3, T1.CampanaPublicitaria_Dato4, T1.CampanaPublicitaria_Dato5, T1.CampanaPublicitaria_Dato6, T1.CampanaPublicitaria_RowVersion, T1.CampanaPublicitaria_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Campana_Publicitaria AS CampanaPublicitaria_IDCampanaPublicitaria, \r\n            T.Nombre AS CampanaPublicitaria_Nombre, \r\n            T.Descripcion AS CampanaPublicitaria_Descripcion, \r\n            T.Fecha AS CampanaPublicitaria_Fecha, \r\n            T.Usr_Creacion AS CampanaPublicitaria_UsrCreacion, \r\n            T.Fecha_Creacion AS CampanaPublicitaria_FechaCreacion, \r\n            T.Usr_Modificacion AS CampanaPublicitaria_UsrModificacion, \r\n            T.Fecha_Modificacion AS CampanaPublicitaria_FechaModificacion, \r\n            T.Dato1 AS CampanaPublicitaria_Dato1, \r\n            T.Dato2 AS CampanaPublicitaria_Dato2, \r\n            T.Dato3 AS CampanaPublicitaria_Dato3, \r\n            T.Dato4 AS CampanaPublicitaria_Dato4, \r\n            T.Dato5 AS CampanaPublicitaria_Dato5, \r\n            T.Dato6 AS CampanaPublicitaria_Dato6, \r\n            T.Row_Version AS CampanaPublicitaria_RowVersion, \r\n            T.Borrado AS CampanaPublicitaria_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Campana_Publicitaria AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for CartonSet, the one view here where a property draws on a store
        /// column with a different base name.
        /// </summary>
        private KeyValuePair<string, string> GetView260()
        {
            // Column T.ID_Documento is aliased Carton_IDRemito, so the property IDRemito holds the
            // ID_Documento value. Renaming either side means editing this alias rather than
            // assuming the names match. The argument list ends at RowVersion with 19 values,
            // because no Borrado column is read for Carton.
            return new KeyValuePair<string, string>("MileLioEntities.CartonSet", "\r\n    SELECT VALUE -- Constructing CartonSet\r\n        [MileLioModel.Carton](T1.Carton_IDCarton, T1.Carton_Numero, T1.Carton_CodigoBarras, T1.Carton_Peso, T1.Carton_Abierta, T1.Carton_IDRemito, T1.Carton_IDDepositoUbicacion, T1.Carton_IDTipoCarton, T1.Carton_UsrCreacion, T1.Carton_FechaCreacion, T1.Carton_UsrModificacion, T1.Carton_FechaModificacion, T1.Carton_Dato1, T1.Carton_Dato2, T1.Carton_Dato3, T1.Carton_Dato4, T1.Carton_Dato5, T1.Carton_Dato6, T1.Carton_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Carton AS Carton_IDCarton, \r\n            T.Numero AS Carton_Numero, \r\n            T.Codigo_Barras AS Carton_CodigoBarras, \r\n            T.Peso AS Carton_Peso, \r\n            T.Abierta AS Carton_Abierta, \r\n            T.ID_Documento AS Carton_IDRemito, \r\n            T.ID_Deposito_Ubicacion AS Carton_IDDepositoUbicacion, \r\n            T.ID_Tipo_Carton AS Carton_IDTipoCarton, \r\n            T.Usr_Creacion AS Carton_UsrCreacion, \r\n            T.Fecha_Creacion AS Carton_FechaCreacion, \r\n            T.Usr_Modificacion AS Carton_UsrModificacion, \r\n            T.Fecha_Modificacion AS Carton_FechaModificacion, \r\n            T.Dato1 AS Carton_Dato1, \r\n            T.Dato2 AS Carton_Dato2, \r\n            T.Dato3 AS Carton_Dato3, \r\n            T.Dato4 AS Carton_Dato4, \r\n            T.Dato5 AS Carton_Dato5, \r\n            T.Dato6 AS Carton_Dato6, \r\n            T.Row_Version AS Carton_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Carton AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for CartonSKUSet from the Carton_SKU table, one of the two narrow views
        /// here.
        /// </summary>
        private KeyValuePair<string, string> GetView261()
        {
            // Only eight columns are mapped: the two ids IDCarton and IDSKUEmpresa, Cantidad, the
            // four creation and modification columns, and RowVersion. No Dato1 to Dato6 or Borrado
            // columns are read, so the CartonSKU constructor receives exactly eight values in this
            // order.
            return new KeyValuePair<string, string>("MileLioEntities.CartonSKUSet", "\r\n    SELECT VALUE -- Constructing CartonSKUSet\r\n        [MileLioModel.CartonSKU](T1.CartonSKU_IDCarton, T1.CartonSKU_IDSKUEmpresa, T1.CartonSKU_Cantidad, T1.CartonSKU_UsrCreacion, T1.CartonSKU_FechaCreacion, T1.CartonSKU_UsrModificacion, T1.CartonSKU_FechaModificacion, T1.CartonSKU_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Carton AS CartonSKU_IDCarton, \r\n            T.ID_SKU_Empresa AS CartonSKU_IDSKUEmpresa, \r\n            T.Cantidad AS CartonSKU_Cantidad, \r\n            T.Usr_Creacion AS CartonSKU_UsrCreacion, \r\n            T.Fecha_Creacion AS CartonSKU_FechaCreacion, \r\n            T.Usr_Modificacion AS CartonSKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS CartonSKU_FechaModificacion, \r\n            T.Row_Version AS CartonSKU_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Carton_SKU AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for CartonSKUUFSet from the Carton_SKU_UF table, which has the same
        /// eight-column shape as Carton_SKU but leads with a different id.
        /// </summary>
        private KeyValuePair<string, string> GetView262()
        {
            // IDUnidadFisica is the first argument, with IDCarton and IDSKUEmpresa after it. This
            // is a different order from CartonSKU, so copying that view's argument list here would
            // shift every value one place. As in every view, the order has to follow the
            // properties declared on CartonSKUUF.
            return new KeyValuePair<string, string>("MileLioEntities.CartonSKUUFSet", "\r\n    SELECT VALUE -- Constructing CartonSKUUFSet\r\n        [MileLioModel.CartonSKUUF](T1.CartonSKUUF_IDUnidadFisica, T1.CartonSKUUF_IDCarton, T1.CartonSKUUF_IDSKUEmpresa, T1.CartonSKUUF_UsrCreacion, T1.CartonSKUUF_FechaCreacion, T1.CartonSKUUF_UsrModificacion, T1.CartonSKUUF_FechaModificacion, T1.CartonSKUUF_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Unidad_Fisica AS CartonSKUUF_IDUnidadFisica, \r\n            T.ID_Carton AS CartonSKUUF_IDCarton, \r\n            T.ID_SKU_Empresa AS CartonSKUUF_IDSKUEmpresa, \r\n            T.Usr_Creacion AS CartonSKUUF_UsrCreacion, \r\n            T.Fecha_Creacion AS CartonSKUUF_FechaCreacion, \r\n            T.Usr_Modificacion AS CartonSKUUF_UsrModificacion, \r\n            T.Fecha_Modificacion AS CartonSKUUF_FechaModificacion, \r\n            T.Row_Version AS CartonSKUUF_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Carton_SKU_UF AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for CategoriaClienteRetailSet, with 21 constructor arguments read from
        /// the Categoria_Cliente_Retail table.
        /// </summary>
        private KeyValuePair<string, string> GetView263()
        {
            // The query is split into concatenated literals, one per argument or column. Because
            // every piece is a literal, the whole expression is a constant, and the "\r\n" breaks
            // sit where the single-literal views put them. Each argument piece must keep its
            // trailing ", " (the last ends with ")") and each column piece its trailing ", \r\n".
            // If a separator is dropped, two names run together into one token and the query no
            // longer parses. CreditoMaximo, Habilitado, the two LimiteCompra columns and
            // IDListaPrecio sit between Nombre and UsrCreacion, following the type's property
            // order.
            string view =
                "\r\n    SELECT VALUE -- Constructing CategoriaClienteRetailSet\r\n" +
                "        [MileLioModel.CategoriaClienteRetail](" +
                "T1.CategoriaClienteRetail_IDCategoriaClienteRetail, " +
                "T1.CategoriaClienteRetail_Nombre, " +
                "T1.CategoriaClienteRetail_CreditoMaximo, " +
                "T1.CategoriaClienteRetail_Descripcion, " +
                "T1.CategoriaClienteRetail_Descuento, " +
                "T1.CategoriaClienteRetail_Habilitado, " +
                "T1.CategoriaClienteRetail_LimiteCompraMonto, " +
                "T1.CategoriaClienteRetail_LimiteCompraUnidades, " +
                "T1.CategoriaClienteRetail_IDListaPrecio, " +
                "T1.CategoriaClienteRetail_UsrCreacion, " +
                "T1.CategoriaClienteRetail_FechaCreacion, " +
                "T1.CategoriaClienteRetail_UsrModificacion, " +
                "T1.CategoriaClienteRetail_FechaModificacion, " +
                "T1.CategoriaClienteRetail_Dato1, " +
                "T1.CategoriaClienteRetail_Dato2, " +
                "T1.CategoriaClienteRetail_Dato3, " +
                "T1.CategoriaClienteRetail_Dato4, " +
                "T1.CategoriaClienteRetail_Dato5, " +
                "T1.CategoriaClienteRetail_Dato6, " +
                "T1.CategoriaClienteRetail_RowVersion, " +
                "T1.CategoriaClienteRetail_Borrado)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Categoria_Cliente_Retail AS CategoriaClienteRetail_IDCategoriaClienteRetail, \r\n" +
                "            T.Nombre AS CategoriaClienteRetail_Nombre, \r\n" +
                "            T.Credito_Maximo AS CategoriaClienteRetail_CreditoMaximo, \r\n" +
                "            T.Descripcion AS CategoriaClienteRetail_Descripcion, \r\n" +
                "            T.Descuento AS CategoriaClienteRetail_Descuento, \r\n" +
                "            T.Habilitado AS CategoriaClienteRetail_Habilitado, \r\n" +
                "            T.Limite_Compra_Monto AS CategoriaClienteRetail_LimiteCompraMonto, \r\n" +
                "            T.Limite_Compra_Unidades AS CategoriaClienteRetail_LimiteCompraUnidades, \r\n" +
                "            T.ID_Lista_Precio AS CategoriaClienteRetail_IDListaPrecio, \r\n" +
                "            T.Usr_Creacion AS CategoriaClienteRetail_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS CategoriaClienteRetail_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS CategoriaClienteRetail_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS CategoriaClienteRetail_FechaModificacion, \r\n" +
                "            T.Dato1 AS CategoriaClienteRetail_Dato1, \r\n" +
                "            T.Dato2 AS CategoriaClienteRetail_Dato2, \r\n" +
                "            T.Dato3 AS CategoriaClienteRetail_Dato3, \r\n" +
                "            T.Dato4 AS CategoriaClienteRetail_Dato4, \r\n" +
                "            T.Dato5 AS CategoriaClienteRetail_Dato5, \r\n" +
                "            T.Dato6 AS CategoriaClienteRetail_Dato6, \r\n" +
                "            T.Row_Version AS CategoriaClienteRetail_RowVersion, \r\n" +
                "            T.Borrado AS CategoriaClienteRetail_Borrado, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Categoria_Cliente_Retail AS T\r\n" +
                "    ) AS T1";
            // The set name is paired with the assembled text exactly as the other methods pair
            // their literal queries.
            return new KeyValuePair<string, string>("MileLioEntities.CategoriaClienteRetailSet", view);
        }

        /// <summary>
        /// Builds the view for CategoriaProductoSet from the Categoria_Producto table, with 19
        /// constructor arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView264()
        {
            // The argument order is not grouped by kind. EsNumerico falls between FechaCreacion
            // and UsrModificacion, and PermiteRepetirCodigos comes after Borrado, because
            // positions follow the declared properties of CategoriaProducto. A new column added to
            // the table or type needs a matching alias in the inner SELECT and an argument at the
            // property's position. Column ID_Cat_Prod_padre keeps its lower-case suffix in the
            // alias CategoriaProducto_IDCatProdpadre, and the argument list has to use that exact
            // spelling.
            return new KeyValuePair<string, string>("MileLioEntities.CategoriaProductoSet", "\r\n    SELECT VALUE -- Constructing CategoriaProductoSet\r\n        [MileLioModel.CategoriaProducto](T1.CategoriaProducto_IDCategoriaProducto, T1.CategoriaProducto_Codigo, T1.CategoriaProducto_Nombre, T1.CategoriaProducto_IDCatProdpadre, T1.CategoriaProducto_CantidadDigitos, T1.CategoriaProducto_UsrCreacion, T1.CategoriaProducto_FechaCreacion, T1.CategoriaProducto_EsNumerico, T1.CategoriaProducto_UsrModificacion, T1.CategoriaProducto_FechaModificacion, T1.CategoriaProducto_Dato1, T1.CategoriaProducto_Dato2, T1.CategoriaProducto_Dato3, T1.CategoriaProducto_Dato4, T1.CategoriaProducto_Dato5, T1.CategoriaProducto_Dato6, T1.CategoriaProducto_RowVersion, T1.CategoriaProducto_Borrado, T1.CategoriaProducto_PermiteRepetirCodigos)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Categoria_Producto AS CategoriaProducto_IDCategoriaProducto, \r\n            T.Codigo AS CategoriaProducto_Codigo, \r\n            T.Nombre AS CategoriaProducto_Nombre, \r\n            T.ID_Cat_Prod_padre AS CategoriaProducto_IDCatProdpadre, \r\n            T.Cantidad_Digitos AS CategoriaProducto_CantidadDigitos, \r\n            T.Usr_Creacion AS CategoriaProducto_UsrCreacion, \r\n            T.Fecha_Creacion AS CategoriaProducto_FechaCreacion, \r\n            T.Es_Numerico AS CategoriaProducto_EsNumerico, \r\n            T.Usr_Modificacion AS CategoriaProducto_UsrModificacion, \r\n            T.Fecha_Modificacion AS CategoriaProducto_FechaModificacion, \r\n            T.Dato1 AS CategoriaProducto_Dato1, \r\n            T.Dato2 AS CategoriaProducto_Dato2, \r\n            T.Dato3 AS CategoriaProducto_Dato3, \r\n            T.Dato4 AS CategoriaProducto_Dato4, \r\n            T.Dato5 AS CategoriaProducto_Dato5, \r\n            T.Dato6 AS CategoriaProducto_Dato6, \r\n            T.Row_Version AS CategoriaProducto_RowVersion, \r\n            T.Borrado AS CategoriaProducto_Borrado, \r\n            T.Permite_Repetir_Codigos AS CategoriaProducto_PermiteRepetirCodigos, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Categoria_Producto AS T\r\n    ) AS T1");
        }
    }
}
