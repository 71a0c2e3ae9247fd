/*
 * Supplies Entity Framework with precompiled mapping views, one private method per entity set.
 * Each method returns the container-qualified set name paired with an Entity SQL query that builds
 * that set's entities from a single store table. Every query has the same two-level shape: an
 * inner SELECT renames each store column to an EntityType_Property alias, and an outer SELECT
 * VALUE passes those aliases, in order, to the entity type's constructor. The methods share no
 * state, take no arguments and can be called in any order, and each returns a new pair built from
 * constant strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for DatosEmpresaContactoSet as a one-to-one read of the
        /// Datos_Empresa_Contacto table, with no join and no filter, so every stored row yields one
        /// entity.
        /// </summary>
        private KeyValuePair<string, string> GetView274()
        {
            // The constructor takes its 18 arguments by position, so their order must match the
            // property order of the DatosEmpresaContacto type. For example, the row's ID_Contacto
            // column becomes the alias DatosEmpresaContacto_IDContacto and then the first
            // argument. Unlike most views here, this one reads no Borrado column.
            return new KeyValuePair<string, string>("MileLioEntities.DatosEmpresaContactoSet", @"
    SELECT VALUE -- Constructing DatosEmpresaContactoSet
        [MileLioModel.DatosEmpresaContacto](T1.DatosEmpresaContacto_IDContacto, T1.DatosEmpresaContacto_Nombre, T1.DatosEmpresaContacto_Apellido, T1.DatosEmpresaContacto_Cargo, T1.DatosEmpresaContacto_EMail, T1.DatosEmpresaContacto_Telefono, T1.DatosEmpresaContacto_Celular, T1.DatosEmpresaContacto_UsrCreacion, T1.DatosEmpresaContacto_FechaCreacion, T1.DatosEmpresaContacto_UsrModificacion, T1.DatosEmpresaContacto_FechaModificacion, T1.DatosEmpresaContacto_Dato1, T1.DatosEmpresaContacto_Dato2, T1.DatosEmpresaContacto_Dato3, T1.DatosEmpresaContacto_Dato4, T1.DatosEmpresaContacto_Dato5, T1.DatosEmpresaContacto_Dato6, T1.DatosEmpresaContacto_RowVersion)
    FROM (
        SELECT 
            T.ID_Contacto AS DatosEmpresaContacto_IDContacto, 
            T.Nombre AS DatosEmpresaContacto_Nombre, 
            T.Apellido AS DatosEmpresaContacto_Apellido, 
            T.Cargo AS DatosEmpresaContacto_Cargo, 
            T.EMail AS DatosEmpresaContacto_EMail, 
            T.Telefono AS DatosEmpresaContacto_Telefono, 
            T.Celular AS DatosEmpresaContacto_Celular, 
            T.Usr_Creacion AS DatosEmpresaContacto_UsrCreacion, 
            T.Fecha_Creacion AS DatosEmpresaContacto_FechaCreacion, 
            T.Usr_Modificacion AS DatosEmpresaContacto_UsrModificacion, 
            T.Fecha_Modificacion AS DatosEmpresaContacto_FechaModificacion, 
            T.Dato1 AS DatosEmpresaContacto_Dato1, 
            T.Dato2 AS DatosEmpresaContacto_Dato2, 
            T.Dato3 AS DatosEmpresaContacto_Dato3, 
            T.Dato4 AS DatosEmpresaContacto_Dato4, 
            T.Dato5 AS DatosEmpresaContacto_Dato5, 
            T.Dato6 AS DatosEmpresaContacto_Dato6, 
            T.Row_Version AS DatosEmpresaContacto_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Datos_Empresa_Contacto AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for DatosEmpresaDireccionSet from the Datos_Empresa_Direccion table. The
        /// query does no join, so ID_Datos_Empresa reaches the entity only as a plain column value
        /// passed through.
        /// </summary>
        private KeyValuePair<string, string> GetView275()
        {
            // Fifteen positional arguments. The store column Tipo is renamed to the alias
            // DatosEmpresaDireccion_tTipo, so the property is tTipo while the table keeps Tipo.
            // Renaming either side means changing the alias and the matching constructor argument
            // together, or the query no longer lines up with the model.
            return new KeyValuePair<string, string>("MileLioEntities.DatosEmpresaDireccionSet", @"
    SELECT VALUE -- Constructing DatosEmpresaDireccionSet
        [MileLioModel.DatosEmpresaDireccion](T1.DatosEmpresaDireccion_IDDireccion, T1.DatosEmpresaDireccion_IDDatosEmpresa, T1.DatosEmpresaDireccion_tTipo, T1.DatosEmpresaDireccion_NombreSucursal, T1.DatosEmpresaDireccion_UsrCreacion, T1.DatosEmpresaDireccion_FechaCreacion, T1.DatosEmpresaDireccion_UsrModificacion, T1.DatosEmpresaDireccion_FechaModificacion, T1.DatosEmpresaDireccion_Dato1, T1.DatosEmpresaDireccion_Dato2, T1.DatosEmpresaDireccion_Dato3, T1.DatosEmpresaDireccion_Dato4, T1.DatosEmpresaDireccion_Dato5, T1.DatosEmpresaDireccion_Dato6, T1.DatosEmpresaDireccion_RowVersion)
    FROM (
        SELECT 
            T.ID_Direccion AS DatosEmpresaDireccion_IDDireccion, 
            T.ID_Datos_Empresa AS DatosEmpresaDireccion_IDDatosEmpresa, 
            T.Tipo AS DatosEmpresaDireccion_tTipo, 
            T.Nombre_Sucursal AS DatosEmpresaDireccion_NombreSucursal, 
            T.Usr_Creacion AS DatosEmpresaDireccion_UsrCreacion, 
            T.Fecha_Creacion AS DatosEmpresaDireccion_FechaCreacion, 
            T.Usr_Modificacion AS DatosEmpresaDireccion_UsrModificacion, 
            T.Fecha_Modificacion AS DatosEmpresaDireccion_FechaModificacion, 
            T.Dato1 AS DatosEmpresaDireccion_Dato1, 
            T.Dato2 AS DatosEmpresaDireccion_Dato2, 
            T.Dato3 AS DatosEmpresaDireccion_Dato3, 
            T.Dato4 AS DatosEmpresaDireccion_Dato4, 
            T.Dato5 AS DatosEmpresaDireccion_Dato5, 
            T.Dato6 AS DatosEmpresaDireccion_Dato6, 
            T.Row_Version AS DatosEmpresaDireccion_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Datos_Empresa_Direccion AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for DepositoSet from the Deposito table, reading all twenty mapped
        /// columns, including Borrado, with no WHERE clause. Rows whose Borrado is set are still
        /// returned as entities, because this view does not exclude them.
        /// </summary>
        private KeyValuePair<string, string> GetView276()
        {
            // Two store names differ from their properties: ID_Unicacion_Default feeds
            // IDUbicacionDefault, and the upper-case DEPOSITO_CON_INTERFAZ_STOCK feeds
            // DepositoConInterfazStock. The inner query must use the store spelling exactly, since
            // it is resolved against the store container's column names, while the aliases and
            // constructor use the model's names.
            return new KeyValuePair<string, string>("MileLioEntities.DepositoSet", @"
    SELECT VALUE -- Constructing DepositoSet
        [MileLioModel.Deposito](T1.Deposito_IDDeposito, T1.Deposito_Codigo, T1.Deposito_Nombre, T1.Deposito_EsLogico, T1.Deposito_IDDireccion, T1.Deposito_IDSucursal, T1.Deposito_IDUbicacionDefault, T1.Deposito_UsrCreacion, T1.Deposito_FechaCreacion, T1.Deposito_UsrModificacion, T1.Deposito_FechaModificacion, T1.Deposito_Dato1, T1.Deposito_Dato2, T1.Deposito_Dato3, T1.Deposito_Dato4, T1.Deposito_Dato5, T1.Deposito_Dato6, T1.Deposito_RowVersion, T1.Deposito_Borrado, T1.Deposito_DepositoConInterfazStock)
    FROM (
        SELECT 
            T.ID_Deposito AS Deposito_IDDeposito, 
            T.Codigo AS Deposito_Codigo, 
            T.Nombre AS Deposito_Nombre, 
            T.Es_Logico AS Deposito_EsLogico, 
            T.ID_Direccion AS Deposito_IDDireccion, 
            T.ID_Sucursal AS Deposito_IDSucursal, 
            T.ID_Unicacion_Default AS Deposito_IDUbicacionDefault, 
            T.Usr_Creacion AS Deposito_UsrCreacion, 
            T.Fecha_Creacion AS Deposito_FechaCreacion, 
            T.Usr_Modificacion AS Deposito_UsrModificacion, 
            T.Fecha_Modificacion AS Deposito_FechaModificacion, 
            T.Dato1 AS Deposito_Dato1, 
            T.Dato2 AS Deposito_Dato2, 
            T.Dato3 AS Deposito_Dato3, 
            T.Dato4 AS Deposito_Dato4, 
            T.Dato5 AS Deposito_Dato5, 
            T.Dato6 AS Deposito_Dato6, 
            T.Row_Version AS Deposito_RowVersion, 
            T.Borrado AS Deposito_Borrado, 
            T.DEPOSITO_CON_INTERFAZ_STOCK AS Deposito_DepositoConInterfazStock, 
            True AS _from0
        FROM MileLioModelStoreContainer.Deposito AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for DepositoEstanteSet from Deposito_Estante, producing one entity per
        /// row with no filter on Borrado.
        /// </summary>
        private KeyValuePair<string, string> GetView277()
        {
            // Sixteen arguments in property order. The store column ID_Deposito_Estanteria is
            // exposed under the shorter property IDEstanteria. The same store column name appears
            // under a different property in DepositoEstanteria, where it becomes
            // IDDepositoEstanteria, and it reappears in DepositoUbicacion.
            return new KeyValuePair<string, string>("MileLioEntities.DepositoEstanteSet", @"
    SELECT VALUE -- Constructing DepositoEstanteSet
        [MileLioModel.DepositoEstante](T1.DepositoEstante_IDDepositoEstante, T1.DepositoEstante_Nombre, T1.DepositoEstante_Orden, T1.DepositoEstante_IDEstanteria, T1.DepositoEstante_UsrCreacion, T1.DepositoEstante_FechaCreacion, T1.DepositoEstante_UsrModificacion, T1.DepositoEstante_FechaModificacion, T1.DepositoEstante_Dato1, T1.DepositoEstante_Dato2, T1.DepositoEstante_Dato3, T1.DepositoEstante_Dato4, T1.DepositoEstante_Dato5, T1.DepositoEstante_Dato6, T1.DepositoEstante_RowVersion, T1.DepositoEstante_Borrado)
    FROM (
        SELECT 
            T.ID_Deposito_Estante AS DepositoEstante_IDDepositoEstante, 
            T.Nombre AS DepositoEstante_Nombre, 
            T.Orden AS DepositoEstante_Orden, 
            T.ID_Deposito_Estanteria AS DepositoEstante_IDEstanteria, 
            T.Usr_Creacion AS DepositoEstante_UsrCreacion, 
            T.Fecha_Creacion AS DepositoEstante_FechaCreacion, 
            T.Usr_Modificacion AS DepositoEstante_UsrModificacion, 
            T.Fecha_Modificacion AS DepositoEstante_FechaModificacion, 
            T.Dato1 AS DepositoEstante_Dato1, 
            T.Dato2 AS DepositoEstante_Dato2, 
            T.Dato3 AS DepositoEstante_Dato3, 
            T.Dato4 AS DepositoEstante_Dato4, 
            T.Dato5 AS DepositoEstante_Dato5, 
            T.Dato6 AS DepositoEstante_Dato6, 
            T.Row_Version AS DepositoEstante_RowVersion, 
            T.Borrado AS DepositoEstante_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Deposito_Estante AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for DepositoEstanteriaSet from Deposito_Estanteria. Together with the
        /// Pasillo and Estante views, its id columns form a chain: a Deposito_Estante row names its
        /// Deposito_Estanteria, which names its Deposito_Pasillo, which names its Deposito. Each
        /// view reads only its own table.
        /// </summary>
        private KeyValuePair<string, string> GetView278()
        {
            // Seventeen positional arguments. The store column Lado becomes the property tLado,
            // following the same t-prefixed naming as tTipo in the DatosEmpresaDireccion view.
            // ID_Deposito_Estanteria supplies the first argument, so it has to stay first for as
            // long as the type's properties keep their order.
            return new KeyValuePair<string, string>("MileLioEntities.DepositoEstanteriaSet", @"
    SELECT VALUE -- Constructing DepositoEstanteriaSet
        [MileLioModel.DepositoEstanteria](T1.DepositoEstanteria_IDDepositoEstanteria, T1.DepositoEstanteria_Nombre, T1.DepositoEstanteria_Orden, T1.DepositoEstanteria_tLado, T1.DepositoEstanteria_IDPasillo, T1.DepositoEstanteria_UsrCreacion, T1.DepositoEstanteria_FechaCreacion, T1.DepositoEstanteria_UsrModificacion, T1.DepositoEstanteria_FechaModificacion, T1.DepositoEstanteria_Dato1, T1.DepositoEstanteria_Dato2, T1.DepositoEstanteria_Dato3, T1.DepositoEstanteria_Dato4, T1.DepositoEstanteria_Dato5, T1.DepositoEstanteria_Dato6, T1.DepositoEstanteria_RowVersion, T1.DepositoEstanteria_Borrado)
    FROM (
        SELECT 
            T.ID_Deposito_Estanteria AS DepositoEstanteria_IDDepositoEstanteria, 
            T.Nombre AS DepositoEstanteria_Nombre, 
            T.Orden AS DepositoEstanteria_Orden, 
            T.Lado AS DepositoEstanteria_tLado, 
            T.ID_Deposito_Pasillo AS DepositoEstanteria_IDPasillo, 
            T.Usr_Creacion AS DepositoEstanteria_UsrCreacion, 
            T.Fecha_Creacion AS DepositoEstanteria_FechaCreacion, 
            T.Usr_Modificacion AS DepositoEstanteria_UsrModificacion, 
            T.Fecha_Modificacion AS DepositoEstanteria_FechaModificacion, 
            T.Dato1 AS DepositoEstanteria_Dato1, 
            T.Dato2 AS DepositoEstanteria_Dato2, 
            T.Dato3 AS DepositoEstanteria_Dato3, 
            T.Dato4 AS DepositoEstanteria_Dato4, 
            T.Dato5 AS DepositoEstanteria_Dato5, 
            T.Dato6 AS DepositoEstanteria_Dato6, 
            T.Row_Version AS DepositoEstanteria_RowVersion, 
            T.Borrado AS DepositoEstanteria_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Deposito_Estanteria AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for DepositoPasilloSet from Deposito_Pasillo. Besides Borrado it reads
        /// an Activo column, and neither column filters rows here, so a row that is not Activo, or
        /// that is marked Borrado, still comes back as an entity.
        /// </summary>
        private KeyValuePair<string, string> GetView279()
        {
            // Seventeen arguments: the id, Nombre, Orden, IDDeposito and Activo, followed by a
            // trailing block. That block is the four Usr_ and Fecha_ Creacion/Modificacion
            // columns, Dato1 through Dato6, RowVersion and Borrado. Every view in this class ends
            // with the same block, except that Borrado appears only in some of them.
            return new KeyValuePair<string, string>("MileLioEntities.DepositoPasilloSet", @"
    SELECT VALUE -- Constructing DepositoPasilloSet
        [MileLioModel.DepositoPasillo](T1.DepositoPasillo_IDDepositoPasillo, T1.DepositoPasillo_Nombre, T1.DepositoPasillo_Orden, T1.DepositoPasillo_IDDeposito, T1.DepositoPasillo_Activo, T1.DepositoPasillo_UsrCreacion, T1.DepositoPasillo_FechaCreacion, T1.DepositoPasillo_UsrModificacion, T1.DepositoPasillo_FechaModificacion, T1.DepositoPasillo_Dato1, T1.DepositoPasillo_Dato2, T1.DepositoPasillo_Dato3, T1.DepositoPasillo_Dato4, T1.DepositoPasillo_Dato5, T1.DepositoPasillo_Dato6, T1.DepositoPasillo_RowVersion, T1.DepositoPasillo_Borrado)
    FROM (
        SELECT 
            T.ID_Deposito_Pasillo AS DepositoPasillo_IDDepositoPasillo, 
            T.Nombre AS DepositoPasillo_Nombre, 
            T.Orden AS DepositoPasillo_Orden, 
            T.ID_Deposito AS DepositoPasillo_IDDeposito, 
            T.Activo AS DepositoPasillo_Activo, 
            T.Usr_Creacion AS DepositoPasillo_UsrCreacion, 
            T.Fecha_Creacion AS DepositoPasillo_FechaCreacion, 
            T.Usr_Modificacion AS DepositoPasillo_UsrModificacion, 
            T.Fecha_Modificacion AS DepositoPasillo_FechaModificacion, 
            T.Dato1 AS DepositoPasillo_Dato1, 
            T.Dato2 AS DepositoPasillo_Dato2, 
            T.Dato3 AS DepositoPasillo_Dato3, 
            T.Dato4 AS DepositoPasillo_Dato4, 
            T.Dato5 AS DepositoPasillo_Dato5, 
            T.Dato6 AS DepositoPasillo_Dato6, 
            T.Row_Version AS DepositoPasillo_RowVersion, 
            T.Borrado AS DepositoPasillo_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Deposito_Pasillo AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for DepositoUbicacionSet from Deposito_Ubicacion. Each row stores all
        /// four levels directly: ID_Deposito, ID_Deposito_Pasillo, ID_Deposito_Estanteria and
        /// ID_Deposito_Estante. The view passes them through unchanged, and nothing here checks
        /// that they agree with the chain held in the other three tables.
        /// </summary>
        private KeyValuePair<string, string> GetView280()
        {
            // Eighteen arguments. As a trace, a row with ID_Deposito_Pasillo 5 is projected as
            // DepositoUbicacion_IDPasillo 5 in the inner query and then passed as the third
            // constructor argument, IDPasillo. In the same way, Codigo_Barras becomes CodigoBarras
            // at position six.
            return new KeyValuePair<string, string>("MileLioEntities.DepositoUbicacionSet", @"
    SELECT VALUE -- Constructing DepositoUbicacionSet
        [MileLioModel.DepositoUbicacion](T1.DepositoUbicacion_IDDepositoUbicacion, T1.DepositoUbicacion_IDDeposito, T1.DepositoUbicacion_IDPasillo, T1.DepositoUbicacion_IDEstanteria, T1.DepositoUbicacion_IDEstante, T1.DepositoUbicacion_CodigoBarras, T1.DepositoUbicacion_UsrCreacion, T1.DepositoUbicacion_FechaCreacion, T1.DepositoUbicacion_UsrModificacion, T1.DepositoUbicacion_FechaModificacion, T1.DepositoUbicacion_Dato1, T1.DepositoUbicacion_Dato2, T1.DepositoUbicacion_Dato3, T1.DepositoUbicacion_Dato4, T1.DepositoUbicacion_Dato5, T1.DepositoUbicacion_Dato6, T1.DepositoUbicacion_RowVersion, T1.DepositoUbicacion_Borrado)
    FROM (
        SELECT 
            T.ID_Deposito_Ubicacion AS DepositoUbicacion_IDDepositoUbicacion, 
            T.ID_Deposito AS DepositoUbicacion_IDDeposito, 
            T.ID_Deposito_Pasillo AS DepositoUbicacion_IDPasillo, 
            T.ID_Deposito_Estanteria AS DepositoUbicacion_IDEstanteria, 
            T.ID_Deposito_Estante AS DepositoUbicacion_IDEstante, 
            T.Codigo_Barras AS DepositoUbicacion_CodigoBarras, 
            T.Usr_Creacion AS DepositoUbicacion_UsrCreacion, 
            T.Fecha_Creacion AS DepositoUbicacion_FechaCreacion, 
            T.Usr_Modificacion AS DepositoUbicacion_UsrModificacion, 
            T.Fecha_Modificacion AS DepositoUbicacion_FechaModificacion, 
            T.Dato1 AS DepositoUbicacion_Dato1, 
            T.Dato2 AS DepositoUbicacion_Dato2, 
            T.Dato3 AS DepositoUbicacion_Dato3, 
            T.Dato4 AS DepositoUbicacion_Dato4, 
            T.Dato5 AS DepositoUbicacion_Dato5, 
            T.Dato6 AS DepositoUbicacion_Dato6, 
            T.Row_Version AS DepositoUbicacion_RowVersion, 
            T.Borrado AS DepositoUbicacion_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Deposito_Ubicacion AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for DireccionSet from the Direccion table. With 21 arguments it is the
        /// widest view in this class, placing nine address columns ahead of the shared trailing
        /// block.
        /// </summary>
        private KeyValuePair<string, string> GetView281()
        {
            // ID_Direccion here is this table's own id, renamed IDDireccion; the IDDireccion
            // values in the DatosEmpresaDireccion and Deposito views come from their own tables.
            // Apart from the id, Codigo_Postal is the only address column whose store name differs
            // from its property, becoming CodigoPostal. The other seven keep the same name on both
            // sides.
            return new KeyValuePair<string, string>("MileLioEntities.DireccionSet", @"
    SELECT VALUE -- Constructing DireccionSet
        [MileLioModel.Direccion](T1.Direccion_IDDireccion, T1.Direccion_Apartamento, T1.Direccion_Calle, T1.Direccion_Ciudad, T1.Direccion_CodigoPostal, T1.Direccion_Estado, T1.Direccion_Localidad, T1.Direccion_Numero, T1.Direccion_Pais, T1.Direccion_UsrCreacion, T1.Direccion_FechaCreacion, T1.Direccion_UsrModificacion, T1.Direccion_FechaModificacion, T1.Direccion_Dato1, T1.Direccion_Dato2, T1.Direccion_Dato3, T1.Direccion_Dato4, T1.Direccion_Dato5, T1.Direccion_Dato6, T1.Direccion_RowVersion, T1.Direccion_Borrado)
    FROM (
        SELECT 
            T.ID_Direccion AS Direccion_IDDireccion, 
            T.Apartamento AS Direccion_Apartamento, 
            T.Calle AS Direccion_Calle, 
            T.Ciudad AS Direccion_Ciudad, 
            T.Codigo_Postal AS Direccion_CodigoPostal, 
            T.Estado AS Direccion_Estado, 
            T.Localidad AS Direccion_Localidad, 
            T.Numero AS Direccion_Numero, 
            T.Pais AS Direccion_Pais, 
            T.Usr_Creacion AS Direccion_UsrCreacion, 
            T.Fecha_Creacion AS Direccion_FechaCreacion, 
            T.Usr_Modificacion AS Direccion_UsrModificacion, 
            T.Fecha_Modificacion AS Direccion_FechaModificacion, 
            T.Dato1 AS Direccion_Dato1, 
            T.Dato2 AS Direccion_Dato2, 
            T.Dato3 AS Direccion_Dato3, 
            T.Dato4 AS Direccion_Dato4, 
            T.Dato5 AS Direccion_Dato5, 
            T.Dato6 AS Direccion_Dato6, 
            T.Row_Version AS Direccion_RowVersion, 
            T.Borrado AS Direccion_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Direccion AS T
    ) AS T1");
        }
    }
}
