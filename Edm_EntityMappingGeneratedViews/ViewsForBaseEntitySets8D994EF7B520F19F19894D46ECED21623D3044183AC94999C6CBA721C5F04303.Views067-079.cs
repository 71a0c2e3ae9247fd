/*
 * Supplies Entity SQL views, one per method, each pairing a store container extent name with a
 * query that rebuilds that store table's rows from a conceptual entity set in MileLioEntities.
 * Every query works in two stages. An inner SELECT reads each entity of the set and renames its
 * properties to aliased columns. An outer SELECT VALUE then passes those columns, by position, to
 * the store type's constructor. The methods share no state and need no particular call order, and
 * each builds a fresh key-value pair on every call; GetView78 alone assembles its text through a
 * StringBuilder before pairing it with its key.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Common;
    using System.Data.Mapping;

    #region Views

    /// <summary>
    /// Defines mapping views for persisting and querying entities.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Gadget_Usuario store table from GadgetUsuarioSet. There is no
        /// WHERE clause, so every entity in the set yields exactly one store row. The key joins the
        /// store container name and the table name with a dot, the same pattern every method here
        /// uses.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView67()
        {
            // The outer constructor takes 16 arguments, and the inner SELECT yields those 16
            // aliased columns plus _from0. Argument order alone decides which value lands in which
            // store column, so swapping T1.[Gadget_Usuario.Width] and T1.[Gadget_Usuario.Height]
            // in the outer list would swap the two values in the stored row. tGadgetType feeds
            // Gadget_Type, the one property here whose name differs by more than underscores.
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
        /// Builds the view for Gadget_Window_Usuario from GadgetWindowUsuarioSet, producing one
        /// store row per entity with no filtering.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView68()
        {
            // The eleven constructor arguments match the eleven aliased inner columns one for one,
            // in the order the inner SELECT lists them. A column added to this view needs both a
            // new inner alias and a new outer argument at the matching position. Otherwise the
            // constructor call no longer lines up with the store row.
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
        /// Builds the view for Grupo_Comercial from GrupoComercialSet. Unlike Grupo_Sucursales in
        /// GetView70, it carries a Descripcion column, giving 14 columns against 13 there.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView69()
        {
            // In both lists the audit columns, Usr_Creacion through Row_Version, sit between
            // Descripcion and Dato1. Dato1 to Dato6 map under identical names, so only the ID and
            // the audit columns gain underscores in their aliases.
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
        /// Builds the view for Grupo_Sucursales from GrupoSucursalesSet, reading every entity with
        /// no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView70()
        {
            // Takes thirteen arguments: the ID, Nombre, four audit columns, Row_Version and Dato1
            // to Dato6. The layout mirrors GetView69 without Descripcion, and the two views are
            // separate strings. A column that both tables share must therefore be edited in each
            // view on its own.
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
        /// Builds the view for the Imagen store table from ImagenSet, producing one row per entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView71()
        {
            // Takes eighteen arguments. Some aliases are plain identifiers such as Imagen_Nombre,
            // while others are bracketed dotted names such as [Imagen.ID_Imagen]; both kinds are
            // simply column names of T1, and the outer list must spell each one exactly as the
            // inner SELECT does. Img feeds Imagen_Imagen and tFormato feeds Imagen_Formato.
            // ActiveForReplication feeds the upper-case ACTIVE_FOR_REPLICATION column, which comes
            // last, after Dato6.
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
        /// Builds the view for the Impresora store table, but its source is FormularioNumeradorSet
        /// rather than a set named after Impresora. A rename or removal of that conceptual set has
        /// to be reflected in this query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView72()
        {
            // Takes eighteen arguments. UltimaSerieImpresa and UltimoNumeroImpreso follow the ID,
            // and Nombre sits fourth, ahead of IDSucursal, InternoSistema and NroUnicoEmpresa. The
            // audit, Row_Version and Dato columns come after those. A column's place in the outer
            // list, not its alias, decides where its value lands in the store row.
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
        /// Builds the view for Impuesto from ImpuestoSet, producing one store row per entity with
        /// no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView73()
        {
            // Takes eighteen arguments, ending with Impuesto_Borrado after the six Dato columns.
            // Codigo, Nombre, Tasa and Tipo keep their own names with only the Impuesto_ prefix
            // added, while IDImpuestoImplementacion becomes ID_Impuesto_Implementacion. No
            // condition is applied, so every entity in the set reaches the view whatever its
            // Borrado value.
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
        /// Builds the view for Indice from IndiceSet without filtering.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView74()
        {
            // Takes fourteen arguments. The key column alias is the upper-case [Indice.ID_INDICE],
            // while the source property is IDIndice. The outer list repeats that exact spelling,
            // so the inner alias and the outer reference must change together.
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
        /// Builds the view for Indice_Valor from IndiceValorSet, with each entity giving one row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView75()
        {
            // Takes sixteen arguments. The row's own ID comes first, then IDIndice under the alias
            // [Indice_Valor.ID_INDICE], then Valor, IDEmpresa and FechaMes. The four audit
            // columns, Row_Version and Dato1 to Dato6 follow, all in the same order in both lists.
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
        /// Builds the view for Inventario from InventarioSet, with no filter on the set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView76()
        {
            // Takes twenty arguments, the most of any view here. tEstado feeds Inventario_Estado.
            // FechaInicio and FechaFin become [Inventario.fecha_Inicio] and [Inventario.fecha_Fin]
            // with a lower-case f, and IDUsuarioResponsable becomes ID_Usr_Responsable, so the
            // inner and outer spellings of these names must stay identical. Filtros is the last
            // argument, after Dato6.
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
        /// Builds the view for Inventario_SKU from InventarioSKUSet, producing one row per entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView77()
        {
            // Takes seventeen arguments. They run ID, CantidadContada, CantidadTeorica,
            // IDInventario, then IDSKUempresa under the alias ID_SKU_empresa with a lower-case
            // empresa. The audit columns and Dato1 to Dato6 follow, and CantidadesSectores comes
            // last.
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
        /// Builds the view for Inventario_SKU_Unidad_Fisica from InventarioSKUUnidadFisicaSet. It
        /// returns the same kind of pair as the other methods, only with the text assembled through
        /// a StringBuilder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView78()
        {
            // 2278 is only the buffer's starting capacity. If the appended text is longer,
            // StringBuilder enlarges itself, so editing the query needs no change to this number
            // for the result to stay correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2278);
            // The whole query goes in through a single Append, so builder.ToString() yields
            // exactly this literal. There are seventeen arguments, starting with IDUnidadFisica
            // and then IDInventarioSKU. Teorica, Contada, Stockteorico and Stockcontado follow,
            // the last two aliased as Stock_teorico and Stock_contado.
            builder.Append(@"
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
            // The key is attached only once the text is complete. Any further Append for this view
            // has to come before this ToString call, because text appended later would not reach
            // the returned pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Inventario_SKU_Unidad_Fisica", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Liquidacion from LiquidacionSet, without filtering.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView79()
        {
            // Takes eighteen arguments. IDLiquidacionAnterior feeds
            // [Liquidacion.ID_Liquidacion_Anterior], stored right after ID_Empresa and before the
            // audit columns. Nombre, Descripcion and Dato1 to Dato6 take plain Liquidacion_
            // aliases, while the dates and IDs use bracketed dotted ones.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Liquidacion", @"
    SELECT VALUE -- Constructing Liquidacion
        [MileLioModel.Store.Liquidacion](T1.[Liquidacion.ID_Liquidacion], T1.Liquidacion_Nombre, T1.Liquidacion_Descripcion, T1.[Liquidacion.Fecha_Comienzo], T1.[Liquidacion.Fecha_Fin], T1.[Liquidacion.ID_Empresa], T1.[Liquidacion.ID_Liquidacion_Anterior], T1.[Liquidacion.Usr_Creacion], T1.[Liquidacion.Fecha_Creacion], T1.[Liquidacion.Usr_Modificacion], T1.[Liquidacion.Fecha_Modificacion], T1.[Liquidacion.Row_Version], T1.Liquidacion_Dato1, T1.Liquidacion_Dato2, T1.Liquidacion_Dato3, T1.Liquidacion_Dato4, T1.Liquidacion_Dato5, T1.Liquidacion_Dato6)
    FROM (
        SELECT 
            T.IDLiquidacion AS [Liquidacion.ID_Liquidacion], 
            T.Nombre AS Liquidacion_Nombre, 
            T.Descripcion AS Liquidacion_Descripcion, 
            T.FechaComienzo AS [Liquidacion.Fecha_Comienzo], 
            T.FechaFin AS [Liquidacion.Fecha_Fin], 
            T.IDEmpresa AS [Liquidacion.ID_Empresa], 
            T.IDLiquidacionAnterior AS [Liquidacion.ID_Liquidacion_Anterior], 
            T.UsrCreacion AS [Liquidacion.Usr_Creacion], 
            T.FechaCreacion AS [Liquidacion.Fecha_Creacion], 
            T.UsrModificacion AS [Liquidacion.Usr_Modificacion], 
            T.FechaModificacion AS [Liquidacion.Fecha_Modificacion], 
            T.RowVersion AS [Liquidacion.Row_Version], 
            T.Dato1 AS Liquidacion_Dato1, 
            T.Dato2 AS Liquidacion_Dato2, 
            T.Dato3 AS Liquidacion_Dato3, 
            T.Dato4 AS Liquidacion_Dato4, 
            T.Dato5 AS Liquidacion_Dato5, 
            T.Dato6 AS Liquidacion_Dato6, 
            True AS _from0
        FROM MileLioEntities.LiquidacionSet AS T
    ) AS T1");
        }
    }
    #endregion
}
