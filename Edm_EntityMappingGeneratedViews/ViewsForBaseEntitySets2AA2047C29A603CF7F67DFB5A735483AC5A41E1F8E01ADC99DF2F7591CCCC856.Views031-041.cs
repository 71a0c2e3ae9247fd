/*
 * Supplies precompiled store-side mapping views, so the runtime can take query text from these
 * methods instead of building it from the mapping. Each numbered method returns one pair. The key
 * names an entity set in MileLioModelStoreContainer, and the value is an Entity SQL query that
 * builds that set's rows from an entity set of MileLioEntities. The queries are independent and
 * share no state. Most copy one conceptual set column by column under the store's property names.
 * The last view keeps only one derived entity type out of the set that the document view reads.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// A class representing mapping views for using in runtime.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for MileLioModelStoreContainer.Datos_Empresa.
        /// </summary>
        private KeyValuePair<string, string> GetView31()
        {
            // Builds Datos_Empresa rows from DatosEmpresaSet using two nested levels. The inner
            // SELECT renames each conceptual property to a store-side alias, for example
            // IDDatosEmpresa becomes [Datos_Empresa.ID_Datos_Empresa]. The outer SELECT VALUE
            // passes those aliases to the store type constructor. The constructor arguments are
            // positional, so their order must follow the property order of
            // MileLioModel.Store.Datos_Empresa; moving an argument would assign a column to the
            // wrong property. The constant _from0 column is projected but the constructor never
            // reads it. ID_Contacto is copied from the entity's own IDContacto property, with no
            // join to the contact set.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Datos_Empresa", @"
    SELECT VALUE -- Constructing Datos_Empresa
        [MileLioModel.Store.Datos_Empresa](T1.[Datos_Empresa.ID_Datos_Empresa], T1.[Datos_Empresa.ID_Contacto], T1.[Datos_Empresa.Usr_Creacion], T1.[Datos_Empresa.Fecha_Creacion], T1.[Datos_Empresa.Usr_Modificacion], T1.[Datos_Empresa.Fecha_Modificacion], T1.[Datos_Empresa.Row_Version], T1.[Datos_Empresa.Dato1], T1.[Datos_Empresa.Dato2], T1.[Datos_Empresa.Dato3], T1.[Datos_Empresa.Dato4], T1.[Datos_Empresa.Dato5], T1.[Datos_Empresa.Dato6])
    FROM (
        SELECT 
            T.IDDatosEmpresa AS [Datos_Empresa.ID_Datos_Empresa], 
            T.IDContacto AS [Datos_Empresa.ID_Contacto], 
            T.UsrCreacion AS [Datos_Empresa.Usr_Creacion], 
            T.FechaCreacion AS [Datos_Empresa.Fecha_Creacion], 
            T.UsrModificacion AS [Datos_Empresa.Usr_Modificacion], 
            T.FechaModificacion AS [Datos_Empresa.Fecha_Modificacion], 
            T.RowVersion AS [Datos_Empresa.Row_Version], 
            T.Dato1 AS [Datos_Empresa.Dato1], 
            T.Dato2 AS [Datos_Empresa.Dato2], 
            T.Dato3 AS [Datos_Empresa.Dato3], 
            T.Dato4 AS [Datos_Empresa.Dato4], 
            T.Dato5 AS [Datos_Empresa.Dato5], 
            T.Dato6 AS [Datos_Empresa.Dato6], 
            True AS _from0
        FROM MileLioEntities.DatosEmpresaSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MileLioModelStoreContainer.Datos_Empresa_Contacto.
        /// </summary>
        private KeyValuePair<string, string> GetView32()
        {
            // Builds Datos_Empresa_Contacto rows from DatosEmpresaContactoSet with one row per
            // entity and no filter. The view renames properties and changes no values, so a null
            // Telefono or Celular stays null in the store row. The key column is ID_Contacto. This
            // is the value that the ID_Contacto column of the Datos_Empresa view carries, but the
            // two queries never read each other. If a property is added to the contact entity, it
            // has to appear in both the inner list and the constructor, at the position the store
            // type expects.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Datos_Empresa_Contacto", @"
    SELECT VALUE -- Constructing Datos_Empresa_Contacto
        [MileLioModel.Store.Datos_Empresa_Contacto](T1.[Datos_Empresa_Contacto.ID_Contacto], T1.[Datos_Empresa_Contacto.Nombre], T1.[Datos_Empresa_Contacto.Apellido], T1.[Datos_Empresa_Contacto.Cargo], T1.[Datos_Empresa_Contacto.EMail], T1.[Datos_Empresa_Contacto.Telefono], T1.[Datos_Empresa_Contacto.Celular], T1.[Datos_Empresa_Contacto.Usr_Creacion], T1.[Datos_Empresa_Contacto.Fecha_Creacion], T1.[Datos_Empresa_Contacto.Usr_Modificacion], T1.[Datos_Empresa_Contacto.Fecha_Modificacion], T1.[Datos_Empresa_Contacto.Row_Version], T1.[Datos_Empresa_Contacto.Dato1], T1.[Datos_Empresa_Contacto.Dato2], T1.[Datos_Empresa_Contacto.Dato3], T1.[Datos_Empresa_Contacto.Dato4], T1.[Datos_Empresa_Contacto.Dato5], T1.[Datos_Empresa_Contacto.Dato6])
    FROM (
        SELECT 
            T.IDContacto AS [Datos_Empresa_Contacto.ID_Contacto], 
            T.Nombre AS [Datos_Empresa_Contacto.Nombre], 
            T.Apellido AS [Datos_Empresa_Contacto.Apellido], 
            T.Cargo AS [Datos_Empresa_Contacto.Cargo], 
            T.EMail AS [Datos_Empresa_Contacto.EMail], 
            T.Telefono AS [Datos_Empresa_Contacto.Telefono], 
            T.Celular AS [Datos_Empresa_Contacto.Celular], 
            T.UsrCreacion AS [Datos_Empresa_Contacto.Usr_Creacion], 
            T.FechaCreacion AS [Datos_Empresa_Contacto.Fecha_Creacion], 
            T.UsrModificacion AS [Datos_Empresa_Contacto.Usr_Modificacion], 
            T.FechaModificacion AS [Datos_Empresa_Contacto.Fecha_Modificacion], 
            T.RowVersion AS [Datos_Empresa_Contacto.Row_Version], 
            T.Dato1 AS [Datos_Empresa_Contacto.Dato1], 
            T.Dato2 AS [Datos_Empresa_Contacto.Dato2], 
            T.Dato3 AS [Datos_Empresa_Contacto.Dato3], 
            T.Dato4 AS [Datos_Empresa_Contacto.Dato4], 
            T.Dato5 AS [Datos_Empresa_Contacto.Dato5], 
            T.Dato6 AS [Datos_Empresa_Contacto.Dato6], 
            True AS _from0
        FROM MileLioEntities.DatosEmpresaContactoSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MileLioModelStoreContainer.Datos_Empresa_Direccion.
        /// </summary>
        private KeyValuePair<string, string> GetView33()
        {
            // Builds Datos_Empresa_Direccion rows from DatosEmpresaDireccionSet. The conceptual
            // property tTipo is stored as Tipo. IDDatosEmpresa is copied as ID_Datos_Empresa, the
            // company this row belongs to. No ID_Direccion value is checked against the Direccion
            // view or the company view here. Each entity gives exactly one row, so a company with
            // three branch entities, each with its own Nombre_Sucursal, gives three rows that
            // share one ID_Datos_Empresa.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Datos_Empresa_Direccion", @"
    SELECT VALUE -- Constructing Datos_Empresa_Direccion
        [MileLioModel.Store.Datos_Empresa_Direccion](T1.[Datos_Empresa_Direccion.ID_Direccion], T1.[Datos_Empresa_Direccion.ID_Datos_Empresa], T1.[Datos_Empresa_Direccion.Tipo], T1.[Datos_Empresa_Direccion.Nombre_Sucursal], T1.[Datos_Empresa_Direccion.Usr_Creacion], T1.[Datos_Empresa_Direccion.Fecha_Creacion], T1.[Datos_Empresa_Direccion.Usr_Modificacion], T1.[Datos_Empresa_Direccion.Fecha_Modificacion], T1.[Datos_Empresa_Direccion.Row_Version], T1.[Datos_Empresa_Direccion.Dato1], T1.[Datos_Empresa_Direccion.Dato2], T1.[Datos_Empresa_Direccion.Dato3], T1.[Datos_Empresa_Direccion.Dato4], T1.[Datos_Empresa_Direccion.Dato5], T1.[Datos_Empresa_Direccion.Dato6])
    FROM (
        SELECT 
            T.IDDireccion AS [Datos_Empresa_Direccion.ID_Direccion], 
            T.IDDatosEmpresa AS [Datos_Empresa_Direccion.ID_Datos_Empresa], 
            T.tTipo AS [Datos_Empresa_Direccion.Tipo], 
            T.NombreSucursal AS [Datos_Empresa_Direccion.Nombre_Sucursal], 
            T.UsrCreacion AS [Datos_Empresa_Direccion.Usr_Creacion], 
            T.FechaCreacion AS [Datos_Empresa_Direccion.Fecha_Creacion], 
            T.UsrModificacion AS [Datos_Empresa_Direccion.Usr_Modificacion], 
            T.FechaModificacion AS [Datos_Empresa_Direccion.Fecha_Modificacion], 
            T.RowVersion AS [Datos_Empresa_Direccion.Row_Version], 
            T.Dato1 AS [Datos_Empresa_Direccion.Dato1], 
            T.Dato2 AS [Datos_Empresa_Direccion.Dato2], 
            T.Dato3 AS [Datos_Empresa_Direccion.Dato3], 
            T.Dato4 AS [Datos_Empresa_Direccion.Dato4], 
            T.Dato5 AS [Datos_Empresa_Direccion.Dato5], 
            T.Dato6 AS [Datos_Empresa_Direccion.Dato6], 
            True AS _from0
        FROM MileLioEntities.DatosEmpresaDireccionSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MileLioModelStoreContainer.Deposito.
        /// </summary>
        private KeyValuePair<string, string> GetView34()
        {
            // Builds Deposito rows from DepositoSet. Some aliases, such as Deposito_Codigo, have
            // no brackets and others have them. Both forms are only names inside this query, and
            // the outer constructor must use each alias exactly as the inner SELECT spells it.
            // IDUbicacionDefault is stored under the property named ID_Unicacion_Default, so
            // renaming either side means editing this string. The Borrado and
            // DepositoConInterfazStock values are passed through unchanged. Every entity becomes a
            // row whatever its Borrado value, because the view has no WHERE clause.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Deposito", @"
    SELECT VALUE -- Constructing Deposito
        [MileLioModel.Store.Deposito](T1.[Deposito.ID_Deposito], T1.Deposito_Codigo, T1.Deposito_Nombre, T1.[Deposito.Es_Logico], T1.[Deposito.ID_Direccion], T1.[Deposito.ID_Sucursal], T1.[Deposito.ID_Unicacion_Default], T1.[Deposito.Usr_Creacion], T1.[Deposito.Fecha_Creacion], T1.[Deposito.Usr_Modificacion], T1.[Deposito.Fecha_Modificacion], T1.[Deposito.Row_Version], T1.Deposito_Dato1, T1.Deposito_Dato2, T1.Deposito_Dato3, T1.Deposito_Dato4, T1.Deposito_Dato5, T1.Deposito_Dato6, T1.Deposito_Borrado, T1.[Deposito.DEPOSITO_CON_INTERFAZ_STOCK])
    FROM (
        SELECT 
            T.IDDeposito AS [Deposito.ID_Deposito], 
            T.Codigo AS Deposito_Codigo, 
            T.Nombre AS Deposito_Nombre, 
            T.EsLogico AS [Deposito.Es_Logico], 
            T.IDDireccion AS [Deposito.ID_Direccion], 
            T.IDSucursal AS [Deposito.ID_Sucursal], 
            T.IDUbicacionDefault AS [Deposito.ID_Unicacion_Default], 
            T.UsrCreacion AS [Deposito.Usr_Creacion], 
            T.FechaCreacion AS [Deposito.Fecha_Creacion], 
            T.UsrModificacion AS [Deposito.Usr_Modificacion], 
            T.FechaModificacion AS [Deposito.Fecha_Modificacion], 
            T.RowVersion AS [Deposito.Row_Version], 
            T.Dato1 AS Deposito_Dato1, 
            T.Dato2 AS Deposito_Dato2, 
            T.Dato3 AS Deposito_Dato3, 
            T.Dato4 AS Deposito_Dato4, 
            T.Dato5 AS Deposito_Dato5, 
            T.Dato6 AS Deposito_Dato6, 
            T.Borrado AS Deposito_Borrado, 
            T.DepositoConInterfazStock AS [Deposito.DEPOSITO_CON_INTERFAZ_STOCK], 
            True AS _from0
        FROM MileLioEntities.DepositoSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MileLioModelStoreContainer.Deposito_Estante.
        /// </summary>
        private KeyValuePair<string, string> GetView35()
        {
            // Builds Deposito_Estante rows from DepositoEstanteSet. The conceptual IDEstanteria
            // becomes ID_Deposito_Estanteria, which points each shelf at the shelving unit that
            // the next view builds. Orden is copied unchanged, so the order among shelves of one
            // unit comes only from the stored value. For example, shelves with Orden 1, 2 and 3
            // under unit 7 give three rows that all carry ID_Deposito_Estanteria 7. Borrado is
            // kept as a column, so rows marked with it still appear in the view.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Deposito_Estante", @"
    SELECT VALUE -- Constructing Deposito_Estante
        [MileLioModel.Store.Deposito_Estante](T1.[Deposito_Estante.ID_Deposito_Estante], T1.[Deposito_Estante.Nombre], T1.[Deposito_Estante.Orden], T1.[Deposito_Estante.ID_Deposito_Estanteria], T1.[Deposito_Estante.Usr_Creacion], T1.[Deposito_Estante.Fecha_Creacion], T1.[Deposito_Estante.Usr_Modificacion], T1.[Deposito_Estante.Fecha_Modificacion], T1.[Deposito_Estante.Row_Version], T1.[Deposito_Estante.Dato1], T1.[Deposito_Estante.Dato2], T1.[Deposito_Estante.Dato3], T1.[Deposito_Estante.Dato4], T1.[Deposito_Estante.Dato5], T1.[Deposito_Estante.Dato6], T1.[Deposito_Estante.Borrado])
    FROM (
        SELECT 
            T.IDDepositoEstante AS [Deposito_Estante.ID_Deposito_Estante], 
            T.Nombre AS [Deposito_Estante.Nombre], 
            T.Orden AS [Deposito_Estante.Orden], 
            T.IDEstanteria AS [Deposito_Estante.ID_Deposito_Estanteria], 
            T.UsrCreacion AS [Deposito_Estante.Usr_Creacion], 
            T.FechaCreacion AS [Deposito_Estante.Fecha_Creacion], 
            T.UsrModificacion AS [Deposito_Estante.Usr_Modificacion], 
            T.FechaModificacion AS [Deposito_Estante.Fecha_Modificacion], 
            T.RowVersion AS [Deposito_Estante.Row_Version], 
            T.Dato1 AS [Deposito_Estante.Dato1], 
            T.Dato2 AS [Deposito_Estante.Dato2], 
            T.Dato3 AS [Deposito_Estante.Dato3], 
            T.Dato4 AS [Deposito_Estante.Dato4], 
            T.Dato5 AS [Deposito_Estante.Dato5], 
            T.Dato6 AS [Deposito_Estante.Dato6], 
            T.Borrado AS [Deposito_Estante.Borrado], 
            True AS _from0
        FROM MileLioEntities.DepositoEstanteSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MileLioModelStoreContainer.Deposito_Estanteria.
        /// </summary>
        private KeyValuePair<string, string> GetView36()
        {
            // Builds Deposito_Estanteria rows from DepositoEstanteriaSet. The conceptual tLado
            // becomes Lado, and IDPasillo becomes ID_Deposito_Pasillo, the aisle this unit belongs
            // to. Together with the shelf view above and the aisle view below, this forms the
            // chain shelf → shelving unit → aisle → warehouse. Each link is only a copied ID, so
            // these queries do not enforce that the parent exists. The constructor lists seventeen
            // arguments, matching the seventeen aliases before _from0. Adding a column changes
            // both counts, and they must stay equal.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Deposito_Estanteria", @"
    SELECT VALUE -- Constructing Deposito_Estanteria
        [MileLioModel.Store.Deposito_Estanteria](T1.[Deposito_Estanteria.ID_Deposito_Estanteria], T1.[Deposito_Estanteria.Nombre], T1.[Deposito_Estanteria.Orden], T1.[Deposito_Estanteria.Lado], T1.[Deposito_Estanteria.ID_Deposito_Pasillo], T1.[Deposito_Estanteria.Usr_Creacion], T1.[Deposito_Estanteria.Fecha_Creacion], T1.[Deposito_Estanteria.Usr_Modificacion], T1.[Deposito_Estanteria.Fecha_Modificacion], T1.[Deposito_Estanteria.Row_Version], T1.[Deposito_Estanteria.Dato1], T1.[Deposito_Estanteria.Dato2], T1.[Deposito_Estanteria.Dato3], T1.[Deposito_Estanteria.Dato4], T1.[Deposito_Estanteria.Dato5], T1.[Deposito_Estanteria.Dato6], T1.[Deposito_Estanteria.Borrado])
    FROM (
        SELECT 
            T.IDDepositoEstanteria AS [Deposito_Estanteria.ID_Deposito_Estanteria], 
            T.Nombre AS [Deposito_Estanteria.Nombre], 
            T.Orden AS [Deposito_Estanteria.Orden], 
            T.tLado AS [Deposito_Estanteria.Lado], 
            T.IDPasillo AS [Deposito_Estanteria.ID_Deposito_Pasillo], 
            T.UsrCreacion AS [Deposito_Estanteria.Usr_Creacion], 
            T.FechaCreacion AS [Deposito_Estanteria.Fecha_Creacion], 
            T.UsrModificacion AS [Deposito_Estanteria.Usr_Modificacion], 
            T.FechaModificacion AS [Deposito_Estanteria.Fecha_Modificacion], 
            T.RowVersion AS [Deposito_Estanteria.Row_Version], 
            T.Dato1 AS [Deposito_Estanteria.Dato1], 
            T.Dato2 AS [Deposito_Estanteria.Dato2], 
            T.Dato3 AS [Deposito_Estanteria.Dato3], 
            T.Dato4 AS [Deposito_Estanteria.Dato4], 
            T.Dato5 AS [Deposito_Estanteria.Dato5], 
            T.Dato6 AS [Deposito_Estanteria.Dato6], 
            T.Borrado AS [Deposito_Estanteria.Borrado], 
            True AS _from0
        FROM MileLioEntities.DepositoEstanteriaSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MileLioModelStoreContainer.Deposito_Pasillo.
        /// </summary>
        private KeyValuePair<string, string> GetView37()
        {
            // Builds Deposito_Pasillo rows from DepositoPasilloSet, with IDDeposito copied as the
            // owning warehouse ID. Activo and Borrado are separate columns, and the view filters
            // on neither, so an aisle with Activo false is still returned. The Orden column is
            // copied as stored, and the view applies no ordering. If a query needs aisles sorted
            // by Orden, it has to sort on that column itself.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Deposito_Pasillo", @"
    SELECT VALUE -- Constructing Deposito_Pasillo
        [MileLioModel.Store.Deposito_Pasillo](T1.[Deposito_Pasillo.ID_Deposito_Pasillo], T1.[Deposito_Pasillo.Nombre], T1.[Deposito_Pasillo.Orden], T1.[Deposito_Pasillo.ID_Deposito], T1.[Deposito_Pasillo.Activo], T1.[Deposito_Pasillo.Usr_Creacion], T1.[Deposito_Pasillo.Fecha_Creacion], T1.[Deposito_Pasillo.Usr_Modificacion], T1.[Deposito_Pasillo.Fecha_Modificacion], T1.[Deposito_Pasillo.Row_Version], T1.[Deposito_Pasillo.Dato1], T1.[Deposito_Pasillo.Dato2], T1.[Deposito_Pasillo.Dato3], T1.[Deposito_Pasillo.Dato4], T1.[Deposito_Pasillo.Dato5], T1.[Deposito_Pasillo.Dato6], T1.[Deposito_Pasillo.Borrado])
    FROM (
        SELECT 
            T.IDDepositoPasillo AS [Deposito_Pasillo.ID_Deposito_Pasillo], 
            T.Nombre AS [Deposito_Pasillo.Nombre], 
            T.Orden AS [Deposito_Pasillo.Orden], 
            T.IDDeposito AS [Deposito_Pasillo.ID_Deposito], 
            T.Activo AS [Deposito_Pasillo.Activo], 
            T.UsrCreacion AS [Deposito_Pasillo.Usr_Creacion], 
            T.FechaCreacion AS [Deposito_Pasillo.Fecha_Creacion], 
            T.UsrModificacion AS [Deposito_Pasillo.Usr_Modificacion], 
            T.FechaModificacion AS [Deposito_Pasillo.Fecha_Modificacion], 
            T.RowVersion AS [Deposito_Pasillo.Row_Version], 
            T.Dato1 AS [Deposito_Pasillo.Dato1], 
            T.Dato2 AS [Deposito_Pasillo.Dato2], 
            T.Dato3 AS [Deposito_Pasillo.Dato3], 
            T.Dato4 AS [Deposito_Pasillo.Dato4], 
            T.Dato5 AS [Deposito_Pasillo.Dato5], 
            T.Dato6 AS [Deposito_Pasillo.Dato6], 
            T.Borrado AS [Deposito_Pasillo.Borrado], 
            True AS _from0
        FROM MileLioEntities.DepositoPasilloSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MileLioModelStoreContainer.Deposito_Ubicacion.
        /// </summary>
        private KeyValuePair<string, string> GetView38()
        {
            // Builds Deposito_Ubicacion rows from DepositoUbicacionSet. A location carries four
            // IDs side by side: ID_Deposito, ID_Deposito_Pasillo, ID_Deposito_Estanteria and
            // ID_Deposito_Estante, copied from IDDeposito, IDPasillo, IDEstanteria and IDEstante.
            // These values are copied one by one and not derived from each other. A location with
            // IDEstante 12 gets whatever IDEstanteria the entity holds, even if shelf 12's own row
            // names a different unit. Codigo_Barras is passed through unchanged.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Deposito_Ubicacion", @"
    SELECT VALUE -- Constructing Deposito_Ubicacion
        [MileLioModel.Store.Deposito_Ubicacion](T1.[Deposito_Ubicacion.ID_Deposito_Ubicacion], T1.[Deposito_Ubicacion.ID_Deposito], T1.[Deposito_Ubicacion.ID_Deposito_Pasillo], T1.[Deposito_Ubicacion.ID_Deposito_Estanteria], T1.[Deposito_Ubicacion.ID_Deposito_Estante], T1.[Deposito_Ubicacion.Codigo_Barras], T1.[Deposito_Ubicacion.Usr_Creacion], T1.[Deposito_Ubicacion.Fecha_Creacion], T1.[Deposito_Ubicacion.Usr_Modificacion], T1.[Deposito_Ubicacion.Fecha_Modificacion], T1.[Deposito_Ubicacion.Row_Version], T1.[Deposito_Ubicacion.Dato1], T1.[Deposito_Ubicacion.Dato2], T1.[Deposito_Ubicacion.Dato3], T1.[Deposito_Ubicacion.Dato4], T1.[Deposito_Ubicacion.Dato5], T1.[Deposito_Ubicacion.Dato6], T1.[Deposito_Ubicacion.Borrado])
    FROM (
        SELECT 
            T.IDDepositoUbicacion AS [Deposito_Ubicacion.ID_Deposito_Ubicacion], 
            T.IDDeposito AS [Deposito_Ubicacion.ID_Deposito], 
            T.IDPasillo AS [Deposito_Ubicacion.ID_Deposito_Pasillo], 
            T.IDEstanteria AS [Deposito_Ubicacion.ID_Deposito_Estanteria], 
            T.IDEstante AS [Deposito_Ubicacion.ID_Deposito_Estante], 
            T.CodigoBarras AS [Deposito_Ubicacion.Codigo_Barras], 
            T.UsrCreacion AS [Deposito_Ubicacion.Usr_Creacion], 
            T.FechaCreacion AS [Deposito_Ubicacion.Fecha_Creacion], 
            T.UsrModificacion AS [Deposito_Ubicacion.Usr_Modificacion], 
            T.FechaModificacion AS [Deposito_Ubicacion.Fecha_Modificacion], 
            T.RowVersion AS [Deposito_Ubicacion.Row_Version], 
            T.Dato1 AS [Deposito_Ubicacion.Dato1], 
            T.Dato2 AS [Deposito_Ubicacion.Dato2], 
            T.Dato3 AS [Deposito_Ubicacion.Dato3], 
            T.Dato4 AS [Deposito_Ubicacion.Dato4], 
            T.Dato5 AS [Deposito_Ubicacion.Dato5], 
            T.Dato6 AS [Deposito_Ubicacion.Dato6], 
            T.Borrado AS [Deposito_Ubicacion.Borrado], 
            True AS _from0
        FROM MileLioEntities.DepositoUbicacionSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MileLioModelStoreContainer.Direccion.
        /// </summary>
        private KeyValuePair<string, string> GetView39()
        {
            // Builds Direccion rows from DireccionSet. Most address parts use unbracketed aliases
            // (Direccion_Calle, Direccion_Pais, and so on), while the key, Codigo_Postal and the
            // audit columns use bracketed dotted aliases. Mixing the two forms has no effect on
            // the result as long as each constructor argument repeats its alias exactly. Numero
            // and Apartamento go through untouched, so any formatting of the street number comes
            // from the stored value. The key ID_Direccion is the value that Deposito and
            // Datos_Empresa_Direccion hold in their own ID_Direccion columns.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Direccion", @"
    SELECT VALUE -- Constructing Direccion
        [MileLioModel.Store.Direccion](T1.[Direccion.ID_Direccion], T1.Direccion_Apartamento, T1.Direccion_Calle, T1.Direccion_Ciudad, T1.[Direccion.Codigo_Postal], T1.Direccion_Estado, T1.Direccion_Localidad, T1.Direccion_Numero, T1.Direccion_Pais, T1.[Direccion.Usr_Creacion], T1.[Direccion.Fecha_Creacion], T1.[Direccion.Usr_Modificacion], T1.[Direccion.Fecha_Modificacion], T1.[Direccion.Row_Version], T1.Direccion_Dato1, T1.Direccion_Dato2, T1.Direccion_Dato3, T1.Direccion_Dato4, T1.Direccion_Dato5, T1.Direccion_Dato6, T1.Direccion_Borrado)
    FROM (
        SELECT 
            T.IDDireccion AS [Direccion.ID_Direccion], 
            T.Apartamento AS Direccion_Apartamento, 
            T.Calle AS Direccion_Calle, 
            T.Ciudad AS Direccion_Ciudad, 
            T.CodigoPostal AS [Direccion.Codigo_Postal], 
            T.Estado AS Direccion_Estado, 
            T.Localidad AS Direccion_Localidad, 
            T.Numero AS Direccion_Numero, 
            T.Pais AS Direccion_Pais, 
            T.UsrCreacion AS [Direccion.Usr_Creacion], 
            T.FechaCreacion AS [Direccion.Fecha_Creacion], 
            T.UsrModificacion AS [Direccion.Usr_Modificacion], 
            T.FechaModificacion AS [Direccion.Fecha_Modificacion], 
            T.RowVersion AS [Direccion.Row_Version], 
            T.Dato1 AS Direccion_Dato1, 
            T.Dato2 AS Direccion_Dato2, 
            T.Dato3 AS Direccion_Dato3, 
            T.Dato4 AS Direccion_Dato4, 
            T.Dato5 AS Direccion_Dato5, 
            T.Dato6 AS Direccion_Dato6, 
            T.Borrado AS Direccion_Borrado, 
            True AS _from0
        FROM MileLioEntities.DireccionSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MileLioModelStoreContainer.Documento.
        /// </summary>
        private KeyValuePair<string, string> GetView40()
        {
            // Builds Documento rows from every entity in DocumentoSet. With no WHERE or type test,
            // derived entities such as HojaRuta also produce a Documento row with their shared
            // base properties. IDSucursal is stored as ID_Sucursal_Emision and IDProximaHoja as
            // ID_Doc_Prox_Hoja. At twenty-eight arguments this is the longest constructor, so
            // reordering here is the easiest way to shift values into the wrong columns.
            // Renumerando and VersionApp are copied as they are.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Documento", @"
    SELECT VALUE -- Constructing Documento
        [MileLioModel.Store.Documento](T1.[Documento.ID_Documento], T1.[Documento.Fecha_Documento], T1.[Documento.Ultima_Reimpresion], T1.[Documento.ID_Tipo_Documento], T1.[Documento.ID_Empresa], T1.[Documento.ID_Moneda], T1.[Documento.ID_Sucursal_Emision], T1.[Documento.ID_Doc_Prox_Hoja], T1.[Documento.ID_ImpuestoIVA], T1.[Documento.ID_POS], T1.[Documento.Serie_Interna], T1.[Documento.Numero_Interno], T1.[Documento.Fecha_Impresion], T1.[Documento.Usr_Creacion], T1.[Documento.Fecha_Creacion], T1.[Documento.Usr_Modificacion], T1.[Documento.Fecha_Modificacion], T1.[Documento.Row_Version], T1.Documento_Dato1, T1.Documento_Dato2, T1.Documento_Dato3, T1.Documento_Dato4, T1.Documento_Dato5, T1.Documento_Dato6, T1.Documento_Borrado, T1.[Documento.Version_App], T1.Documento_Renumerando, T1.[Documento.Orden_Compra_Cliente])
    FROM (
        SELECT 
            T.IDDocumento AS [Documento.ID_Documento], 
            T.FechaDocumento AS [Documento.Fecha_Documento], 
            T.UltimaReimpresion AS [Documento.Ultima_Reimpresion], 
            T.IDTipoDocumento AS [Documento.ID_Tipo_Documento], 
            T.IDEmpresa AS [Documento.ID_Empresa], 
            T.IDMoneda AS [Documento.ID_Moneda], 
            T.IDSucursal AS [Documento.ID_Sucursal_Emision], 
            T.IDProximaHoja AS [Documento.ID_Doc_Prox_Hoja], 
            T.IDImpuestoIVA AS [Documento.ID_ImpuestoIVA], 
            T.IDPOS AS [Documento.ID_POS], 
            T.SerieInterna AS [Documento.Serie_Interna], 
            T.NumeroInterno AS [Documento.Numero_Interno], 
            T.FechaImpresion AS [Documento.Fecha_Impresion], 
            T.UsrCreacion AS [Documento.Usr_Creacion], 
            T.FechaCreacion AS [Documento.Fecha_Creacion], 
            T.UsrModificacion AS [Documento.Usr_Modificacion], 
            T.FechaModificacion AS [Documento.Fecha_Modificacion], 
            T.RowVersion AS [Documento.Row_Version], 
            T.Dato1 AS Documento_Dato1, 
            T.Dato2 AS Documento_Dato2, 
            T.Dato3 AS Documento_Dato3, 
            T.Dato4 AS Documento_Dato4, 
            T.Dato5 AS Documento_Dato5, 
            T.Dato6 AS Documento_Dato6, 
            T.Borrado AS Documento_Borrado, 
            T.VersionApp AS [Documento.Version_App], 
            T.Renumerando AS Documento_Renumerando, 
            T.OrdenCompraCliente AS [Documento.Orden_Compra_Cliente], 
            True AS _from0
        FROM MileLioEntities.DocumentoSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for MileLioModelStoreContainer.Hoja_Ruta.
        /// </summary>
        private KeyValuePair<string, string> GetView41()
        {
            // Builds Hoja_Ruta rows from the same DocumentoSet, keeping only entities whose type
            // is exactly HojaRuta. IS OF (ONLY ...) also excludes any type derived from HojaRuta.
            // TREAT is needed because Monto, Unidades, Observaciones, CantCajas and IDTransporte
            // exist only on the derived type. The base properties are not repeated, and only
            // IDDocumento links the row to its Documento row. For example, a set with three plain
            // documents and one route sheet gives four Documento rows and one Hoja_Ruta row, and
            // the two rows for the route sheet share the same ID_Documento.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Hoja_Ruta", @"
    SELECT VALUE -- Constructing Hoja_Ruta
        [MileLioModel.Store.Hoja_Ruta](T1.[Hoja_Ruta.ID_Documento], T1.[Hoja_Ruta.Monto], T1.[Hoja_Ruta.Unidades], T1.[Hoja_Ruta.Observaciones], T1.[Hoja_Ruta.Cant_Cajas], T1.[Hoja_Ruta.ID_Transporte])
    FROM (
        SELECT 
            T.IDDocumento AS [Hoja_Ruta.ID_Documento], 
            TREAT(T AS [MileLioModel.HojaRuta]).Monto AS [Hoja_Ruta.Monto], 
            TREAT(T AS [MileLioModel.HojaRuta]).Unidades AS [Hoja_Ruta.Unidades], 
            TREAT(T AS [MileLioModel.HojaRuta]).Observaciones AS [Hoja_Ruta.Observaciones], 
            TREAT(T AS [MileLioModel.HojaRuta]).CantCajas AS [Hoja_Ruta.Cant_Cajas], 
            TREAT(T AS [MileLioModel.HojaRuta]).IDTransporte AS [Hoja_Ruta.ID_Transporte], 
            True AS _from0
        FROM MileLioEntities.DocumentoSet AS T
        WHERE T IS OF (ONLY [MileLioModel.HojaRuta])
    ) AS T1");
        }
    }
}
