/*
 * Supplies Entity SQL mapping views for fourteen entity sets of the MileLioEntities container,
 * with one private method for each set, numbered 305 to 318. Each method returns a key/value pair.
 * The key is the qualified name of the entity set. The value is a query that reads one table of
 * MileLioModelStoreContainer, renames its columns in an inner SELECT, and builds MileLioModel
 * entities from those aliases in an outer SELECT VALUE. The methods share no state and none calls
 * another, so they can be used in any order. The class derives from the Entity Framework's
 * EntityViewContainer, the base type for pregenerated mapping views.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    
    /// <summary>
    /// Utility class that provides access to view maps of type(s) MileLioModelStoreContainer.Funcion, MileLioModelStoreContainer.Funcion_Agrupador, MileLioModelStoreContainer.Gadget_Usuario, MileLioModelStoreContainer.Gadget_Window_Usuario, MileLioModelStoreContainer.Grupo_Comercial, MileLioModelStoreContainer.Grupo_Sucursales, MileLioModelStoreContainer.Imagen, MileLioModelStoreContainer.Impresora, MileLioModelStoreContainer.Impuesto, MileLioModelStoreContainer.Indice, MileLioModelStoreContainer.Indice_Valor, MileLioModelStoreContainer.Inventario, MileLioModelStoreContainer.Inventario_SKU, MileLioModelStoreContainer.Inventario_SKU_Unidad_Fisica
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for FuncionSet. Every row of the Funcion table becomes one Funcion
        /// entity, and the query has no WHERE clause or join, so the set holds exactly the rows of
        /// the table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView305()
        {
            // The inner query renames store columns, for example Tipo_Funcion to
            // Funcion_tTipoFuncion and ID_Funcion_Agrupador to Funcion_IDFuncionAgrupador. The
            // outer constructor refers only to these aliases, so renaming a column means changing
            // both the AS alias and the matching constructor argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.FuncionSet", @"
    SELECT VALUE -- Constructing FuncionSet
        [MileLioModel.Funcion](T1.Funcion_IDFuncion, T1.Funcion_Nombre, T1.Funcion_Descripcion, T1.Funcion_tTipoFuncion, T1.Funcion_IDFuncionAgrupador, T1.Funcion_UsrCreacion, T1.Funcion_FechaCreacion, T1.Funcion_UsrModificacion, T1.Funcion_FechaModificacion, T1.Funcion_Dato1, T1.Funcion_Dato2, T1.Funcion_Dato3, T1.Funcion_Dato4, T1.Funcion_Dato5, T1.Funcion_Dato6, T1.Funcion_RowVersion)
    FROM (
        SELECT 
            T.ID_Funcion AS Funcion_IDFuncion, 
            T.Nombre AS Funcion_Nombre, 
            T.Descripcion AS Funcion_Descripcion, 
            T.Tipo_Funcion AS Funcion_tTipoFuncion, 
            T.ID_Funcion_Agrupador AS Funcion_IDFuncionAgrupador, 
            T.Usr_Creacion AS Funcion_UsrCreacion, 
            T.Fecha_Creacion AS Funcion_FechaCreacion, 
            T.Usr_Modificacion AS Funcion_UsrModificacion, 
            T.Fecha_Modificacion AS Funcion_FechaModificacion, 
            T.Dato1 AS Funcion_Dato1, 
            T.Dato2 AS Funcion_Dato2, 
            T.Dato3 AS Funcion_Dato3, 
            T.Dato4 AS Funcion_Dato4, 
            T.Dato5 AS Funcion_Dato5, 
            T.Dato6 AS Funcion_Dato6, 
            T.Row_Version AS Funcion_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Funcion AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds FuncionAgrupador entities from Funcion_Agrupador using three values: the id,
        /// Nombre, and ID_Func_Agrup_Padre exposed as FuncionAgrupador_IDFuncionAgrupadorPadre.
        /// Unlike every other view in this class, it carries no audit, Dato or row-version columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView306()
        {
            // The store column ID_Funcion_Agrupador also appears in GetView305 on the Funcion
            // table. Here it is read from Funcion_Agrupador and becomes the first constructor
            // argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.FuncionAgrupadorSet", @"
    SELECT VALUE -- Constructing FuncionAgrupadorSet
        [MileLioModel.FuncionAgrupador](T1.FuncionAgrupador_IDFuncionAgrupador, T1.FuncionAgrupador_Nombre, T1.FuncionAgrupador_IDFuncionAgrupadorPadre)
    FROM (
        SELECT 
            T.ID_Funcion_Agrupador AS FuncionAgrupador_IDFuncionAgrupador, 
            T.Nombre AS FuncionAgrupador_Nombre, 
            T.ID_Func_Agrup_Padre AS FuncionAgrupador_IDFuncionAgrupadorPadre, 
            True AS _from0
        FROM MileLioModelStoreContainer.Funcion_Agrupador AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Gadget_Usuario to GadgetUsuario entities. Position, size, settings and page columns
        /// pass through under new aliases, and Gadget_Type becomes GadgetUsuario_tGadgetType.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView307()
        {
            // This set has audit and row-version columns but no Dato1 to Dato6. The constructor
            // takes sixteen values, one for each aliased column; the constant _from0 column is not
            // among them.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.GadgetUsuarioSet", @"
    SELECT VALUE -- Constructing GadgetUsuarioSet
        [MileLioModel.GadgetUsuario](T1.GadgetUsuario_IDGadgetUsuario, T1.GadgetUsuario_IDGadgetWindow, T1.GadgetUsuario_PosicionX, T1.GadgetUsuario_PosicionY, T1.GadgetUsuario_IDUsuario, T1.GadgetUsuario_ImplGadget, T1.GadgetUsuario_Width, T1.GadgetUsuario_Height, T1.GadgetUsuario_Settings, T1.GadgetUsuario_tGadgetType, T1.GadgetUsuario_Pagina, T1.GadgetUsuario_UsrCreacion, T1.GadgetUsuario_FechaCreacion, T1.GadgetUsuario_UsrModificacion, T1.GadgetUsuario_FechaModificacion, T1.GadgetUsuario_RowVersion)
    FROM (
        SELECT 
            T.ID_Gadget_Usuario AS GadgetUsuario_IDGadgetUsuario, 
            T.ID_Gadget_Window AS GadgetUsuario_IDGadgetWindow, 
            T.Posicion_X AS GadgetUsuario_PosicionX, 
            T.Posicion_Y AS GadgetUsuario_PosicionY, 
            T.ID_Usuario AS GadgetUsuario_IDUsuario, 
            T.Impl_Gadget AS GadgetUsuario_ImplGadget, 
            T.Width AS GadgetUsuario_Width, 
            T.Height AS GadgetUsuario_Height, 
            T.Settings AS GadgetUsuario_Settings, 
            T.Gadget_Type AS GadgetUsuario_tGadgetType, 
            T.Pagina AS GadgetUsuario_Pagina, 
            T.Usr_Creacion AS GadgetUsuario_UsrCreacion, 
            T.Fecha_Creacion AS GadgetUsuario_FechaCreacion, 
            T.Usr_Modificacion AS GadgetUsuario_UsrModificacion, 
            T.Fecha_Modificacion AS GadgetUsuario_FechaModificacion, 
            T.Row_Version AS GadgetUsuario_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Gadget_Usuario AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Gadget_Window_Usuario to GadgetWindowUsuario entities with eleven values per
        /// entity, including ID_Usuario and ID_Imagen_Menu.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView308()
        {
            // Like GetView307, this view has no Dato columns. Row_Version is the last constructor
            // argument here, as in most views of this class; in the views that read further
            // columns, such as Imagen or Impuesto, those columns follow it.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.GadgetWindowUsuarioSet", @"
    SELECT VALUE -- Constructing GadgetWindowUsuarioSet
        [MileLioModel.GadgetWindowUsuario](T1.GadgetWindowUsuario_IDGadgetWindowUsuario, T1.GadgetWindowUsuario_Nombre, T1.GadgetWindowUsuario_Numero, T1.GadgetWindowUsuario_Layout, T1.GadgetWindowUsuario_IDUsuario, T1.GadgetWindowUsuario_IDImagenMenu, T1.GadgetWindowUsuario_UsrCreacion, T1.GadgetWindowUsuario_FechaCreacion, T1.GadgetWindowUsuario_UsrModificacion, T1.GadgetWindowUsuario_FechaModificacion, T1.GadgetWindowUsuario_RowVersion)
    FROM (
        SELECT 
            T.ID_Gadget_Window_Usuario AS GadgetWindowUsuario_IDGadgetWindowUsuario, 
            T.Nombre AS GadgetWindowUsuario_Nombre, 
            T.Numero AS GadgetWindowUsuario_Numero, 
            T.Layout AS GadgetWindowUsuario_Layout, 
            T.ID_Usuario AS GadgetWindowUsuario_IDUsuario, 
            T.ID_Imagen_Menu AS GadgetWindowUsuario_IDImagenMenu, 
            T.Usr_Creacion AS GadgetWindowUsuario_UsrCreacion, 
            T.Fecha_Creacion AS GadgetWindowUsuario_FechaCreacion, 
            T.Usr_Modificacion AS GadgetWindowUsuario_UsrModificacion, 
            T.Fecha_Modificacion AS GadgetWindowUsuario_FechaModificacion, 
            T.Row_Version AS GadgetWindowUsuario_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Gadget_Window_Usuario AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Grupo_Comercial to GrupoComercial entities with fourteen values: id, Nombre,
        /// Descripcion, the four audit columns, Dato1 to Dato6 and the row version.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView309()
        {
            // Each alias is the entity name, an underscore and the property name; for example,
            // Nombre becomes GrupoComercial_Nombre. The outer constructor uses only these aliases
            // and never the store column names.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.GrupoComercialSet", @"
    SELECT VALUE -- Constructing GrupoComercialSet
        [MileLioModel.GrupoComercial](T1.GrupoComercial_IDGrupoComercial, T1.GrupoComercial_Nombre, T1.GrupoComercial_Descripcion, T1.GrupoComercial_UsrCreacion, T1.GrupoComercial_FechaCreacion, T1.GrupoComercial_UsrModificacion, T1.GrupoComercial_FechaModificacion, T1.GrupoComercial_Dato1, T1.GrupoComercial_Dato2, T1.GrupoComercial_Dato3, T1.GrupoComercial_Dato4, T1.GrupoComercial_Dato5, T1.GrupoComercial_Dato6, T1.GrupoComercial_RowVersion)
    FROM (
        SELECT 
            T.ID_Grupo_Comercial AS GrupoComercial_IDGrupoComercial, 
            T.Nombre AS GrupoComercial_Nombre, 
            T.Descripcion AS GrupoComercial_Descripcion, 
            T.Usr_Creacion AS GrupoComercial_UsrCreacion, 
            T.Fecha_Creacion AS GrupoComercial_FechaCreacion, 
            T.Usr_Modificacion AS GrupoComercial_UsrModificacion, 
            T.Fecha_Modificacion AS GrupoComercial_FechaModificacion, 
            T.Dato1 AS GrupoComercial_Dato1, 
            T.Dato2 AS GrupoComercial_Dato2, 
            T.Dato3 AS GrupoComercial_Dato3, 
            T.Dato4 AS GrupoComercial_Dato4, 
            T.Dato5 AS GrupoComercial_Dato5, 
            T.Dato6 AS GrupoComercial_Dato6, 
            T.Row_Version AS GrupoComercial_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Grupo_Comercial AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Grupo_Sucursales to GrupoSucursales entities with thirteen values. The layout is
        /// the same as in GetView309 but without a Descripcion column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView310()
        {
            // The query has no WHERE clause, so every row of the table appears in
            // GrupoSucursalesSet; the view itself applies no filtering.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.GrupoSucursalesSet", @"
    SELECT VALUE -- Constructing GrupoSucursalesSet
        [MileLioModel.GrupoSucursales](T1.GrupoSucursales_IDGrupoSucursales, T1.GrupoSucursales_Nombre, T1.GrupoSucursales_UsrCreacion, T1.GrupoSucursales_FechaCreacion, T1.GrupoSucursales_UsrModificacion, T1.GrupoSucursales_FechaModificacion, T1.GrupoSucursales_Dato1, T1.GrupoSucursales_Dato2, T1.GrupoSucursales_Dato3, T1.GrupoSucursales_Dato4, T1.GrupoSucursales_Dato5, T1.GrupoSucursales_Dato6, T1.GrupoSucursales_RowVersion)
    FROM (
        SELECT 
            T.ID_Grupo_Sucursales AS GrupoSucursales_IDGrupoSucursales, 
            T.Nombre AS GrupoSucursales_Nombre, 
            T.Usr_Creacion AS GrupoSucursales_UsrCreacion, 
            T.Fecha_Creacion AS GrupoSucursales_FechaCreacion, 
            T.Usr_Modificacion AS GrupoSucursales_UsrModificacion, 
            T.Fecha_Modificacion AS GrupoSucursales_FechaModificacion, 
            T.Dato1 AS GrupoSucursales_Dato1, 
            T.Dato2 AS GrupoSucursales_Dato2, 
            T.Dato3 AS GrupoSucursales_Dato3, 
            T.Dato4 AS GrupoSucursales_Dato4, 
            T.Dato5 AS GrupoSucursales_Dato5, 
            T.Dato6 AS GrupoSucursales_Dato6, 
            T.Row_Version AS GrupoSucursales_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Grupo_Sucursales AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Imagen to Imagen entities with eighteen values. The store column Imagen, which
        /// shares the table's name, is aliased Imagen_Img, and Formato becomes Imagen_tFormato.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView311()
        {
            // ACTIVE_FOR_REPLICATION is the last constructor argument. This matches its position
            // as the final property of MileLioModel.Imagen.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ImagenSet", @"
    SELECT VALUE -- Constructing ImagenSet
        [MileLioModel.Imagen](T1.Imagen_IDImagen, T1.Imagen_Nombre, T1.Imagen_Descripcion, T1.Imagen_Img, T1.Imagen_tFormato, T1.Imagen_Thumbnail, T1.Imagen_UsrCreacion, T1.Imagen_FechaCreacion, T1.Imagen_UsrModificacion, T1.Imagen_FechaModificacion, T1.Imagen_Dato1, T1.Imagen_Dato2, T1.Imagen_Dato3, T1.Imagen_Dato4, T1.Imagen_Dato5, T1.Imagen_Dato6, T1.Imagen_RowVersion, T1.Imagen_ActiveForReplication)
    FROM (
        SELECT 
            T.ID_Imagen AS Imagen_IDImagen, 
            T.Nombre AS Imagen_Nombre, 
            T.Descripcion AS Imagen_Descripcion, 
            T.Imagen AS Imagen_Img, 
            T.Formato AS Imagen_tFormato, 
            T.Thumbnail AS Imagen_Thumbnail, 
            T.Usr_Creacion AS Imagen_UsrCreacion, 
            T.Fecha_Creacion AS Imagen_FechaCreacion, 
            T.Usr_Modificacion AS Imagen_UsrModificacion, 
            T.Fecha_Modificacion AS Imagen_FechaModificacion, 
            T.Dato1 AS Imagen_Dato1, 
            T.Dato2 AS Imagen_Dato2, 
            T.Dato3 AS Imagen_Dato3, 
            T.Dato4 AS Imagen_Dato4, 
            T.Dato5 AS Imagen_Dato5, 
            T.Dato6 AS Imagen_Dato6, 
            T.Row_Version AS Imagen_RowVersion, 
            T.ACTIVE_FOR_REPLICATION AS Imagen_ActiveForReplication, 
            True AS _from0
        FROM MileLioModelStoreContainer.Imagen AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Serves FormularioNumeradorSet. Its key, entity type and aliases all use the name
        /// FormularioNumerador, while its rows come from the Impresora table; only the first
        /// property, FormularioNumerador_IDImpresora, keeps the table's name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView312()
        {
            // Ultima_Serie_Impresa and Ultimo_Numero_Impreso pass through under new aliases.
            // Interno_Sistema and Nro_Unico_Empresa follow Row_Version, which gives eighteen
            // constructor values in all.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.FormularioNumeradorSet", @"
    SELECT VALUE -- Constructing FormularioNumeradorSet
        [MileLioModel.FormularioNumerador](T1.FormularioNumerador_IDImpresora, T1.FormularioNumerador_UltimaSerieImpresa, T1.FormularioNumerador_UltimoNumeroImpreso, T1.FormularioNumerador_Nombre, T1.FormularioNumerador_IDSucursal, T1.FormularioNumerador_UsrCreacion, T1.FormularioNumerador_FechaCreacion, T1.FormularioNumerador_UsrModificacion, T1.FormularioNumerador_FechaModificacion, T1.FormularioNumerador_Dato1, T1.FormularioNumerador_Dato2, T1.FormularioNumerador_Dato3, T1.FormularioNumerador_Dato4, T1.FormularioNumerador_Dato5, T1.FormularioNumerador_Dato6, T1.FormularioNumerador_RowVersion, T1.FormularioNumerador_InternoSistema, T1.FormularioNumerador_NroUnicoEmpresa)
    FROM (
        SELECT 
            T.ID_Impresora AS FormularioNumerador_IDImpresora, 
            T.Ultima_Serie_Impresa AS FormularioNumerador_UltimaSerieImpresa, 
            T.Ultimo_Numero_Impreso AS FormularioNumerador_UltimoNumeroImpreso, 
            T.Nombre AS FormularioNumerador_Nombre, 
            T.ID_Sucursal AS FormularioNumerador_IDSucursal, 
            T.Usr_Creacion AS FormularioNumerador_UsrCreacion, 
            T.Fecha_Creacion AS FormularioNumerador_FechaCreacion, 
            T.Usr_Modificacion AS FormularioNumerador_UsrModificacion, 
            T.Fecha_Modificacion AS FormularioNumerador_FechaModificacion, 
            T.Dato1 AS FormularioNumerador_Dato1, 
            T.Dato2 AS FormularioNumerador_Dato2, 
            T.Dato3 AS FormularioNumerador_Dato3, 
            T.Dato4 AS FormularioNumerador_Dato4, 
            T.Dato5 AS FormularioNumerador_Dato5, 
            T.Dato6 AS FormularioNumerador_Dato6, 
            T.Row_Version AS FormularioNumerador_RowVersion, 
            T.Interno_Sistema AS FormularioNumerador_InternoSistema, 
            T.Nro_Unico_Empresa AS FormularioNumerador_NroUnicoEmpresa, 
            True AS _from0
        FROM MileLioModelStoreContainer.Impresora AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Impuesto to Impuesto entities. It passes Codigo, Nombre, Tasa and Tipo through and
        /// adds ID_Impuesto_Implementacion as Impuesto_IDImpuestoImplementacion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView313()
        {
            // Borrado is read after Row_Version and becomes the last of eighteen constructor
            // values. The query has no WHERE clause, so rows are returned whatever value Borrado
            // holds.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ImpuestoSet", @"
    SELECT VALUE -- Constructing ImpuestoSet
        [MileLioModel.Impuesto](T1.Impuesto_IDImpuesto, T1.Impuesto_Codigo, T1.Impuesto_Nombre, T1.Impuesto_Tasa, T1.Impuesto_Tipo, T1.Impuesto_IDImpuestoImplementacion, T1.Impuesto_UsrCreacion, T1.Impuesto_FechaCreacion, T1.Impuesto_UsrModificacion, T1.Impuesto_FechaModificacion, T1.Impuesto_Dato1, T1.Impuesto_Dato2, T1.Impuesto_Dato3, T1.Impuesto_Dato4, T1.Impuesto_Dato5, T1.Impuesto_Dato6, T1.Impuesto_RowVersion, T1.Impuesto_Borrado)
    FROM (
        SELECT 
            T.ID_Impuesto AS Impuesto_IDImpuesto, 
            T.Codigo AS Impuesto_Codigo, 
            T.Nombre AS Impuesto_Nombre, 
            T.Tasa AS Impuesto_Tasa, 
            T.Tipo AS Impuesto_Tipo, 
            T.ID_Impuesto_Implementacion AS Impuesto_IDImpuestoImplementacion, 
            T.Usr_Creacion AS Impuesto_UsrCreacion, 
            T.Fecha_Creacion AS Impuesto_FechaCreacion, 
            T.Usr_Modificacion AS Impuesto_UsrModificacion, 
            T.Fecha_Modificacion AS Impuesto_FechaModificacion, 
            T.Dato1 AS Impuesto_Dato1, 
            T.Dato2 AS Impuesto_Dato2, 
            T.Dato3 AS Impuesto_Dato3, 
            T.Dato4 AS Impuesto_Dato4, 
            T.Dato5 AS Impuesto_Dato5, 
            T.Dato6 AS Impuesto_Dato6, 
            T.Row_Version AS Impuesto_RowVersion, 
            T.Borrado AS Impuesto_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Impuesto AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Indice to Indice entities with fourteen values, in the same layout as GetView309:
        /// id, Nombre, Descripcion, audit columns, Dato1 to Dato6 and row version.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView314()
        {
            // The id column is spelled ID_INDICE in upper case, both here and in the Indice_Valor
            // table read by GetView315. The constructor uses the alias Indice_IDIndice.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.IndiceSet", @"
    SELECT VALUE -- Constructing IndiceSet
        [MileLioModel.Indice](T1.Indice_IDIndice, T1.Indice_Nombre, T1.Indice_Descripcion, T1.Indice_UsrCreacion, T1.Indice_FechaCreacion, T1.Indice_UsrModificacion, T1.Indice_FechaModificacion, T1.Indice_Dato1, T1.Indice_Dato2, T1.Indice_Dato3, T1.Indice_Dato4, T1.Indice_Dato5, T1.Indice_Dato6, T1.Indice_RowVersion)
    FROM (
        SELECT 
            T.ID_INDICE AS Indice_IDIndice, 
            T.Nombre AS Indice_Nombre, 
            T.Descripcion AS Indice_Descripcion, 
            T.Usr_Creacion AS Indice_UsrCreacion, 
            T.Fecha_Creacion AS Indice_FechaCreacion, 
            T.Usr_Modificacion AS Indice_UsrModificacion, 
            T.Fecha_Modificacion AS Indice_FechaModificacion, 
            T.Dato1 AS Indice_Dato1, 
            T.Dato2 AS Indice_Dato2, 
            T.Dato3 AS Indice_Dato3, 
            T.Dato4 AS Indice_Dato4, 
            T.Dato5 AS Indice_Dato5, 
            T.Dato6 AS Indice_Dato6, 
            T.Row_Version AS Indice_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Indice AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Indice_Valor to IndiceValor entities. Each row carries its own id, the ID_INDICE
        /// column also read by GetView314, Valor, ID_Empresa and Fecha_Mes, followed by the audit,
        /// Dato and row-version columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView315()
        {
            // Sixteen values reach the constructor. IndiceValor_IDIndice comes second, right after
            // the row's own id.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.IndiceValorSet", @"
    SELECT VALUE -- Constructing IndiceValorSet
        [MileLioModel.IndiceValor](T1.IndiceValor_IDIndiceValor, T1.IndiceValor_IDIndice, T1.IndiceValor_Valor, T1.IndiceValor_IDEmpresa, T1.IndiceValor_FechaMes, T1.IndiceValor_UsrCreacion, T1.IndiceValor_FechaCreacion, T1.IndiceValor_UsrModificacion, T1.IndiceValor_FechaModificacion, T1.IndiceValor_Dato1, T1.IndiceValor_Dato2, T1.IndiceValor_Dato3, T1.IndiceValor_Dato4, T1.IndiceValor_Dato5, T1.IndiceValor_Dato6, T1.IndiceValor_RowVersion)
    FROM (
        SELECT 
            T.ID_Indice_Valor AS IndiceValor_IDIndiceValor, 
            T.ID_INDICE AS IndiceValor_IDIndice, 
            T.Valor AS IndiceValor_Valor, 
            T.ID_Empresa AS IndiceValor_IDEmpresa, 
            T.Fecha_Mes AS IndiceValor_FechaMes, 
            T.Usr_Creacion AS IndiceValor_UsrCreacion, 
            T.Fecha_Creacion AS IndiceValor_FechaCreacion, 
            T.Usr_Modificacion AS IndiceValor_UsrModificacion, 
            T.Fecha_Modificacion AS IndiceValor_FechaModificacion, 
            T.Dato1 AS IndiceValor_Dato1, 
            T.Dato2 AS IndiceValor_Dato2, 
            T.Dato3 AS IndiceValor_Dato3, 
            T.Dato4 AS IndiceValor_Dato4, 
            T.Dato5 AS IndiceValor_Dato5, 
            T.Dato6 AS IndiceValor_Dato6, 
            T.Row_Version AS IndiceValor_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Indice_Valor AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Inventario to Inventario entities with twenty values. Estado becomes
        /// Inventario_tEstado, and ID_Usr_Responsable, ID_Unidad_Gestion, ID_Deposito and
        /// ID_Deposito_Ubicacion come before the audit and Dato columns. Filtros is placed after
        /// Row_Version.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView316()
        {
            // The store names fecha_Inicio and fecha_Fin start with a lower-case letter, unlike
            // Fecha_Creacion. The query uses them exactly as written, and their aliases are
            // Inventario_FechaInicio and Inventario_FechaFin.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.InventarioSet", @"
    SELECT VALUE -- Constructing InventarioSet
        [MileLioModel.Inventario](T1.Inventario_IDInventario, T1.Inventario_tEstado, T1.Inventario_FechaInicio, T1.Inventario_FechaFin, T1.Inventario_IDUsuarioResponsable, T1.Inventario_IDUnidadGestion, T1.Inventario_IDDeposito, T1.Inventario_IDDepositoUbicacion, T1.Inventario_UsrCreacion, T1.Inventario_FechaCreacion, T1.Inventario_UsrModificacion, T1.Inventario_FechaModificacion, T1.Inventario_Dato1, T1.Inventario_Dato2, T1.Inventario_Dato3, T1.Inventario_Dato4, T1.Inventario_Dato5, T1.Inventario_Dato6, T1.Inventario_RowVersion, T1.Inventario_Filtros)
    FROM (
        SELECT 
            T.ID_Inventario AS Inventario_IDInventario, 
            T.Estado AS Inventario_tEstado, 
            T.fecha_Inicio AS Inventario_FechaInicio, 
            T.fecha_Fin AS Inventario_FechaFin, 
            T.ID_Usr_Responsable AS Inventario_IDUsuarioResponsable, 
            T.ID_Unidad_Gestion AS Inventario_IDUnidadGestion, 
            T.ID_Deposito AS Inventario_IDDeposito, 
            T.ID_Deposito_Ubicacion AS Inventario_IDDepositoUbicacion, 
            T.Usr_Creacion AS Inventario_UsrCreacion, 
            T.Fecha_Creacion AS Inventario_FechaCreacion, 
            T.Usr_Modificacion AS Inventario_UsrModificacion, 
            T.Fecha_Modificacion AS Inventario_FechaModificacion, 
            T.Dato1 AS Inventario_Dato1, 
            T.Dato2 AS Inventario_Dato2, 
            T.Dato3 AS Inventario_Dato3, 
            T.Dato4 AS Inventario_Dato4, 
            T.Dato5 AS Inventario_Dato5, 
            T.Dato6 AS Inventario_Dato6, 
            T.Row_Version AS Inventario_RowVersion, 
            T.Filtros AS Inventario_Filtros, 
            True AS _from0
        FROM MileLioModelStoreContainer.Inventario AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Inventario_SKU to InventarioSKU entities with seventeen values. It reads
        /// Cantidad_Contada, Cantidad_Teorica, ID_Inventario (the column that GetView316 reads as
        /// the Inventario id) and ID_SKU_empresa.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView317()
        {
            // CantidadesSectores comes after RowVersion in the constructor, matching the property
            // order of MileLioModel.InventarioSKU.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.InventarioSKUSet", @"
    SELECT VALUE -- Constructing InventarioSKUSet
        [MileLioModel.InventarioSKU](T1.InventarioSKU_IDInventarioSKU, T1.InventarioSKU_CantidadContada, T1.InventarioSKU_CantidadTeorica, T1.InventarioSKU_IDInventario, T1.InventarioSKU_IDSKUempresa, T1.InventarioSKU_UsrCreacion, T1.InventarioSKU_FechaCreacion, T1.InventarioSKU_UsrModificacion, T1.InventarioSKU_FechaModificacion, T1.InventarioSKU_Dato1, T1.InventarioSKU_Dato2, T1.InventarioSKU_Dato3, T1.InventarioSKU_Dato4, T1.InventarioSKU_Dato5, T1.InventarioSKU_Dato6, T1.InventarioSKU_RowVersion, T1.InventarioSKU_CantidadesSectores)
    FROM (
        SELECT 
            T.ID_Inventario_SKU AS InventarioSKU_IDInventarioSKU, 
            T.Cantidad_Contada AS InventarioSKU_CantidadContada, 
            T.Cantidad_Teorica AS InventarioSKU_CantidadTeorica, 
            T.ID_Inventario AS InventarioSKU_IDInventario, 
            T.ID_SKU_empresa AS InventarioSKU_IDSKUempresa, 
            T.Usr_Creacion AS InventarioSKU_UsrCreacion, 
            T.Fecha_Creacion AS InventarioSKU_FechaCreacion, 
            T.Usr_Modificacion AS InventarioSKU_UsrModificacion, 
            T.Fecha_Modificacion AS InventarioSKU_FechaModificacion, 
            T.Dato1 AS InventarioSKU_Dato1, 
            T.Dato2 AS InventarioSKU_Dato2, 
            T.Dato3 AS InventarioSKU_Dato3, 
            T.Dato4 AS InventarioSKU_Dato4, 
            T.Dato5 AS InventarioSKU_Dato5, 
            T.Dato6 AS InventarioSKU_Dato6, 
            T.Row_Version AS InventarioSKU_RowVersion, 
            T.Cantidades_Sectores AS InventarioSKU_CantidadesSectores, 
            True AS _from0
        FROM MileLioModelStoreContainer.Inventario_SKU AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for InventarioSKUUnidadFisicaSet. The query has the same shape as the
        /// other views: an inner SELECT over Inventario_SKU_Unidad_Fisica and an outer SELECT VALUE
        /// constructor with seventeen values. The difference is that the text is appended in pieces
        /// to a StringBuilder instead of being written as one literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView318()
        {
            // 2099 is only the builder's starting capacity. If the appended text is longer, the
            // builder grows, so a different value affects allocation only and never shortens the
            // query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2099);
            // The pieces are joined with no separator, so each piece must end exactly where the
            // next one begins. The verbatim strings also carry their line breaks and indentation
            // into the query text.
            builder.Append(@"
    SELECT VALUE -- Constructing InventarioSKUUnidadFisicaSet
        [MileLioModel.InventarioSKUUnidadFisica](T1.InventarioSKUUnidadFisica_IDUnidadFisica, T1");
            // Pieces break in the middle of identifiers. The previous piece ends with T1 and this
            // one starts with .InventarioSKUUnidadFisica_IDInventarioSKU, which gives
            // T1.InventarioSKUUnidadFisica_IDInventarioSKU.
            builder.Append(@".InventarioSKUUnidadFisica_IDInventarioSKU, T1.InventarioSKUUnidadFisica_Teorica");
            // Here the comma before the Contada argument sits at the start of this piece rather
            // than at the end of the previous one.
            builder.Append(@", T1.InventarioSKUUnidadFisica_Contada, T1.InventarioSKUUnidadFisica_Stockteoric");
            // This piece starts with o, which completes InventarioSKUUnidadFisica_Stockteoric from
            // the previous piece into InventarioSKUUnidadFisica_Stockteorico, the alias defined in
            // the inner SELECT.
            builder.Append(@"o, T1.InventarioSKUUnidadFisica_Stockcontado, T1.InventarioSKUUnidadFisica_UsrCr");
            // eacion completes UsrCr into UsrCreacion. Adding a space at either edge of a piece
            // would split such an identifier in two.
            builder.Append(@"eacion, T1.InventarioSKUUnidadFisica_FechaCreacion, T1.InventarioSKUUnidadFisica");
            builder.Append(@"_UsrModificacion, T1.InventarioSKUUnidadFisica_FechaModificacion, T1.InventarioS");
            builder.Append(@"KUUnidadFisica_Dato1, T1.InventarioSKUUnidadFisica_Dato2, T1.InventarioSKUUnidad");
            builder.Append(@"Fisica_Dato3, T1.InventarioSKUUnidadFisica_Dato4, T1.InventarioSKUUnidadFisica_D");
            // RowVersio is completed by the n that opens the next piece. This view reads no column
            // after Row_Version.
            builder.Append(@"ato5, T1.InventarioSKUUnidadFisica_Dato6, T1.InventarioSKUUnidadFisica_RowVersio");
            // This closes the constructor argument list. The order of the arguments must match the
            // property order of MileLioModel.InventarioSKUUnidadFisica, because the constructor
            // binds them by position and not by name.
            builder.Append(@"n)
    FROM (
        SELECT 
            T.ID_Unidad_Fisica AS InventarioSKU");
            // The same splitting continues in the inner SELECT. Here InventarioSKU from the
            // previous piece joins UnidadFisica_IDUnidadFisica to form the alias
            // InventarioSKUUnidadFisica_IDUnidadFisica.
            builder.Append(@"UnidadFisica_IDUnidadFisica, 
            T.ID_Inventario_SKU AS InventarioSKUU");
            builder.Append(@"nidadFisica_IDInventarioSKU, 
            T.Teorica AS InventarioSKUUnidadFisic");
            // Some pieces hold whole lines, such as the Contada mapping, and end with the leading
            // spaces of the next line. Those spaces only indent the text.
            builder.Append(@"a_Teorica, 
            T.Contada AS InventarioSKUUnidadFisica_Contada, 
     ");
            // Stock_teorico maps to InventarioSKUUnidadFisica_Stockteorico, the alias whose name
            // is split across two pieces in the outer list. Both spellings must stay identical for
            // the constructor to find the column.
            builder.Append(@"       T.Stock_teorico AS InventarioSKUUnidadFisica_Stockteorico, 
            ");
            builder.Append(@"T.Stock_contado AS InventarioSKUUnidadFisica_Stockcontado, 
            T.Usr_C");
            // Usr_C and reacion join to form the store column Usr_Creacion, which is aliased
            // InventarioSKUUnidadFisica_UsrCreacion as in the other views.
            builder.Append(@"reacion AS InventarioSKUUnidadFisica_UsrCreacion, 
            T.Fecha_Creacion");
            builder.Append(@" AS InventarioSKUUnidadFisica_FechaCreacion, 
            T.Usr_Modificacion AS");
            builder.Append(@" InventarioSKUUnidadFisica_UsrModificacion, 
            T.Fecha_Modificacion A");
            builder.Append(@"S InventarioSKUUnidadFisica_FechaModificacion, 
            T.Dato1 AS Inventar");
            builder.Append(@"ioSKUUnidadFisica_Dato1, 
            T.Dato2 AS InventarioSKUUnidadFisica_Dato");
            // The digit 2 completes the alias InventarioSKUUnidadFisica_Dato2. If this digit were
            // lost, the alias would become InventarioSKUUnidadFisica_Dato, which the constructor
            // does not name.
            builder.Append(@"2, 
            T.Dato3 AS InventarioSKUUnidadFisica_Dato3, 
            T.Dat");
            builder.Append(@"o4 AS InventarioSKUUnidadFisica_Dato4, 
            T.Dato5 AS InventarioSKUUni");
            builder.Append(@"dadFisica_Dato5, 
            T.Dato6 AS InventarioSKUUnidadFisica_Dato6, 
   ");
            // Row_Version is the last mapped column. The next piece completes True from Tr and ue,
            // giving the constant column True AS _from0, as in every other view of this class.
            builder.Append(@"         T.Row_Version AS InventarioSKUUnidadFisica_RowVersion, 
            Tr");
            builder.Append(@"ue AS _from0
        FROM MileLioModelStoreContainer.Inventario_SKU_Unidad_Fisic");
            // This piece completes the table name Inventario_SKU_Unidad_Fisica. The closing
            // parenthesis and the alias T1 end the FROM subquery that the outer SELECT VALUE
            // reads.
            builder.Append(@"a AS T
    ) AS T1");
            // The key is paired with the text only after ToString has produced the full query. As
            // in the other methods, the key names the set in MileLioEntities that the query fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.InventarioSKUUnidadFisicaSet", builder.ToString());
        }
    }
}
