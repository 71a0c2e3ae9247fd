/*
 * Supplies the text of mapping views as name/query pairs, one per private method, for the
 * EntityViewContainer base class. Each method returns a new pair whose key is a storage entity set
 * qualified by the store container name, and whose value is an Entity SQL query that builds that
 * set's rows from one model entity set. Each query reads one set with no filter or join, renames
 * each model property to the matching storage column, and feeds those columns in order to the
 * storage type's constructor. The methods share no state and take no input, so they can be called
 * in any order and as often as needed.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents a mapping between model and storage semantics.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Describes the storage set Funcion_Agrupador as a projection of the model set
        /// FuncionAgrupadorSet; no row is dropped or added, so each model entity gives exactly one
        /// storage row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView67()
        {
           // The constructor is positional, so its three arguments must follow the property order
           // of the storage type; for example, an entity with IDFuncionAgrupador 5, Nombre "A" and
           // IDFuncionAgrupadorPadre 2 becomes Funcion_Agrupador(5, "A", 2). The text after "--"
           // is an Entity SQL line comment, which is why the constructor starts on the next line.
           // The inner column _from0 is not passed to the constructor.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Funcion_Agrupador", @"
    SELECT VALUE -- Constructing Funcion_Agrupador
        [MileLioModel.Store.Funcion_Agrupador](T1.[Funcion_Agrupador.ID_Funcion_Agrupador], T1.[Funcion_Agrupador.Nombre], T1.[Funcion_Agrupador.ID_Func_Agrup_Padre])
    FROM (
        SELECT 
            T.IDFuncionAgrupador AS [Funcion_Agrupador.ID_Funcion_Agrupador], 
            T.Nombre AS [Funcion_Agrupador.Nombre], 
            T.IDFuncionAgrupadorPadre AS [Funcion_Agrupador.ID_Func_Agrup_Padre], 
            True AS _from0
        FROM MileLioEntities.FuncionAgrupadorSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the model set GadgetUsuarioSet onto the storage set Gadget_Usuario, one row per
        /// entity, with sixteen columns carried across unchanged in value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView68()
        {
           // Most columns only gain underscores between words, but the model property tGadgetType
           // feeds Gadget_Type, so renaming either side must also change this alias. Aliases that
           // contain a dot are bracketed because Entity SQL would otherwise read the dot as member
           // access. The outer constructor then has to name the same bracketed alias.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Gadget_Usuario", @"
    SELECT VALUE -- Constructing Gadget_Usuario
        [MileLioModel.Store.Gadget_Usuario](T1.[Gadget_Usuario.ID_Gadget_Usuario], T1.[Gadget_Usuario.ID_Gadget_Window], T1.[Gadget_Usuario.Posicion_X], T1.[Gadget_Usuario.Posicion_Y], T1.[Gadget_Usuario.ID_Usuario], T1.[Gadget_Usuario.Impl_Gadget], T1.[Gadget_Usuario.Width], T1.[Gadget_Usuario.Height], T1.[Gadget_Usuario.Settings], T1.[Gadget_Usuario.Gadget_Type], T1.[Gadget_Usuario.Pagina], T1.[Gadget_Usuario.Usr_Creacion], T1.[Gadget_Usuario.Fecha_Creacion], T1.[Gadget_Usuario.Usr_Modificacion], T1.[Gadget_Usuario.Fecha_Modificacion], T1.[Gadget_Usuario.Row_Version])
    FROM (
        SELECT 
            T.IDGadgetUsuario AS [Gadget_Usuario.ID_Gadget_Usuario], 
            T.IDGadgetWindow AS [Gadget_Usuario.ID_Gadget_Window], 
            T.PosicionX AS [Gadget_Usuario.Posicion_X], 
            T.PosicionY AS [Gadget_Usuario.Posicion_Y], 
            T.IDUsuario AS [Gadget_Usuario.ID_Usuario], 
            T.ImplGadget AS [Gadget_Usuario.Impl_Gadget], 
            T.Width AS [Gadget_Usuario.Width], 
            T.Height AS [Gadget_Usuario.Height], 
            T.Settings AS [Gadget_Usuario.Settings], 
            T.tGadgetType AS [Gadget_Usuario.Gadget_Type], 
            T.Pagina AS [Gadget_Usuario.Pagina], 
            T.UsrCreacion AS [Gadget_Usuario.Usr_Creacion], 
            T.FechaCreacion AS [Gadget_Usuario.Fecha_Creacion], 
            T.UsrModificacion AS [Gadget_Usuario.Usr_Modificacion], 
            T.FechaModificacion AS [Gadget_Usuario.Fecha_Modificacion], 
            T.RowVersion AS [Gadget_Usuario.Row_Version], 
            True AS _from0
        FROM MileLioEntities.GadgetUsuarioSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the model set GadgetWindowUsuarioSet onto the storage set Gadget_Window_Usuario,
        /// building eleven columns from the matching model properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView69()
        {
           // The order of the eleven constructor arguments must match the storage type's declared
           // property order; swapping two columns of the same type, such as Usr_Creacion and
           // Usr_Modificacion, would still parse but would store each value in the other's column.
           // The audit columns and Row_Version follow the same pattern as in the other views here.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Gadget_Window_Usuario", @"
    SELECT VALUE -- Constructing Gadget_Window_Usuario
        [MileLioModel.Store.Gadget_Window_Usuario](T1.[Gadget_Window_Usuario.ID_Gadget_Window_Usuario], T1.[Gadget_Window_Usuario.Nombre], T1.[Gadget_Window_Usuario.Numero], T1.[Gadget_Window_Usuario.Layout], T1.[Gadget_Window_Usuario.ID_Usuario], T1.[Gadget_Window_Usuario.ID_Imagen_Menu], T1.[Gadget_Window_Usuario.Usr_Creacion], T1.[Gadget_Window_Usuario.Fecha_Creacion], T1.[Gadget_Window_Usuario.Usr_Modificacion], T1.[Gadget_Window_Usuario.Fecha_Modificacion], T1.[Gadget_Window_Usuario.Row_Version])
    FROM (
        SELECT 
            T.IDGadgetWindowUsuario AS [Gadget_Window_Usuario.ID_Gadget_Window_Usuario], 
            T.Nombre AS [Gadget_Window_Usuario.Nombre], 
            T.Numero AS [Gadget_Window_Usuario.Numero], 
            T.Layout AS [Gadget_Window_Usuario.Layout], 
            T.IDUsuario AS [Gadget_Window_Usuario.ID_Usuario], 
            T.IDImagenMenu AS [Gadget_Window_Usuario.ID_Imagen_Menu], 
            T.UsrCreacion AS [Gadget_Window_Usuario.Usr_Creacion], 
            T.FechaCreacion AS [Gadget_Window_Usuario.Fecha_Creacion], 
            T.UsrModificacion AS [Gadget_Window_Usuario.Usr_Modificacion], 
            T.FechaModificacion AS [Gadget_Window_Usuario.Fecha_Modificacion], 
            T.RowVersion AS [Gadget_Window_Usuario.Row_Version], 
            True AS _from0
        FROM MileLioEntities.GadgetWindowUsuarioSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the model set GrupoComercialSet onto the storage set Grupo_Comercial, fourteen
        /// columns in total: identity, name, description, four audit columns, Row_Version and six
        /// Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView70()
        {
           // Each alias is the storage column prefixed by the set name and a dot, and the outer
           // query reads the values back by those same names. Adding a column to the storage type
           // means adding both an inner alias and an outer argument in the right position, or the
           // constructor call no longer matches the type.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Grupo_Comercial", @"
    SELECT VALUE -- Constructing Grupo_Comercial
        [MileLioModel.Store.Grupo_Comercial](T1.[Grupo_Comercial.ID_Grupo_Comercial], T1.[Grupo_Comercial.Nombre], T1.[Grupo_Comercial.Descripcion], T1.[Grupo_Comercial.Usr_Creacion], T1.[Grupo_Comercial.Fecha_Creacion], T1.[Grupo_Comercial.Usr_Modificacion], T1.[Grupo_Comercial.Fecha_Modificacion], T1.[Grupo_Comercial.Row_Version], T1.[Grupo_Comercial.Dato1], T1.[Grupo_Comercial.Dato2], T1.[Grupo_Comercial.Dato3], T1.[Grupo_Comercial.Dato4], T1.[Grupo_Comercial.Dato5], T1.[Grupo_Comercial.Dato6])
    FROM (
        SELECT 
            T.IDGrupoComercial AS [Grupo_Comercial.ID_Grupo_Comercial], 
            T.Nombre AS [Grupo_Comercial.Nombre], 
            T.Descripcion AS [Grupo_Comercial.Descripcion], 
            T.UsrCreacion AS [Grupo_Comercial.Usr_Creacion], 
            T.FechaCreacion AS [Grupo_Comercial.Fecha_Creacion], 
            T.UsrModificacion AS [Grupo_Comercial.Usr_Modificacion], 
            T.FechaModificacion AS [Grupo_Comercial.Fecha_Modificacion], 
            T.RowVersion AS [Grupo_Comercial.Row_Version], 
            T.Dato1 AS [Grupo_Comercial.Dato1], 
            T.Dato2 AS [Grupo_Comercial.Dato2], 
            T.Dato3 AS [Grupo_Comercial.Dato3], 
            T.Dato4 AS [Grupo_Comercial.Dato4], 
            T.Dato5 AS [Grupo_Comercial.Dato5], 
            T.Dato6 AS [Grupo_Comercial.Dato6], 
            True AS _from0
        FROM MileLioEntities.GrupoComercialSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the model set GrupoSucursalesSet onto the storage set Grupo_Sucursales. It has the
        /// same shape as the Grupo_Comercial view but no Descripcion, giving thirteen columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView71()
        {
           // The inner SELECT renames each model property, for example IDGrupoSucursales to
           // ID_Grupo_Sucursales. The outer SELECT VALUE wraps those thirteen values in a single
           // Grupo_Sucursales instance per row, so the result is a set of storage entities rather
           // than a set of rows.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Grupo_Sucursales", @"
    SELECT VALUE -- Constructing Grupo_Sucursales
        [MileLioModel.Store.Grupo_Sucursales](T1.[Grupo_Sucursales.ID_Grupo_Sucursales], T1.[Grupo_Sucursales.Nombre], T1.[Grupo_Sucursales.Usr_Creacion], T1.[Grupo_Sucursales.Fecha_Creacion], T1.[Grupo_Sucursales.Usr_Modificacion], T1.[Grupo_Sucursales.Fecha_Modificacion], T1.[Grupo_Sucursales.Row_Version], T1.[Grupo_Sucursales.Dato1], T1.[Grupo_Sucursales.Dato2], T1.[Grupo_Sucursales.Dato3], T1.[Grupo_Sucursales.Dato4], T1.[Grupo_Sucursales.Dato5], T1.[Grupo_Sucursales.Dato6])
    FROM (
        SELECT 
            T.IDGrupoSucursales AS [Grupo_Sucursales.ID_Grupo_Sucursales], 
            T.Nombre AS [Grupo_Sucursales.Nombre], 
            T.UsrCreacion AS [Grupo_Sucursales.Usr_Creacion], 
            T.FechaCreacion AS [Grupo_Sucursales.Fecha_Creacion], 
            T.UsrModificacion AS [Grupo_Sucursales.Usr_Modificacion], 
            T.FechaModificacion AS [Grupo_Sucursales.Fecha_Modificacion], 
            T.RowVersion AS [Grupo_Sucursales.Row_Version], 
            T.Dato1 AS [Grupo_Sucursales.Dato1], 
            T.Dato2 AS [Grupo_Sucursales.Dato2], 
            T.Dato3 AS [Grupo_Sucursales.Dato3], 
            T.Dato4 AS [Grupo_Sucursales.Dato4], 
            T.Dato5 AS [Grupo_Sucursales.Dato5], 
            T.Dato6 AS [Grupo_Sucursales.Dato6], 
            True AS _from0
        FROM MileLioEntities.GrupoSucursalesSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the model set ImagenSet onto the storage set Imagen, eighteen columns, including
        /// the image data, its format, a thumbnail and ACTIVE_FOR_REPLICATION.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView72()
        {
           // The aliases are written in two forms. Columns such as ID_Imagen use the bracketed
           // dotted form, while Nombre, Descripcion, Imagen, Formato, Thumbnail and the Dato
           // columns use plain names such as Imagen_Nombre. Both are valid, but each outer
           // argument must repeat its own alias exactly. The model property Img feeds the Imagen
           // column and tFormato feeds Formato.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Imagen", @"
    SELECT VALUE -- Constructing Imagen
        [MileLioModel.Store.Imagen](T1.[Imagen.ID_Imagen], T1.Imagen_Nombre, T1.Imagen_Descripcion, T1.Imagen_Imagen, T1.Imagen_Formato, T1.Imagen_Thumbnail, T1.[Imagen.Usr_Creacion], T1.[Imagen.Fecha_Creacion], T1.[Imagen.Usr_Modificacion], T1.[Imagen.Fecha_Modificacion], T1.[Imagen.Row_Version], T1.Imagen_Dato1, T1.Imagen_Dato2, T1.Imagen_Dato3, T1.Imagen_Dato4, T1.Imagen_Dato5, T1.Imagen_Dato6, T1.[Imagen.ACTIVE_FOR_REPLICATION])
    FROM (
        SELECT 
            T.IDImagen AS [Imagen.ID_Imagen], 
            T.Nombre AS Imagen_Nombre, 
            T.Descripcion AS Imagen_Descripcion, 
            T.Img AS Imagen_Imagen, 
            T.tFormato AS Imagen_Formato, 
            T.Thumbnail AS Imagen_Thumbnail, 
            T.UsrCreacion AS [Imagen.Usr_Creacion], 
            T.FechaCreacion AS [Imagen.Fecha_Creacion], 
            T.UsrModificacion AS [Imagen.Usr_Modificacion], 
            T.FechaModificacion AS [Imagen.Fecha_Modificacion], 
            T.RowVersion AS [Imagen.Row_Version], 
            T.Dato1 AS Imagen_Dato1, 
            T.Dato2 AS Imagen_Dato2, 
            T.Dato3 AS Imagen_Dato3, 
            T.Dato4 AS Imagen_Dato4, 
            T.Dato5 AS Imagen_Dato5, 
            T.Dato6 AS Imagen_Dato6, 
            T.ActiveForReplication AS [Imagen.ACTIVE_FOR_REPLICATION], 
            True AS _from0
        FROM MileLioEntities.ImagenSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the storage set Impresora from the model set FormularioNumeradorSet, not from a
        /// set named after Impresora. Renaming or splitting either set must keep this pairing
        /// intact.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView73()
        {
           // Eighteen columns are carried across, including the last printed series and number,
           // the branch identifier and NroUnicoEmpresa. Nombre and the six Dato columns use plain
           // aliases, for example Impresora_Dato1, while the rest use bracketed dotted aliases.
           // The constructor lists them in the storage type's own order, not in alphabetical
           // order.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Impresora", @"
    SELECT VALUE -- Constructing Impresora
        [MileLioModel.Store.Impresora](T1.[Impresora.ID_Impresora], T1.[Impresora.Ultima_Serie_Impresa], T1.[Impresora.Ultimo_Numero_Impreso], T1.Impresora_Nombre, T1.[Impresora.ID_Sucursal], T1.[Impresora.Interno_Sistema], T1.[Impresora.Nro_Unico_Empresa], T1.[Impresora.Usr_Creacion], T1.[Impresora.Fecha_Creacion], T1.[Impresora.Usr_Modificacion], T1.[Impresora.Fecha_Modificacion], T1.[Impresora.Row_Version], T1.Impresora_Dato1, T1.Impresora_Dato2, T1.Impresora_Dato3, T1.Impresora_Dato4, T1.Impresora_Dato5, T1.Impresora_Dato6)
    FROM (
        SELECT 
            T.IDImpresora AS [Impresora.ID_Impresora], 
            T.UltimaSerieImpresa AS [Impresora.Ultima_Serie_Impresa], 
            T.UltimoNumeroImpreso AS [Impresora.Ultimo_Numero_Impreso], 
            T.Nombre AS Impresora_Nombre, 
            T.IDSucursal AS [Impresora.ID_Sucursal], 
            T.InternoSistema AS [Impresora.Interno_Sistema], 
            T.NroUnicoEmpresa AS [Impresora.Nro_Unico_Empresa], 
            T.UsrCreacion AS [Impresora.Usr_Creacion], 
            T.FechaCreacion AS [Impresora.Fecha_Creacion], 
            T.UsrModificacion AS [Impresora.Usr_Modificacion], 
            T.FechaModificacion AS [Impresora.Fecha_Modificacion], 
            T.RowVersion AS [Impresora.Row_Version], 
            T.Dato1 AS Impresora_Dato1, 
            T.Dato2 AS Impresora_Dato2, 
            T.Dato3 AS Impresora_Dato3, 
            T.Dato4 AS Impresora_Dato4, 
            T.Dato5 AS Impresora_Dato5, 
            T.Dato6 AS Impresora_Dato6, 
            True AS _from0
        FROM MileLioEntities.FormularioNumeradorSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the model set ImpuestoSet onto the storage set Impuesto, eighteen columns in total,
        /// ending with the Borrado column after the six Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView74()
        {
           // Tasa, Tipo, Codigo, Nombre, the Dato columns and Borrado use plain aliases such as
           // Impuesto_Tasa, and identifiers use bracketed dotted aliases. There is no WHERE
           // clause, so entities whose Borrado value is set are still projected into storage rows
           // like any others.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Impuesto", @"
    SELECT VALUE -- Constructing Impuesto
        [MileLioModel.Store.Impuesto](T1.[Impuesto.ID_Impuesto], T1.Impuesto_Codigo, T1.Impuesto_Nombre, T1.Impuesto_Tasa, T1.Impuesto_Tipo, T1.[Impuesto.ID_Impuesto_Implementacion], T1.[Impuesto.Usr_Creacion], T1.[Impuesto.Fecha_Creacion], T1.[Impuesto.Usr_Modificacion], T1.[Impuesto.Fecha_Modificacion], T1.[Impuesto.Row_Version], T1.Impuesto_Dato1, T1.Impuesto_Dato2, T1.Impuesto_Dato3, T1.Impuesto_Dato4, T1.Impuesto_Dato5, T1.Impuesto_Dato6, T1.Impuesto_Borrado)
    FROM (
        SELECT 
            T.IDImpuesto AS [Impuesto.ID_Impuesto], 
            T.Codigo AS Impuesto_Codigo, 
            T.Nombre AS Impuesto_Nombre, 
            T.Tasa AS Impuesto_Tasa, 
            T.Tipo AS Impuesto_Tipo, 
            T.IDImpuestoImplementacion AS [Impuesto.ID_Impuesto_Implementacion], 
            T.UsrCreacion AS [Impuesto.Usr_Creacion], 
            T.FechaCreacion AS [Impuesto.Fecha_Creacion], 
            T.UsrModificacion AS [Impuesto.Usr_Modificacion], 
            T.FechaModificacion AS [Impuesto.Fecha_Modificacion], 
            T.RowVersion AS [Impuesto.Row_Version], 
            T.Dato1 AS Impuesto_Dato1, 
            T.Dato2 AS Impuesto_Dato2, 
            T.Dato3 AS Impuesto_Dato3, 
            T.Dato4 AS Impuesto_Dato4, 
            T.Dato5 AS Impuesto_Dato5, 
            T.Dato6 AS Impuesto_Dato6, 
            T.Borrado AS Impuesto_Borrado, 
            True AS _from0
        FROM MileLioEntities.ImpuestoSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the model set IndiceSet onto the storage set Indice, fourteen columns, with the
        /// identifier column spelled ID_INDICE in upper case on the storage side.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView75()
        {
           // The key column is renamed from IDIndice to [Indice.ID_INDICE], and the outer
           // constructor must use that exact spelling. Nombre, Descripcion and the Dato columns
           // use plain aliases prefixed with Indice_.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Indice", @"
    SELECT VALUE -- Constructing Indice
        [MileLioModel.Store.Indice](T1.[Indice.ID_INDICE], T1.Indice_Nombre, T1.Indice_Descripcion, T1.[Indice.Usr_Creacion], T1.[Indice.Fecha_Creacion], T1.[Indice.Usr_Modificacion], T1.[Indice.Fecha_Modificacion], T1.[Indice.Row_Version], T1.Indice_Dato1, T1.Indice_Dato2, T1.Indice_Dato3, T1.Indice_Dato4, T1.Indice_Dato5, T1.Indice_Dato6)
    FROM (
        SELECT 
            T.IDIndice AS [Indice.ID_INDICE], 
            T.Nombre AS Indice_Nombre, 
            T.Descripcion AS Indice_Descripcion, 
            T.UsrCreacion AS [Indice.Usr_Creacion], 
            T.FechaCreacion AS [Indice.Fecha_Creacion], 
            T.UsrModificacion AS [Indice.Usr_Modificacion], 
            T.FechaModificacion AS [Indice.Fecha_Modificacion], 
            T.RowVersion AS [Indice.Row_Version], 
            T.Dato1 AS Indice_Dato1, 
            T.Dato2 AS Indice_Dato2, 
            T.Dato3 AS Indice_Dato3, 
            T.Dato4 AS Indice_Dato4, 
            T.Dato5 AS Indice_Dato5, 
            T.Dato6 AS Indice_Dato6, 
            True AS _from0
        FROM MileLioEntities.IndiceSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the model set IndiceValorSet onto the storage set Indice_Valor, sixteen columns,
        /// including the parent index identifier, Valor, the company identifier and Fecha_Mes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView76()
        {
           // The model property IDIndice feeds the storage column ID_INDICE, spelled the same way
           // as the key of the Indice view, so both views use one column name for the index
           // identifier. Every alias here is in the bracketed dotted form, including the Dato
           // columns.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Indice_Valor", @"
    SELECT VALUE -- Constructing Indice_Valor
        [MileLioModel.Store.Indice_Valor](T1.[Indice_Valor.ID_Indice_Valor], T1.[Indice_Valor.ID_INDICE], T1.[Indice_Valor.Valor], T1.[Indice_Valor.ID_Empresa], T1.[Indice_Valor.Fecha_Mes], T1.[Indice_Valor.Usr_Creacion], T1.[Indice_Valor.Fecha_Creacion], T1.[Indice_Valor.Usr_Modificacion], T1.[Indice_Valor.Fecha_Modificacion], T1.[Indice_Valor.Row_Version], T1.[Indice_Valor.Dato1], T1.[Indice_Valor.Dato2], T1.[Indice_Valor.Dato3], T1.[Indice_Valor.Dato4], T1.[Indice_Valor.Dato5], T1.[Indice_Valor.Dato6])
    FROM (
        SELECT 
            T.IDIndiceValor AS [Indice_Valor.ID_Indice_Valor], 
            T.IDIndice AS [Indice_Valor.ID_INDICE], 
            T.Valor AS [Indice_Valor.Valor], 
            T.IDEmpresa AS [Indice_Valor.ID_Empresa], 
            T.FechaMes AS [Indice_Valor.Fecha_Mes], 
            T.UsrCreacion AS [Indice_Valor.Usr_Creacion], 
            T.FechaCreacion AS [Indice_Valor.Fecha_Creacion], 
            T.UsrModificacion AS [Indice_Valor.Usr_Modificacion], 
            T.FechaModificacion AS [Indice_Valor.Fecha_Modificacion], 
            T.RowVersion AS [Indice_Valor.Row_Version], 
            T.Dato1 AS [Indice_Valor.Dato1], 
            T.Dato2 AS [Indice_Valor.Dato2], 
            T.Dato3 AS [Indice_Valor.Dato3], 
            T.Dato4 AS [Indice_Valor.Dato4], 
            T.Dato5 AS [Indice_Valor.Dato5], 
            T.Dato6 AS [Indice_Valor.Dato6], 
            True AS _from0
        FROM MileLioEntities.IndiceValorSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the model set InventarioSet onto the storage set Inventario, twenty columns, the
        /// most of any view here. They cover state, start and end dates, the responsible user, the
        /// management unit, the depot and the depot location, plus the audit, Dato and Filtros
        /// columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView77()
        {
           // Several names change in more than spacing: tEstado feeds Estado, IDUsuarioResponsable
           // feeds ID_Usr_Responsable, and FechaInicio and FechaFin feed fecha_Inicio and
           // fecha_Fin with a lower-case first letter. Estado, the Dato columns and Filtros use
           // plain aliases such as Inventario_Filtros.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Inventario", @"
    SELECT VALUE -- Constructing Inventario
        [MileLioModel.Store.Inventario](T1.[Inventario.ID_Inventario], T1.Inventario_Estado, T1.[Inventario.fecha_Inicio], T1.[Inventario.fecha_Fin], T1.[Inventario.ID_Usr_Responsable], T1.[Inventario.ID_Unidad_Gestion], T1.[Inventario.ID_Deposito], T1.[Inventario.ID_Deposito_Ubicacion], T1.[Inventario.Usr_Creacion], T1.[Inventario.Fecha_Creacion], T1.[Inventario.Usr_Modificacion], T1.[Inventario.Fecha_Modificacion], T1.[Inventario.Row_Version], T1.Inventario_Dato1, T1.Inventario_Dato2, T1.Inventario_Dato3, T1.Inventario_Dato4, T1.Inventario_Dato5, T1.Inventario_Dato6, T1.Inventario_Filtros)
    FROM (
        SELECT 
            T.IDInventario AS [Inventario.ID_Inventario], 
            T.tEstado AS Inventario_Estado, 
            T.FechaInicio AS [Inventario.fecha_Inicio], 
            T.FechaFin AS [Inventario.fecha_Fin], 
            T.IDUsuarioResponsable AS [Inventario.ID_Usr_Responsable], 
            T.IDUnidadGestion AS [Inventario.ID_Unidad_Gestion], 
            T.IDDeposito AS [Inventario.ID_Deposito], 
            T.IDDepositoUbicacion AS [Inventario.ID_Deposito_Ubicacion], 
            T.UsrCreacion AS [Inventario.Usr_Creacion], 
            T.FechaCreacion AS [Inventario.Fecha_Creacion], 
            T.UsrModificacion AS [Inventario.Usr_Modificacion], 
            T.FechaModificacion AS [Inventario.Fecha_Modificacion], 
            T.RowVersion AS [Inventario.Row_Version], 
            T.Dato1 AS Inventario_Dato1, 
            T.Dato2 AS Inventario_Dato2, 
            T.Dato3 AS Inventario_Dato3, 
            T.Dato4 AS Inventario_Dato4, 
            T.Dato5 AS Inventario_Dato5, 
            T.Dato6 AS Inventario_Dato6, 
            T.Filtros AS Inventario_Filtros, 
            True AS _from0
        FROM MileLioEntities.InventarioSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the model set InventarioSKUSet onto the storage set Inventario_SKU, seventeen
        /// columns: counted and theoretical quantities, the inventory and SKU identifiers, the
        /// audit and Dato columns, and Cantidades_Sectores last.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView78()
        {
           // The constructor takes Cantidad_Contada before Cantidad_Teorica, the reverse of their
           // order in the model property names. A row with CantidadContada 8 and CantidadTeorica
           // 10 therefore passes 8 as the second argument and 10 as the third. The column
           // ID_SKU_empresa keeps its lower-case final word, as in IDSKUempresa.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Inventario_SKU", @"
    SELECT VALUE -- Constructing Inventario_SKU
        [MileLioModel.Store.Inventario_SKU](T1.[Inventario_SKU.ID_Inventario_SKU], T1.[Inventario_SKU.Cantidad_Contada], T1.[Inventario_SKU.Cantidad_Teorica], T1.[Inventario_SKU.ID_Inventario], T1.[Inventario_SKU.ID_SKU_empresa], T1.[Inventario_SKU.Usr_Creacion], T1.[Inventario_SKU.Fecha_Creacion], T1.[Inventario_SKU.Usr_Modificacion], T1.[Inventario_SKU.Fecha_Modificacion], T1.[Inventario_SKU.Row_Version], T1.[Inventario_SKU.Dato1], T1.[Inventario_SKU.Dato2], T1.[Inventario_SKU.Dato3], T1.[Inventario_SKU.Dato4], T1.[Inventario_SKU.Dato5], T1.[Inventario_SKU.Dato6], T1.[Inventario_SKU.Cantidades_Sectores])
    FROM (
        SELECT 
            T.IDInventarioSKU AS [Inventario_SKU.ID_Inventario_SKU], 
            T.CantidadContada AS [Inventario_SKU.Cantidad_Contada], 
            T.CantidadTeorica AS [Inventario_SKU.Cantidad_Teorica], 
            T.IDInventario AS [Inventario_SKU.ID_Inventario], 
            T.IDSKUempresa AS [Inventario_SKU.ID_SKU_empresa], 
            T.UsrCreacion AS [Inventario_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Inventario_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Inventario_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Inventario_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Inventario_SKU.Row_Version], 
            T.Dato1 AS [Inventario_SKU.Dato1], 
            T.Dato2 AS [Inventario_SKU.Dato2], 
            T.Dato3 AS [Inventario_SKU.Dato3], 
            T.Dato4 AS [Inventario_SKU.Dato4], 
            T.Dato5 AS [Inventario_SKU.Dato5], 
            T.Dato6 AS [Inventario_SKU.Dato6], 
            T.CantidadesSectores AS [Inventario_SKU.Cantidades_Sectores], 
            True AS _from0
        FROM MileLioEntities.InventarioSKUSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the model set InventarioSKUUnidadFisicaSet onto the storage set
        /// Inventario_SKU_Unidad_Fisica, seventeen columns, beginning with the physical unit and
        /// inventory SKU identifiers.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView79()
        {
           // Teorica, Contada, Stock_teorico and Stock_contado come from properties of the same
           // names with underscores added, keeping their lower-case second words. All aliases use
           // the bracketed dotted form. As in every view here, _from0 is computed as True in the
           // inner query but never reaches the constructor.
           return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Inventario_SKU_Unidad_Fisica", @"
    SELECT VALUE -- Constructing Inventario_SKU_Unidad_Fisica
        [MileLioModel.Store.Inventario_SKU_Unidad_Fisica](T1.[Inventario_SKU_Unidad_Fisica.ID_Unidad_Fisica], T1.[Inventario_SKU_Unidad_Fisica.ID_Inventario_SKU], T1.[Inventario_SKU_Unidad_Fisica.Teorica], T1.[Inventario_SKU_Unidad_Fisica.Contada], T1.[Inventario_SKU_Unidad_Fisica.Stock_teorico], T1.[Inventario_SKU_Unidad_Fisica.Stock_contado], T1.[Inventario_SKU_Unidad_Fisica.Usr_Creacion], T1.[Inventario_SKU_Unidad_Fisica.Fecha_Creacion], T1.[Inventario_SKU_Unidad_Fisica.Usr_Modificacion], T1.[Inventario_SKU_Unidad_Fisica.Fecha_Modificacion], T1.[Inventario_SKU_Unidad_Fisica.Row_Version], T1.[Inventario_SKU_Unidad_Fisica.Dato1], T1.[Inventario_SKU_Unidad_Fisica.Dato2], T1.[Inventario_SKU_Unidad_Fisica.Dato3], T1.[Inventario_SKU_Unidad_Fisica.Dato4], T1.[Inventario_SKU_Unidad_Fisica.Dato5], T1.[Inventario_SKU_Unidad_Fisica.Dato6])
    FROM (
        SELECT 
            T.IDUnidadFisica AS [Inventario_SKU_Unidad_Fisica.ID_Unidad_Fisica], 
            T.IDInventarioSKU AS [Inventario_SKU_Unidad_Fisica.ID_Inventario_SKU], 
            T.Teorica AS [Inventario_SKU_Unidad_Fisica.Teorica], 
            T.Contada AS [Inventario_SKU_Unidad_Fisica.Contada], 
            T.Stockteorico AS [Inventario_SKU_Unidad_Fisica.Stock_teorico], 
            T.Stockcontado AS [Inventario_SKU_Unidad_Fisica.Stock_contado], 
            T.UsrCreacion AS [Inventario_SKU_Unidad_Fisica.Usr_Creacion], 
            T.FechaCreacion AS [Inventario_SKU_Unidad_Fisica.Fecha_Creacion], 
            T.UsrModificacion AS [Inventario_SKU_Unidad_Fisica.Usr_Modificacion], 
            T.FechaModificacion AS [Inventario_SKU_Unidad_Fisica.Fecha_Modificacion], 
            T.RowVersion AS [Inventario_SKU_Unidad_Fisica.Row_Version], 
            T.Dato1 AS [Inventario_SKU_Unidad_Fisica.Dato1], 
            T.Dato2 AS [Inventario_SKU_Unidad_Fisica.Dato2], 
            T.Dato3 AS [Inventario_SKU_Unidad_Fisica.Dato3], 
            T.Dato4 AS [Inventario_SKU_Unidad_Fisica.Dato4], 
            T.Dato5 AS [Inventario_SKU_Unidad_Fisica.Dato5], 
            T.Dato6 AS [Inventario_SKU_Unidad_Fisica.Dato6], 
            True AS _from0
        FROM MileLioEntities.InventarioSKUUnidadFisicaSet AS T
    ) AS T1");
        }
    }
}
