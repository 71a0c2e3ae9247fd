/*
 * Supplies Entity Framework pre-generated mapping views: each private method builds one pair whose
 * key is a container-qualified entity set name and whose value is an Entity SQL query that reads
 * one store table and constructs entities of one model type. The methods share no state and do not
 * call one another. Each returns a new pair built only from literals, so calling them in any
 * order, or more than once, gives equal results. Every query has the same two-step shape: an inner
 * SELECT renames store columns to prefixed aliases, and an outer SELECT VALUE passes those aliases
 * by position into the entity type's constructor. No query filters or joins, so each row of the
 * source table yields exactly one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// This class represents the EntityMappingViewCollection for every Set (EntitySet and AssociationSet) defined in the context.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for GadgetWindowUsuarioSet from the Gadget_Window_Usuario table, passing
        /// 11 constructor arguments; unlike most views here, it has no Dato1 to Dato6 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView306()
        {
            // The key must match the container and set name exactly, because the view is found by
            // that string. Constructor arguments are positional, so their order must follow the
            // property order of MileLioModel.GadgetWindowUsuario; swapping the Nombre and Numero
            // aliases in the outer list would put each column's value into the other property.
            return new KeyValuePair<string, string>("MileLioEntities.GadgetWindowUsuarioSet", @"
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
        /// Builds the view for GrupoComercialSet from the Grupo_Comercial table with 14 constructor
        /// arguments. These are the identifier, Nombre and Descripcion, four audit columns, Dato1
        /// to Dato6, and Row_Version.
        /// </summary>
        private KeyValuePair<string, string> GetView307()
        {
            // Each inner alias is the entity name plus the property name, for example
            // ID_Grupo_Comercial becomes GrupoComercial_IDGrupoComercial. The outer list refers to
            // these aliases through T1, so renaming an alias in one place without the other breaks
            // the query.
            return new KeyValuePair<string, string>("MileLioEntities.GrupoComercialSet", @"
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
        /// Builds the view for GrupoSucursalesSet from the Grupo_Sucursales table with 13
        /// arguments; unlike GetView307, it has no Descripcion column.
        /// </summary>
        private KeyValuePair<string, string> GetView308()
        {
            // A row with ID_Grupo_Sucursales = 4 and Nombre = 'Norte' becomes the aliases
            // GrupoSucursales_IDGrupoSucursales = 4 and GrupoSucursales_Nombre = 'Norte'. Those
            // values are then the first and second constructor arguments, so the entity gets ID 4
            // and name 'Norte'.
            return new KeyValuePair<string, string>("MileLioEntities.GrupoSucursalesSet", @"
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
        /// Builds the view for ImagenSet from the Imagen table with 18 arguments, ending with
        /// ACTIVE_FOR_REPLICATION after Row_Version.
        /// </summary>
        private KeyValuePair<string, string> GetView309()
        {
            // Two store columns change name here rather than only losing underscores. Imagen maps
            // to the Img property and Formato maps to tFormato, so a search for the column name
            // alone will not find the property.
            return new KeyValuePair<string, string>("MileLioEntities.ImagenSet", @"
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
        /// Builds the view for FormularioNumeradorSet, but reads from the store table Impresora, so
        /// the entity set and its table have different names. It passes 18 arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView310()
        {
            // The identifier comes from ID_Impresora and lands in the IDImpresora property.
            // Ultima_Serie_Impresa and Ultimo_Numero_Impreso fill the second and third arguments,
            // and Interno_Sistema and Nro_Unico_Empresa follow Row_Version at the end.
            return new KeyValuePair<string, string>("MileLioEntities.FormularioNumeradorSet", @"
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
        /// Builds the view for ImpuestoSet from the Impuesto table with 18 arguments. Borrado is
        /// the last one, after Row_Version.
        /// </summary>
        private KeyValuePair<string, string> GetView311()
        {
            // With a row where ID_Impuesto = 5 and Tasa = 21, the sixth select column, T.Tasa,
            // becomes Impuesto_Tasa. That alias is the fourth constructor argument, so the entity
            // with IDImpuesto 5 gets Tasa 21. Inserting a column before Tasa in only one of the
            // two lists would shift it to another property.
            return new KeyValuePair<string, string>("MileLioEntities.ImpuestoSet", @"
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
        /// Builds the view for IndiceSet from the Indice table with 14 arguments, the same layout
        /// as GetView307.
        /// </summary>
        private KeyValuePair<string, string> GetView312()
        {
            // The identifier column is spelled ID_INDICE in uppercase, and GetView313 reads the
            // same spelling. The spelling must stay as the store declares it in both views.
            return new KeyValuePair<string, string>("MileLioEntities.IndiceSet", @"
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
        /// Builds the view for IndiceValorSet from the Indice_Valor table with 16 arguments. It
        /// carries ID_INDICE as a plain value column next to its own identifier, ID_Indice_Valor.
        /// </summary>
        private KeyValuePair<string, string> GetView313()
        {
            // The first two arguments are the row's own identifier and then IDIndice, so
            // exchanging them would give each entity the wrong identity. Valor, ID_Empresa and
            // Fecha_Mes fill the third to fifth arguments.
            return new KeyValuePair<string, string>("MileLioEntities.IndiceValorSet", @"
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
        /// Builds the view for InventarioSet from the Inventario table with 20 arguments, the most
        /// in this class. Filtros is the last argument, after Row_Version.
        /// </summary>
        private KeyValuePair<string, string> GetView314()
        {
            // Several names do not follow the usual pattern. Estado maps to tEstado, and
            // fecha_Inicio and fecha_Fin begin in lowercase. ID_Usr_Responsable maps to
            // IDUsuarioResponsable, so the property name does not simply drop the underscores of
            // the column.
            return new KeyValuePair<string, string>("MileLioEntities.InventarioSet", @"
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
        /// Builds the view for InventarioSKUSet from the Inventario_SKU table with 17 arguments.
        /// Cantidades_Sectores is the last one, after Row_Version.
        /// </summary>
        private KeyValuePair<string, string> GetView315()
        {
            // Cantidad_Contada comes before Cantidad_Teorica in both lists. Both fill properties
            // of the same family, so swapping them in one list may still pass unnoticed while
            // exchanging the counted and theoretical quantities. ID_SKU_empresa keeps its
            // lowercase suffix as IDSKUempresa.
            return new KeyValuePair<string, string>("MileLioEntities.InventarioSKUSet", @"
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
        /// Builds the view for InventarioSKUUnidadFisicaSet from the Inventario_SKU_Unidad_Fisica
        /// table with 17 arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView316()
        {
            // The first argument comes from ID_Unidad_Fisica and the second from
            // ID_Inventario_SKU. Teorica, Contada, Stock_teorico and Stock_contado follow in that
            // order, so theoretical and counted values alternate and must not be reordered in only
            // one list.
            return new KeyValuePair<string, string>("MileLioEntities.InventarioSKUUnidadFisicaSet", @"
    SELECT VALUE -- Constructing InventarioSKUUnidadFisicaSet
        [MileLioModel.InventarioSKUUnidadFisica](T1.InventarioSKUUnidadFisica_IDUnidadFisica, T1.InventarioSKUUnidadFisica_IDInventarioSKU, T1.InventarioSKUUnidadFisica_Teorica, T1.InventarioSKUUnidadFisica_Contada, T1.InventarioSKUUnidadFisica_Stockteorico, T1.InventarioSKUUnidadFisica_Stockcontado, T1.InventarioSKUUnidadFisica_UsrCreacion, T1.InventarioSKUUnidadFisica_FechaCreacion, T1.InventarioSKUUnidadFisica_UsrModificacion, T1.InventarioSKUUnidadFisica_FechaModificacion, T1.InventarioSKUUnidadFisica_Dato1, T1.InventarioSKUUnidadFisica_Dato2, T1.InventarioSKUUnidadFisica_Dato3, T1.InventarioSKUUnidadFisica_Dato4, T1.InventarioSKUUnidadFisica_Dato5, T1.InventarioSKUUnidadFisica_Dato6, T1.InventarioSKUUnidadFisica_RowVersion)
    FROM (
        SELECT 
            T.ID_Unidad_Fisica AS InventarioSKUUnidadFisica_IDUnidadFisica, 
            T.ID_Inventario_SKU AS InventarioSKUUnidadFisica_IDInventarioSKU, 
            T.Teorica AS InventarioSKUUnidadFisica_Teorica, 
            T.Contada AS InventarioSKUUnidadFisica_Contada, 
            T.Stock_teorico AS InventarioSKUUnidadFisica_Stockteorico, 
            T.Stock_contado AS InventarioSKUUnidadFisica_Stockcontado, 
            T.Usr_Creacion AS InventarioSKUUnidadFisica_UsrCreacion, 
            T.Fecha_Creacion AS InventarioSKUUnidadFisica_FechaCreacion, 
            T.Usr_Modificacion AS InventarioSKUUnidadFisica_UsrModificacion, 
            T.Fecha_Modificacion AS InventarioSKUUnidadFisica_FechaModificacion, 
            T.Dato1 AS InventarioSKUUnidadFisica_Dato1, 
            T.Dato2 AS InventarioSKUUnidadFisica_Dato2, 
            T.Dato3 AS InventarioSKUUnidadFisica_Dato3, 
            T.Dato4 AS InventarioSKUUnidadFisica_Dato4, 
            T.Dato5 AS InventarioSKUUnidadFisica_Dato5, 
            T.Dato6 AS InventarioSKUUnidadFisica_Dato6, 
            T.Row_Version AS InventarioSKUUnidadFisica_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Inventario_SKU_Unidad_Fisica AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for LiquidacionSet from the Liquidacion table with 18 arguments. It
        /// includes ID_Liquidacion_Anterior, which holds a second Liquidacion identifier next to
        /// the row's own.
        /// </summary>
        private KeyValuePair<string, string> GetView317()
        {
            // Fecha_Comienzo and Fecha_Fin are the fourth and fifth arguments, and ID_Empresa and
            // ID_Liquidacion_Anterior the sixth and seventh. Identifiers and dates sit next to
            // each other, so a shifted position would move a value into a neighbouring property.
            return new KeyValuePair<string, string>("MileLioEntities.LiquidacionSet", @"
    SELECT VALUE -- Constructing LiquidacionSet
        [MileLioModel.Liquidacion](T1.Liquidacion_IDLiquidacion, T1.Liquidacion_Nombre, T1.Liquidacion_Descripcion, T1.Liquidacion_FechaComienzo, T1.Liquidacion_FechaFin, T1.Liquidacion_IDEmpresa, T1.Liquidacion_IDLiquidacionAnterior, T1.Liquidacion_UsrCreacion, T1.Liquidacion_FechaCreacion, T1.Liquidacion_UsrModificacion, T1.Liquidacion_FechaModificacion, T1.Liquidacion_Dato1, T1.Liquidacion_Dato2, T1.Liquidacion_Dato3, T1.Liquidacion_Dato4, T1.Liquidacion_Dato5, T1.Liquidacion_Dato6, T1.Liquidacion_RowVersion)
    FROM (
        SELECT 
            T.ID_Liquidacion AS Liquidacion_IDLiquidacion, 
            T.Nombre AS Liquidacion_Nombre, 
            T.Descripcion AS Liquidacion_Descripcion, 
            T.Fecha_Comienzo AS Liquidacion_FechaComienzo, 
            T.Fecha_Fin AS Liquidacion_FechaFin, 
            T.ID_Empresa AS Liquidacion_IDEmpresa, 
            T.ID_Liquidacion_Anterior AS Liquidacion_IDLiquidacionAnterior, 
            T.Usr_Creacion AS Liquidacion_UsrCreacion, 
            T.Fecha_Creacion AS Liquidacion_FechaCreacion, 
            T.Usr_Modificacion AS Liquidacion_UsrModificacion, 
            T.Fecha_Modificacion AS Liquidacion_FechaModificacion, 
            T.Dato1 AS Liquidacion_Dato1, 
            T.Dato2 AS Liquidacion_Dato2, 
            T.Dato3 AS Liquidacion_Dato3, 
            T.Dato4 AS Liquidacion_Dato4, 
            T.Dato5 AS Liquidacion_Dato5, 
            T.Dato6 AS Liquidacion_Dato6, 
            T.Row_Version AS Liquidacion_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Liquidacion AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for LiquidacionProductoSet from the Liquidacion_Producto table with 9
        /// arguments. It is the shortest view in this class and has no Dato columns.
        /// </summary>
        private KeyValuePair<string, string> GetView318()
        {
            // ID_Liquidacion here is the column that GetView317 uses as its identifier.
            // ID_Producto and ID_Liquidacion fill the third and fourth arguments, between
            // Presupuesto and the audit columns.
            return new KeyValuePair<string, string>("MileLioEntities.LiquidacionProductoSet", @"
    SELECT VALUE -- Constructing LiquidacionProductoSet
        [MileLioModel.LiquidacionProducto](T1.LiquidacionProducto_IDLiquidacionProducto, T1.LiquidacionProducto_Presupuesto, T1.LiquidacionProducto_IDProducto, T1.LiquidacionProducto_IDLiquidacion, T1.LiquidacionProducto_UsrCreacion, T1.LiquidacionProducto_FechaCreacion, T1.LiquidacionProducto_UsrModificacion, T1.LiquidacionProducto_FechaModificacion, T1.LiquidacionProducto_RowVersion)
    FROM (
        SELECT 
            T.ID_Liquidacion_Producto AS LiquidacionProducto_IDLiquidacionProducto, 
            T.Presupuesto AS LiquidacionProducto_Presupuesto, 
            T.ID_Producto AS LiquidacionProducto_IDProducto, 
            T.ID_Liquidacion AS LiquidacionProducto_IDLiquidacion, 
            T.Usr_Creacion AS LiquidacionProducto_UsrCreacion, 
            T.Fecha_Creacion AS LiquidacionProducto_FechaCreacion, 
            T.Usr_Modificacion AS LiquidacionProducto_UsrModificacion, 
            T.Fecha_Modificacion AS LiquidacionProducto_FechaModificacion, 
            T.Row_Version AS LiquidacionProducto_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Liquidacion_Producto AS T
    ) AS T1");
        }
    }
}
