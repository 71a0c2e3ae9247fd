/*
 * Supplies precomputed Entity SQL views that build each store-side table row of the
 * MileLioModelStoreContainer from the conceptual entity sets and associations of MileLioEntities, so
 * the Entity Framework can skip view generation. Each private GetViewN method returns one pair
 * whose key names the store entity set and whose value is the query text. EntityViewContainer
 * requests the views by index and matches each query to its key, so a key and its query must stay
 * together. Most views project a single entity set, while Usuario and Vendedor_Mayorista join an
 * association with the entity set to fill in a foreign-key column.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// The Object Services query engine can use this class to load HandWrittenViews. As a result,
    /// mapping view generation can be skipped. This avoids one possible expensive step - view gen.
    /// This is a read only class.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the Usuario table view from two sources: the Usuario_Empledado_FK association
        /// supplies each user's ID_Cliente from the Empleado end, and UsuarioSet supplies every
        /// other column. For example, user 7 linked to the employee whose IDCliente is 42 yields a
        /// row with ID_Usuario 7 and ID_Cliente 42.
        /// </summary>
        private KeyValuePair<string, string> GetView167()
        {
            // The capacity of 2720 is sized for the assembled query, so the builder does not need
            // to grow while appending. A longer text would still work because StringBuilder
            // expands as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2720);
            // The literal is cut into fixed-width pieces that often split an identifier, as "U"
            // followed by "suario.ID_Foto". The Append calls must therefore stay in this exact
            // order, with no text trimmed or inserted between them, or the joined Entity SQL no
            // longer parses.
            builder.Append(@"
    SELECT VALUE -- Constructing Usuario
        [MileLioModel.Store.Usuario](");
            // Arguments to a type constructor in Entity SQL are positional. This list must
            // therefore follow the property order of the store type Usuario, and adding or moving
            // a column here means reordering to match that type.
            builder.Append(@"T3.[Usuario.ID_Usuario], T3.[Usuario.Nombre_Usuario], T3.Usuario_Password, T3.[U");
            builder.Append(@"suario.ID_Foto], T3.[Usuario.Tope_Descuento_Linea_Factura], T3.[Usuario.Tope_Des");
            builder.Append(@"cuento_Total_Factura], T3.[Usuario.ID_Cliente], T3.[Usuario.Usr_Creacion], T3.[U");
            builder.Append(@"suario.Fecha_Creacion], T3.[Usuario.Usr_Modificacion], T3.[Usuario.Fecha_Modific");
            builder.Append(@"acion], T3.[Usuario.Row_Version], T3.Usuario_Dato1, T3.Usuario_Dato2, T3.Usuario");
            builder.Append(@"_Dato3, T3.Usuario_Dato4, T3.Usuario_Dato5, T3.Usuario_Dato6, T3.Usuario_Borrado");
            builder.Append(@", T3.[Usuario.Codigo_Barras])
    FROM (
        SELECT T1.[Usuario.ID_Usuario");
            // The outer select takes only the key and ID_Cliente from T1, the association side.
            // Every other column comes from T2, the entity side, and T2.[Usuario.ID_Usuario] is
            // dropped because the join makes it equal to T1's.
            builder.Append(@"], T2.[Usuario.Nombre_Usuario], T2.Usuario_Password, T2.[Usuario.ID_Foto], T2.[U");
            builder.Append(@"suario.Tope_Descuento_Linea_Factura], T2.[Usuario.Tope_Descuento_Total_Factura],");
            builder.Append(@" T1.[Usuario.ID_Cliente], T2.[Usuario.Usr_Creacion], T2.[Usuario.Fecha_Creacion]");
            builder.Append(@", T2.[Usuario.Usr_Modificacion], T2.[Usuario.Fecha_Modificacion], T2.[Usuario.Ro");
            builder.Append(@"w_Version], T2.Usuario_Dato1, T2.Usuario_Dato2, T2.Usuario_Dato3, T2.Usuario_Dat");
            builder.Append(@"o4, T2.Usuario_Dato5, T2.Usuario_Dato6, T2.Usuario_Borrado, T2.[Usuario.Codigo_B");
            // _from0 and _from1 are constant True markers that record which source contributed a
            // row. The outer SELECT VALUE reads neither of them, but they stay in the projection
            // next to the data columns.
            builder.Append(@"arras], T2._from0, T1._from1
        FROM  (
            SELECT 
                ");
            // Key() reads the key properties of each end of the association instance. This makes
            // IDUsuario of the user end and IDCliente of the employee end available as plain
            // columns for the join.
            builder.Append(@"Key(T.Usuario).IDUsuario AS [Usuario.ID_Usuario], 
                Key(T.Empleado).IDCliente AS [Usuario.ID_Cliente], 
                True AS _from1
            FROM MileLioEntities.Usuario_Empledado_FK AS T) AS T1
            INNER");
            // Because this is an INNER JOIN, a user with no Usuario_Empledado_FK link produces no
            // Usuario row. For example, user 8 with no employee association is absent from this
            // view even though it exists in UsuarioSet.
            builder.Append(@" JOIN (
            SELECT 
                T.IDUsuario AS [Usuario.ID_Usuario");
            // The aliases rename conceptual properties to the store column names. NombreUsuario
            // becomes [Usuario.Nombre_Usuario], and Password becomes Usuario_Password without
            // brackets. The outer query must use these exact alias spellings.
            builder.Append(@"], 
                T.NombreUsuario AS [Usuario.Nombre_Usuario], 
                T.Password AS Usuario_Password, 
                T.IDFoto AS [Usuario.ID_Fo");
            builder.Append(@"to], 
                T.TopeDescuentoLineaFactura AS [Usuario.Tope_Descuento_Li");
            builder.Append(@"nea_Factura], 
                T.TopeDescuentoTotalFactura AS [Usuario.Tope_Des");
            builder.Append(@"cuento_Total_Factura], 
                T.UsrCreacion AS [Usuario.Usr_Creacion]");
            builder.Append(@", 
                T.FechaCreacion AS [Usuario.Fecha_Creacion], 
             ");
            builder.Append(@"   T.UsrModificacion AS [Usuario.Usr_Modificacion], 
                T.FechaMod");
            builder.Append(@"ificacion AS [Usuario.Fecha_Modificacion], 
                T.RowVersion AS [Us");
            builder.Append(@"uario.Row_Version], 
                T.Dato1 AS Usuario_Dato1, 
              ");
            builder.Append(@"  T.Dato2 AS Usuario_Dato2, 
                T.Dato3 AS Usuario_Dato3, 
      ");
            builder.Append(@"          T.Dato4 AS Usuario_Dato4, 
                T.Dato5 AS Usuario_Dato5, ");
            builder.Append(@"
                T.Dato6 AS Usuario_Dato6, 
                T.Borrado AS Usuar");
            builder.Append(@"io_Borrado, 
                T.CodigoBarras AS [Usuario.Codigo_Barras], 
     ");
            builder.Append(@"           True AS _from0
            FROM MileLioEntities.UsuarioSet AS T) AS T");
            // The join condition pairs each association row with its user through the shared
            // ID_Usuario, so each matching pair yields one combined row.
            builder.Append(@"2
            ON T1.[Usuario.ID_Usuario] = T2.[Usuario.ID_Usuario]
    ) AS T3");
            // The key must equal the store entity set name exactly, because the view container
            // resolves the view by this string.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Usuario", builder.ToString());
        }
        /// <summary>
        /// Builds the Usuario_Minutiae table from UsuarioMinutiaeSet alone. Here ID_Usuario is an
        /// ordinary property of the entity, not read through an association, so every entity in the
        /// set yields exactly one row.
        /// </summary>
        private KeyValuePair<string, string> GetView168()
        {
            // The constructor lists ID_Usuario_Minutiae last and NroDedo before it, following the
            // positional order of the store type rather than the order of the key.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Usuario_Minutiae", @"
    SELECT VALUE -- Constructing Usuario_Minutiae
        [MileLioModel.Store.Usuario_Minutiae](T1.[Usuario_Minutiae.ID_Usuario], T1.[Usuario_Minutiae.Valor], T1.[Usuario_Minutiae.Version], T1.[Usuario_Minutiae.Usr_Creacion], T1.[Usuario_Minutiae.Fecha_Creacion], T1.[Usuario_Minutiae.Usr_Modificacion], T1.[Usuario_Minutiae.Fecha_Modificacion], T1.[Usuario_Minutiae.Row_Version], T1.[Usuario_Minutiae.NroDedo], T1.[Usuario_Minutiae.ID_Usuario_Minutiae])
    FROM (
        SELECT 
            T.IDUsuario AS [Usuario_Minutiae.ID_Usuario], 
            T.Valor AS [Usuario_Minutiae.Valor], 
            T.Version AS [Usuario_Minutiae.Version], 
            T.UsrCreacion AS [Usuario_Minutiae.Usr_Creacion], 
            T.FechaCreacion AS [Usuario_Minutiae.Fecha_Creacion], 
            T.UsrModificacion AS [Usuario_Minutiae.Usr_Modificacion], 
            T.FechaModificacion AS [Usuario_Minutiae.Fecha_Modificacion], 
            T.RowVersion AS [Usuario_Minutiae.Row_Version], 
            T.NroDedo AS [Usuario_Minutiae.NroDedo], 
            T.IDUsuarioMinutiae AS [Usuario_Minutiae.ID_Usuario_Minutiae], 
            True AS _from0
        FROM MileLioEntities.UsuarioMinutiaeSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Valor_Categoria table as a one-to-one projection of ValorCategoriaSet, so
        /// each entity produces exactly one row and no join can drop one.
        /// </summary>
        private KeyValuePair<string, string> GetView169()
        {
            // Two properties change name on the way to the store. IDCategoria fills
            // ID_Categoria_Producto, and IDValorPadre fills ID_Valor_Categoria_Padre, which points
            // at another Valor_Categoria row; ColorRGB also becomes COLOR_RGB.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Valor_Categoria", @"
    SELECT VALUE -- Constructing Valor_Categoria
        [MileLioModel.Store.Valor_Categoria](T1.[Valor_Categoria.ID_Valor_Categoria], T1.[Valor_Categoria.Codigo], T1.[Valor_Categoria.COLOR_RGB], T1.[Valor_Categoria.Valor], T1.[Valor_Categoria.ID_Categoria_Producto], T1.[Valor_Categoria.ID_Valor_Categoria_Padre], T1.[Valor_Categoria.Usr_Creacion], T1.[Valor_Categoria.Fecha_Creacion], T1.[Valor_Categoria.Usr_Modificacion], T1.[Valor_Categoria.Fecha_Modificacion], T1.[Valor_Categoria.Row_Version], T1.[Valor_Categoria.Dato1], T1.[Valor_Categoria.Dato2], T1.[Valor_Categoria.Dato3], T1.[Valor_Categoria.Dato4], T1.[Valor_Categoria.Dato5], T1.[Valor_Categoria.Dato6], T1.[Valor_Categoria.Borrado])
    FROM (
        SELECT 
            T.IDValorCategoria AS [Valor_Categoria.ID_Valor_Categoria], 
            T.Codigo AS [Valor_Categoria.Codigo], 
            T.ColorRGB AS [Valor_Categoria.COLOR_RGB], 
            T.Valor AS [Valor_Categoria.Valor], 
            T.IDCategoria AS [Valor_Categoria.ID_Categoria_Producto], 
            T.IDValorPadre AS [Valor_Categoria.ID_Valor_Categoria_Padre], 
            T.UsrCreacion AS [Valor_Categoria.Usr_Creacion], 
            T.FechaCreacion AS [Valor_Categoria.Fecha_Creacion], 
            T.UsrModificacion AS [Valor_Categoria.Usr_Modificacion], 
            T.FechaModificacion AS [Valor_Categoria.Fecha_Modificacion], 
            T.RowVersion AS [Valor_Categoria.Row_Version], 
            T.Dato1 AS [Valor_Categoria.Dato1], 
            T.Dato2 AS [Valor_Categoria.Dato2], 
            T.Dato3 AS [Valor_Categoria.Dato3], 
            T.Dato4 AS [Valor_Categoria.Dato4], 
            T.Dato5 AS [Valor_Categoria.Dato5], 
            T.Dato6 AS [Valor_Categoria.Dato6], 
            T.Borrado AS [Valor_Categoria.Borrado], 
            True AS _from0
        FROM MileLioEntities.ValorCategoriaSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Variable_Negocio table from VariableNegocioSet with one row per entity. The
        /// value is spread over Valor_Str, Valor_Num and Valor_Fecha, alongside validity bounds and
        /// last-use columns.
        /// </summary>
        private KeyValuePair<string, string> GetView170()
        {
            // The capacity of 2189 covers the assembled text. As in the Usuario view, the pieces
            // below split words, such as "Variab" followed by "le_Negocio", so their order must be
            // kept exactly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2189);
            builder.Append(@"
    SELECT VALUE -- Constructing Variable_Negocio
        [MileLioModel.Store.");
            // The constructor arguments follow the property order of the Variable_Negocio store
            // type, so each entry must stay in its position.
            builder.Append(@"Variable_Negocio](T1.[Variable_Negocio.ID_Variable_Negocio], T1.[Variable_Negoci");
            builder.Append(@"o.Nombre], T1.[Variable_Negocio.Valor_Str], T1.[Variable_Negocio.Valor_Num], T1.");
            builder.Append(@"[Variable_Negocio.Valor_Fecha], T1.[Variable_Negocio.Valido_Desde], T1.[Variable");
            builder.Append(@"_Negocio.Valido_Hasta], T1.[Variable_Negocio.Ultimo_Uso], T1.[Variable_Negocio.I");
            builder.Append(@"D_Empresa], T1.[Variable_Negocio.Usr_Creacion], T1.[Variable_Negocio.Fecha_Creac");
            builder.Append(@"ion], T1.[Variable_Negocio.Usr_Modificacion], T1.[Variable_Negocio.Fecha_Modific");
            builder.Append(@"acion], T1.[Variable_Negocio.Row_Version], T1.[Variable_Negocio.Dato1], T1.[Vari");
            builder.Append(@"able_Negocio.Dato2], T1.[Variable_Negocio.Dato3], T1.[Variable_Negocio.Dato4], T");
            builder.Append(@"1.[Variable_Negocio.Dato5], T1.[Variable_Negocio.Dato6], T1.[Variable_Negocio.Bo");
            builder.Append(@"rrado])
    FROM (
        SELECT 
            T.IDVariableNegocio AS [Variab");
            // Each alias is the bracketed store column name, here
            // [Variable_Negocio.ID_Variable_Negocio]. The outer constructor reads the same
            // bracketed names back from T1, so a renamed alias must be changed in both places.
            builder.Append(@"le_Negocio.ID_Variable_Negocio], 
            T.Nombre AS [Variable_Negocio.Nom");
            builder.Append(@"bre], 
            T.ValorStr AS [Variable_Negocio.Valor_Str], 
            T.");
            builder.Append(@"ValorNum AS [Variable_Negocio.Valor_Num], 
            T.ValorFecha AS [Variabl");
            builder.Append(@"e_Negocio.Valor_Fecha], 
            T.ValidoDesde AS [Variable_Negocio.Valido_");
            builder.Append(@"Desde], 
            T.ValidoHasta AS [Variable_Negocio.Valido_Hasta], 
       ");
            builder.Append(@"     T.UltimoUso AS [Variable_Negocio.Ultimo_Uso], 
            T.IDEmpresa AS");
            builder.Append(@" [Variable_Negocio.ID_Empresa], 
            T.UsrCreacion AS [Variable_Negocio");
            builder.Append(@".Usr_Creacion], 
            T.FechaCreacion AS [Variable_Negocio.Fecha_Creacio");
            builder.Append(@"n], 
            T.UsrModificacion AS [Variable_Negocio.Usr_Modificacion], 
  ");
            builder.Append(@"          T.FechaModificacion AS [Variable_Negocio.Fecha_Modificacion], 
      ");
            builder.Append(@"      T.RowVersion AS [Variable_Negocio.Row_Version], 
            T.Dato1 AS [");
            builder.Append(@"Variable_Negocio.Dato1], 
            T.Dato2 AS [Variable_Negocio.Dato2], 
  ");
            builder.Append(@"          T.Dato3 AS [Variable_Negocio.Dato3], 
            T.Dato4 AS [Variabl");
            builder.Append(@"e_Negocio.Dato4], 
            T.Dato5 AS [Variable_Negocio.Dato5], 
         ");
            builder.Append(@"   T.Dato6 AS [Variable_Negocio.Dato6], 
            T.Borrado AS [Variable_Neg");
            builder.Append(@"ocio.Borrado], 
            True AS _from0
        FROM MileLioEntities.Variabl");
            // The source entity set is assembled across the piece boundary as
            // MileLioEntities.VariableNegocioSet.
            builder.Append(@"eNegocioSet AS T
    ) AS T1");
            // The key is the store set name, and it must match the entity the query constructs.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Variable_Negocio", builder.ToString());
        }
        /// <summary>
        /// Builds the Vendedor_Mayorista table in the same way as Usuario. The Vendedor_May_Emp_FK
        /// association supplies ID_Cliente from its Empleado end, VendedorMayoristaSet supplies the
        /// other columns, and the two are joined on the seller ID.
        /// </summary>
        private KeyValuePair<string, string> GetView171()
        {
            // The capacity of 3073 matches the longest query in this group. The appended pieces
            // split identifiers such as "Vendedo" followed by "r_Mayorista", so they must not be
            // reordered.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3073);
            builder.Append(@"
    SELECT VALUE -- Constructing Vendedor_Mayorista
        [MileLioModel.Stor");
            // The positional constructor arguments follow the column order of the
            // Vendedor_Mayorista store type: ID_Cliente second, then Aplicar_Cuota,
            // Fecha_Liberacion_cuota and ID_Zona.
            builder.Append(@"e.Vendedor_Mayorista](T3.[Vendedor_Mayorista.ID_Vendedor_Mayorista], T3.[Vendedo");
            builder.Append(@"r_Mayorista.ID_Cliente], T3.[Vendedor_Mayorista.Aplicar_Cuota], T3.[Vendedor_May");
            builder.Append(@"orista.Fecha_Liberacion_cuota], T3.[Vendedor_Mayorista.ID_Zona], T3.[Vendedor_Ma");
            builder.Append(@"yorista.Usr_Creacion], T3.[Vendedor_Mayorista.Fecha_Creacion], T3.[Vendedor_Mayo");
            builder.Append(@"rista.Usr_Modificacion], T3.[Vendedor_Mayorista.Fecha_Modificacion], T3.[Vendedo");
            builder.Append(@"r_Mayorista.Row_Version], T3.[Vendedor_Mayorista.Dato1], T3.[Vendedor_Mayorista.");
            builder.Append(@"Dato2], T3.[Vendedor_Mayorista.Dato3], T3.[Vendedor_Mayorista.Dato4], T3.[Vended");
            builder.Append(@"or_Mayorista.Dato5], T3.[Vendedor_Mayorista.Dato6], T3.[Vendedor_Mayorista.Borra");
            builder.Append(@"do])
    FROM (
        SELECT T1.[Vendedor_Mayorista.ID_Vendedor_Mayorista], ");
            // Only the seller key and ID_Cliente are taken from T1, the association side. The
            // quota, zone and audit columns come from T2, the entity set.
            builder.Append(@"T1.[Vendedor_Mayorista.ID_Cliente], T2.[Vendedor_Mayorista.Aplicar_Cuota], T2.[V");
            builder.Append(@"endedor_Mayorista.Fecha_Liberacion_cuota], T2.[Vendedor_Mayorista.ID_Zona], T2.[");
            builder.Append(@"Vendedor_Mayorista.Usr_Creacion], T2.[Vendedor_Mayorista.Fecha_Creacion], T2.[Ve");
            builder.Append(@"ndedor_Mayorista.Usr_Modificacion], T2.[Vendedor_Mayorista.Fecha_Modificacion], ");
            builder.Append(@"T2.[Vendedor_Mayorista.Row_Version], T2.[Vendedor_Mayorista.Dato1], T2.[Vendedor");
            builder.Append(@"_Mayorista.Dato2], T2.[Vendedor_Mayorista.Dato3], T2.[Vendedor_Mayorista.Dato4],");
            builder.Append(@" T2.[Vendedor_Mayorista.Dato5], T2.[Vendedor_Mayorista.Dato6], T2.[Vendedor_Mayo");
            builder.Append(@"rista.Borrado], T2._from0, T1._from1
        FROM  (
            SELECT 
    ");
            // Key() extracts IDVendedorMayorista from the seller end and IDCliente from the
            // employee end of each association instance.
            builder.Append(@"            Key(T.Vendedor_Mayorista).IDVendedorMayorista AS [Vendedor_Mayorista");
            builder.Append(@".ID_Vendedor_Mayorista], 
                Key(T.Empleado).IDCliente AS [Vendedo");
            builder.Append(@"r_Mayorista.ID_Cliente], 
                True AS _from1
            FROM MileLioE");
            // Sellers without a Vendedor_May_Emp_FK link are dropped by the inner join. For
            // example, seller 3 with no employee link produces no Vendedor_Mayorista row.
            builder.Append(@"ntities.Vendedor_May_Emp_FK AS T) AS T1
            INNER JOIN (
          ");
            builder.Append(@"  SELECT 
                T.IDVendedorMayorista AS [Vendedor_Mayorista.ID_Vende");
            builder.Append(@"dor_Mayorista], 
                T.AplicarCuota AS [Vendedor_Mayorista.Aplicar_");
            builder.Append(@"Cuota], 
                T.FechaLiberacioncuota AS [Vendedor_Mayorista.Fecha_Li");
            // Unlike ID_Cliente, ID_Zona is read as a plain IDZona property of the seller entity,
            // not through an association.
            builder.Append(@"beracion_cuota], 
                T.IDZona AS [Vendedor_Mayorista.ID_Zona], 
 ");
            builder.Append(@"               T.UsrCreacion AS [Vendedor_Mayorista.Usr_Creacion], 
           ");
            builder.Append(@"     T.FechaCreacion AS [Vendedor_Mayorista.Fecha_Creacion], 
                T");
            builder.Append(@".UsrModificacion AS [Vendedor_Mayorista.Usr_Modificacion], 
                T.F");
            builder.Append(@"echaModificacion AS [Vendedor_Mayorista.Fecha_Modificacion], 
                T");
            builder.Append(@".RowVersion AS [Vendedor_Mayorista.Row_Version], 
                T.Dato1 AS [V");
            builder.Append(@"endedor_Mayorista.Dato1], 
                T.Dato2 AS [Vendedor_Mayorista.Dato2");
            builder.Append(@"], 
                T.Dato3 AS [Vendedor_Mayorista.Dato3], 
                T.");
            builder.Append(@"Dato4 AS [Vendedor_Mayorista.Dato4], 
                T.Dato5 AS [Vendedor_Mayo");
            builder.Append(@"rista.Dato5], 
                T.Dato6 AS [Vendedor_Mayorista.Dato6], 
       ");
            builder.Append(@"         T.Borrado AS [Vendedor_Mayorista.Borrado], 
                True AS _f");
            builder.Append(@"rom0
            FROM MileLioEntities.VendedorMayoristaSet AS T) AS T2
        ");
            // The join keeps only pairs whose seller IDs are equal, so each linked seller yields
            // one row.
            builder.Append(@"    ON T1.[Vendedor_Mayorista.ID_Vendedor_Mayorista] = T2.[Vendedor_Mayorista.ID");
            builder.Append(@"_Vendedor_Mayorista]
    ) AS T3");
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Vendedor_Mayorista", builder.ToString());
        }
        /// <summary>
        /// Builds the Zona table from ZonaSet with one row per zone and no join.
        /// </summary>
        private KeyValuePair<string, string> GetView172()
        {
            // Nombre, Codigo and the Dato and Borrado columns are aliased with underscores, as
            // Zona_Nombre, instead of the bracketed dotted form used for the IDs and audit fields.
            // The constructor reads them under those same alias names.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Zona", @"
    SELECT VALUE -- Constructing Zona
        [MileLioModel.Store.Zona](T1.[Zona.ID_Zona], T1.Zona_Nombre, T1.Zona_Codigo, T1.[Zona.Usr_Creacion], T1.[Zona.Fecha_Creacion], T1.[Zona.Usr_Modificacion], T1.[Zona.Fecha_Modificacion], T1.[Zona.Row_Version], T1.Zona_Dato1, T1.Zona_Dato2, T1.Zona_Dato3, T1.Zona_Dato4, T1.Zona_Dato5, T1.Zona_Dato6, T1.Zona_Borrado)
    FROM (
        SELECT 
            T.IDZona AS [Zona.ID_Zona], 
            T.Nombre AS Zona_Nombre, 
            T.Codigo AS Zona_Codigo, 
            T.UsrCreacion AS [Zona.Usr_Creacion], 
            T.FechaCreacion AS [Zona.Fecha_Creacion], 
            T.UsrModificacion AS [Zona.Usr_Modificacion], 
            T.FechaModificacion AS [Zona.Fecha_Modificacion], 
            T.RowVersion AS [Zona.Row_Version], 
            T.Dato1 AS Zona_Dato1, 
            T.Dato2 AS Zona_Dato2, 
            T.Dato3 AS Zona_Dato3, 
            T.Dato4 AS Zona_Dato4, 
            T.Dato5 AS Zona_Dato5, 
            T.Dato6 AS Zona_Dato6, 
            T.Borrado AS Zona_Borrado, 
            True AS _from0
        FROM MileLioEntities.ZonaSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Autorizacion table as a direct projection of one entity per row. Its source
        /// set is named MileLioEntities.Autorizacion, without a Set suffix.
        /// </summary>
        private KeyValuePair<string, string> GetView173()
        {
            // The column list differs from the other tables: there are no creation or modification
            // audit columns, no Dato fields and no Borrado. Instead it holds the authorizing
            // users, the texts, the POS ID and the audit state, comments and user.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Autorizacion", @"
    SELECT VALUE -- Constructing Autorizacion
        [MileLioModel.Store.Autorizacion](T1.[Autorizacion.ID_Autorizacion], T1.Autorizacion_Entidad, T1.[Autorizacion.ID_Entidad], T1.[Autorizacion.ID_Usuario_Autoriza_Accion], T1.[Autorizacion.ID_Usuario_Autoriza_Sistema], T1.[Autorizacion.Texto_Autorizacion], T1.[Autorizacion.Texto_Autorizacion_Usuario], T1.Autorizacion_Fecha, T1.[Autorizacion.ID_POS], T1.[Autorizacion.Estado_Auditoria], T1.[Autorizacion.Comentarios_Auditoria], T1.[Autorizacion.ID_Usuario_Auditoria])
    FROM (
        SELECT 
            T.IDAutorizacion AS [Autorizacion.ID_Autorizacion], 
            T.Entidad AS Autorizacion_Entidad, 
            T.IDEntidad AS [Autorizacion.ID_Entidad], 
            T.IDUsuarioAutorizaAccion AS [Autorizacion.ID_Usuario_Autoriza_Accion], 
            T.IDUsuarioAutorizaSistema AS [Autorizacion.ID_Usuario_Autoriza_Sistema], 
            T.TextoAutorizacion AS [Autorizacion.Texto_Autorizacion], 
            T.TextoAutorizacionUsuario AS [Autorizacion.Texto_Autorizacion_Usuario], 
            T.Fecha AS Autorizacion_Fecha, 
            T.IDPos AS [Autorizacion.ID_POS], 
            T.EstadoAuditoria AS [Autorizacion.Estado_Auditoria], 
            T.ComentariosAuditoria AS [Autorizacion.Comentarios_Auditoria], 
            T.IDUsuarioAuditoria AS [Autorizacion.ID_Usuario_Auditoria], 
            True AS _from0
        FROM MileLioEntities.Autorizacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Conf_Contable_Empresa table from ConfiguracionContableEmpresaSet with one row
        /// per entity. The row is keyed by the company ID written to ID_EMPRESA, in upper case.
        /// </summary>
        private KeyValuePair<string, string> GetView174()
        {
            // This type has no Borrado column, so the constructor ends at Dato6. Adding a column
            // here requires the store type to gain it in the same position.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Conf_Contable_Empresa", @"
    SELECT VALUE -- Constructing Conf_Contable_Empresa
        [MileLioModel.Store.Conf_Contable_Empresa](T1.[Conf_Contable_Empresa.ID_EMPRESA], T1.[Conf_Contable_Empresa.Nombre_Auxiliar_Sucursales], T1.[Conf_Contable_Empresa.Usr_Creacion], T1.[Conf_Contable_Empresa.Fecha_Creacion], T1.[Conf_Contable_Empresa.Usr_Modificacion], T1.[Conf_Contable_Empresa.Fecha_Modificacion], T1.[Conf_Contable_Empresa.Row_Version], T1.[Conf_Contable_Empresa.Dato1], T1.[Conf_Contable_Empresa.Dato2], T1.[Conf_Contable_Empresa.Dato3], T1.[Conf_Contable_Empresa.Dato4], T1.[Conf_Contable_Empresa.Dato5], T1.[Conf_Contable_Empresa.Dato6])
    FROM (
        SELECT 
            T.IDEmpresa AS [Conf_Contable_Empresa.ID_EMPRESA], 
            T.NombreAuxiliarSucursales AS [Conf_Contable_Empresa.Nombre_Auxiliar_Sucursales], 
            T.UsrCreacion AS [Conf_Contable_Empresa.Usr_Creacion], 
            T.FechaCreacion AS [Conf_Contable_Empresa.Fecha_Creacion], 
            T.UsrModificacion AS [Conf_Contable_Empresa.Usr_Modificacion], 
            T.FechaModificacion AS [Conf_Contable_Empresa.Fecha_Modificacion], 
            T.RowVersion AS [Conf_Contable_Empresa.Row_Version], 
            T.Dato1 AS [Conf_Contable_Empresa.Dato1], 
            T.Dato2 AS [Conf_Contable_Empresa.Dato2], 
            T.Dato3 AS [Conf_Contable_Empresa.Dato3], 
            T.Dato4 AS [Conf_Contable_Empresa.Dato4], 
            T.Dato5 AS [Conf_Contable_Empresa.Dato5], 
            T.Dato6 AS [Conf_Contable_Empresa.Dato6], 
            True AS _from0
        FROM MileLioEntities.ConfiguracionContableEmpresaSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the Conf_Contable_TC table from ConfiguracionContableTarjetaCreditoSet. Each row
        /// links a credit card, an accounting account, a company and a currency by their IDs.
        /// </summary>
        private KeyValuePair<string, string> GetView175()
        {
            // The long property IDConfiguracionContableTarjetaCredito maps to the short column
            // ID_Conf_Contable_TC. The four foreign-key IDs pass through unchanged as plain
            // columns, with no association lookup.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Conf_Contable_TC", @"
    SELECT VALUE -- Constructing Conf_Contable_TC
        [MileLioModel.Store.Conf_Contable_TC](T1.[Conf_Contable_TC.ID_Conf_Contable_TC], T1.[Conf_Contable_TC.ID_Tarjeta_Credito], T1.[Conf_Contable_TC.ID_Cuenta_Contable], T1.[Conf_Contable_TC.ID_Empresa], T1.[Conf_Contable_TC.ID_Moneda], T1.[Conf_Contable_TC.Usr_Creacion], T1.[Conf_Contable_TC.Fecha_Creacion], T1.[Conf_Contable_TC.Usr_Modificacion], T1.[Conf_Contable_TC.Fecha_Modificacion], T1.[Conf_Contable_TC.Row_Version], T1.[Conf_Contable_TC.Dato1], T1.[Conf_Contable_TC.Dato2], T1.[Conf_Contable_TC.Dato3], T1.[Conf_Contable_TC.Dato4], T1.[Conf_Contable_TC.Dato5], T1.[Conf_Contable_TC.Dato6])
    FROM (
        SELECT 
            T.IDConfiguracionContableTarjetaCredito AS [Conf_Contable_TC.ID_Conf_Contable_TC], 
            T.IDTarjetaCredito AS [Conf_Contable_TC.ID_Tarjeta_Credito], 
            T.IDCuentaContable AS [Conf_Contable_TC.ID_Cuenta_Contable], 
            T.IDEmpresa AS [Conf_Contable_TC.ID_Empresa], 
            T.IDMoneda AS [Conf_Contable_TC.ID_Moneda], 
            T.UsrCreacion AS [Conf_Contable_TC.Usr_Creacion], 
            T.FechaCreacion AS [Conf_Contable_TC.Fecha_Creacion], 
            T.UsrModificacion AS [Conf_Contable_TC.Usr_Modificacion], 
            T.FechaModificacion AS [Conf_Contable_TC.Fecha_Modificacion], 
            T.RowVersion AS [Conf_Contable_TC.Row_Version], 
            T.Dato1 AS [Conf_Contable_TC.Dato1], 
            T.Dato2 AS [Conf_Contable_TC.Dato2], 
            T.Dato3 AS [Conf_Contable_TC.Dato3], 
            T.Dato4 AS [Conf_Contable_TC.Dato4], 
            T.Dato5 AS [Conf_Contable_TC.Dato5], 
            T.Dato6 AS [Conf_Contable_TC.Dato6], 
            True AS _from0
        FROM MileLioEntities.ConfiguracionContableTarjetaCreditoSet AS T
    ) AS T1");
        }
    }
}
