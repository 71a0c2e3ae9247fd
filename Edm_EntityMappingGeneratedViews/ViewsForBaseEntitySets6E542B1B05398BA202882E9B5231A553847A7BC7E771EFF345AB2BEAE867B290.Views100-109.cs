/*
 * Turns entities of conceptual entity sets back into rows of the matching store types, as Entity
 * SQL text held by a class derived from EntityViewContainer. Each of the ten GetView methods
 * returns a KeyValuePair: the key is a storage extent name and the value is a two-level query. The
 * inner SELECT reads every entity of one conceptual set with no filter and renames each property
 * to a column alias. The outer SELECT VALUE then passes those aliases, in order, to the store type
 * constructor. The methods take no arguments and share no state, so they can run in any order, any
 * number of times, and each call returns an equal pair. An empty entity set gives an empty view,
 * and each entity gives exactly one store row.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : EntityViewContainer
    {
        #region Element mapping view for extent [MileLioModelStoreContainer.Objetivo_Usuario]
        /// <summary>
        /// Maps the conceptual extent MileLioEntities.ObjetivoUsuarioSet
        /// to storage extent MileLioModelStoreContainer.Objetivo_Usuario
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView100()
        {
            // The string key must equal the storage extent name, container name included, because
            // the mapping runtime looks up each view by that name. A view stored under any other
            // key is ignored or rejected. The arguments to the store type constructor are
            // positional. They must follow the property order of
            // MileLioModel.Store.Objetivo_Usuario, so reordering either list without the other
            // assigns values to the wrong columns. The _from0 column is always True and is not
            // passed to the constructor. Nothing else in this query reads it.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Objetivo_Usuario", @"
    SELECT VALUE -- Constructing Objetivo_Usuario
        [MileLioModel.Store.Objetivo_Usuario](T1.[Objetivo_Usuario.ID_Objetivo_Usuario], T1.[Objetivo_Usuario.Objetivo_Cantidad], T1.[Objetivo_Usuario.Objetivo_Monto], T1.[Objetivo_Usuario.Periodo_Desde], T1.[Objetivo_Usuario.Periodo_Hasta], T1.[Objetivo_Usuario.ID_Usuario], T1.[Objetivo_Usuario.Usr_Creacion], T1.[Objetivo_Usuario.Fecha_Creacion], T1.[Objetivo_Usuario.Usr_Modificacion], T1.[Objetivo_Usuario.Fecha_Modificacion], T1.[Objetivo_Usuario.Row_Version], T1.[Objetivo_Usuario.Dato1], T1.[Objetivo_Usuario.Dato2], T1.[Objetivo_Usuario.Dato3], T1.[Objetivo_Usuario.Dato4], T1.[Objetivo_Usuario.Dato5], T1.[Objetivo_Usuario.Dato6])
    FROM (
        SELECT 
            T.IDObjetivoUsuario AS [Objetivo_Usuario.ID_Objetivo_Usuario], 
            T.ObjetivoCantidad AS [Objetivo_Usuario.Objetivo_Cantidad], 
            T.ObjetivoMonto AS [Objetivo_Usuario.Objetivo_Monto], 
            T.PeriodoDesde AS [Objetivo_Usuario.Periodo_Desde], 
            T.PeriodoHasta AS [Objetivo_Usuario.Periodo_Hasta], 
            T.IDUsuario AS [Objetivo_Usuario.ID_Usuario], 
            T.UsrCreacion AS [Objetivo_Usuario.Usr_Creacion], 
            T.FechaCreacion AS [Objetivo_Usuario.Fecha_Creacion], 
            T.UsrModificacion AS [Objetivo_Usuario.Usr_Modificacion], 
            T.FechaModificacion AS [Objetivo_Usuario.Fecha_Modificacion], 
            T.RowVersion AS [Objetivo_Usuario.Row_Version], 
            T.Dato1 AS [Objetivo_Usuario.Dato1], 
            T.Dato2 AS [Objetivo_Usuario.Dato2], 
            T.Dato3 AS [Objetivo_Usuario.Dato3], 
            T.Dato4 AS [Objetivo_Usuario.Dato4], 
            T.Dato5 AS [Objetivo_Usuario.Dato5], 
            T.Dato6 AS [Objetivo_Usuario.Dato6], 
            True AS _from0
        FROM MileLioEntities.ObjetivoUsuarioSet AS T
    ) AS T1");
        }
        #endregion
        #region Element mapping view for extent [MileLioModelStoreContainer.Orden]
        /// <summary>
        /// Maps the conceptual extent MileLioEntities.OrdenSet
        /// to storage extent MileLioModelStoreContainer.Orden
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView101()
        {
            // Eight aliases in this view are plain identifiers rather than bracketed dotted names:
            // Orden_Fecha, Orden_Finalizada and Orden_Dato1 through Orden_Dato6. The constructor
            // therefore reads them as T1.Orden_Fecha and so on, with no brackets. The outer level
            // finds columns only by alias, so renaming one of these means changing both its inner
            // AS clause and its outer T1 reference. Some names differ by more than underscores:
            // tTipoOrden feeds Tipo_Orden, and Entregacompletaest feeds Entrega_completa_est. The
            // constructor takes 20 values, and Nro_Orden_Proveedor, ID_Sucursal_Recepcion and
            // ID_CLIENTE come after the Dato block. A value's slot is fixed by its place in the
            // store type, not by grouping similar columns together.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Orden", @"
    SELECT VALUE -- Constructing Orden
        [MileLioModel.Store.Orden](T1.[Orden.ID_Orden], T1.Orden_Fecha, T1.[Orden.Entrega_completa_est], T1.[Orden.Tipo_Orden], T1.[Orden.ID_Proveedor], T1.Orden_Finalizada, T1.[Orden.Usr_Creacion], T1.[Orden.Fecha_Creacion], T1.[Orden.Usr_Modificacion], T1.[Orden.Fecha_Modificacion], T1.[Orden.Row_Version], T1.Orden_Dato1, T1.Orden_Dato2, T1.Orden_Dato3, T1.Orden_Dato4, T1.Orden_Dato5, T1.Orden_Dato6, T1.[Orden.Nro_Orden_Proveedor], T1.[Orden.ID_Sucursal_Recepcion], T1.[Orden.ID_CLIENTE])
    FROM (
        SELECT 
            T.IDOrden AS [Orden.ID_Orden], 
            T.Fecha AS Orden_Fecha, 
            T.Entregacompletaest AS [Orden.Entrega_completa_est], 
            T.tTipoOrden AS [Orden.Tipo_Orden], 
            T.IDProveedor AS [Orden.ID_Proveedor], 
            T.Finalizada AS Orden_Finalizada, 
            T.UsrCreacion AS [Orden.Usr_Creacion], 
            T.FechaCreacion AS [Orden.Fecha_Creacion], 
            T.UsrModificacion AS [Orden.Usr_Modificacion], 
            T.FechaModificacion AS [Orden.Fecha_Modificacion], 
            T.RowVersion AS [Orden.Row_Version], 
            T.Dato1 AS Orden_Dato1, 
            T.Dato2 AS Orden_Dato2, 
            T.Dato3 AS Orden_Dato3, 
            T.Dato4 AS Orden_Dato4, 
            T.Dato5 AS Orden_Dato5, 
            T.Dato6 AS Orden_Dato6, 
            T.NroOrdenProveedor AS [Orden.Nro_Orden_Proveedor], 
            T.IDSucursalRecepcion AS [Orden.ID_Sucursal_Recepcion], 
            T.IDCliente AS [Orden.ID_CLIENTE], 
            True AS _from0
        FROM MileLioEntities.OrdenSet AS T
    ) AS T1");
        }
        #endregion
        #region Element mapping view for extent [MileLioModelStoreContainer.Orden_Entrega_Parcial]
        /// <summary>
        /// Maps the conceptual extent MileLioEntities.OrdenEntregaParcialSet
        /// to storage extent MileLioModelStoreContainer.Orden_Entrega_Parcial
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView102()
        {
            // Only the outer argument list has to match the store property order, because it picks
            // columns by alias and ignores the inner SELECT order. The inner list can be reordered
            // freely; the outer one cannot. Worked example: this constructor takes 22 values, and
            // the 19th is T1.[Orden_Entrega_Parcial.Nro_Doc_Proveedor], fed by T.NroDocProveedor.
            // If the 19th and 22nd outer arguments were swapped, the value of FechaDocProveedor
            // would go into the 19th store property and NroDocProveedor's value into the 22nd.
            // Moving the same two lines in the inner SELECT would change nothing. The four columns
            // after Dato6 follow the store type's order, as in the Orden view.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Orden_Entrega_Parcial", @"
    SELECT VALUE -- Constructing Orden_Entrega_Parcial
        [MileLioModel.Store.Orden_Entrega_Parcial](T1.[Orden_Entrega_Parcial.ID_Orden_Entrega_Parcial], T1.[Orden_Entrega_Parcial.Fecha_Estimada_Entrega], T1.[Orden_Entrega_Parcial.ID_Orden], T1.[Orden_Entrega_Parcial.ID_Proveedor], T1.[Orden_Entrega_Parcial.ID_Factura_Terceros], T1.[Orden_Entrega_Parcial.Comentarios], T1.[Orden_Entrega_Parcial.Nro_Despacho_Aduana], T1.[Orden_Entrega_Parcial.Usr_Creacion], T1.[Orden_Entrega_Parcial.Fecha_Creacion], T1.[Orden_Entrega_Parcial.Usr_Modificacion], T1.[Orden_Entrega_Parcial.Fecha_Modificacion], T1.[Orden_Entrega_Parcial.Row_Version], T1.[Orden_Entrega_Parcial.Dato1], T1.[Orden_Entrega_Parcial.Dato2], T1.[Orden_Entrega_Parcial.Dato3], T1.[Orden_Entrega_Parcial.Dato4], T1.[Orden_Entrega_Parcial.Dato5], T1.[Orden_Entrega_Parcial.Dato6], T1.[Orden_Entrega_Parcial.Nro_Doc_Proveedor], T1.[Orden_Entrega_Parcial.Fecha_Recepcion_Real], T1.[Orden_Entrega_Parcial.ID_Deposito_Ubicacion_Ingreso], T1.[Orden_Entrega_Parcial.Fecha_Doc_Proveedor])
    FROM (
        SELECT 
            T.IDOrdenEntregaParcial AS [Orden_Entrega_Parcial.ID_Orden_Entrega_Parcial], 
            T.FechaEstimadaEntrega AS [Orden_Entrega_Parcial.Fecha_Estimada_Entrega], 
            T.IDOrden AS [Orden_Entrega_Parcial.ID_Orden], 
            T.IDProveedor AS [Orden_Entrega_Parcial.ID_Proveedor], 
            T.IDFacturaTerceros AS [Orden_Entrega_Parcial.ID_Factura_Terceros], 
            T.Comentarios AS [Orden_Entrega_Parcial.Comentarios], 
            T.NroDespachoAduana AS [Orden_Entrega_Parcial.Nro_Despacho_Aduana], 
            T.UsrCreacion AS [Orden_Entrega_Parcial.Usr_Creacion], 
            T.FechaCreacion AS [Orden_Entrega_Parcial.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_Entrega_Parcial.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_Entrega_Parcial.Fecha_Modificacion], 
            T.RowVersion AS [Orden_Entrega_Parcial.Row_Version], 
            T.Dato1 AS [Orden_Entrega_Parcial.Dato1], 
            T.Dato2 AS [Orden_Entrega_Parcial.Dato2], 
            T.Dato3 AS [Orden_Entrega_Parcial.Dato3], 
            T.Dato4 AS [Orden_Entrega_Parcial.Dato4], 
            T.Dato5 AS [Orden_Entrega_Parcial.Dato5], 
            T.Dato6 AS [Orden_Entrega_Parcial.Dato6], 
            T.NroDocProveedor AS [Orden_Entrega_Parcial.Nro_Doc_Proveedor], 
            T.FechaRecepcionReal AS [Orden_Entrega_Parcial.Fecha_Recepcion_Real], 
            T.IDDepositoUbicacionIngreso AS [Orden_Entrega_Parcial.ID_Deposito_Ubicacion_Ingreso], 
            T.FechaDocProveedor AS [Orden_Entrega_Parcial.Fecha_Doc_Proveedor], 
            True AS _from0
        FROM MileLioEntities.OrdenEntregaParcialSet AS T
    ) AS T1");
        }
        #endregion
        #region Element mapping view for extent [MileLioModelStoreContainer.Orden_Entrega_Parcial_SKU]
        /// <summary>
        /// Maps the conceptual extent MileLioEntities.OrdenEntregaParcialSKUSet
        /// to storage extent MileLioModelStoreContainer.Orden_Entrega_Parcial_SKU
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView103()
        {
            // The property IDEntregaParcial feeds the column ID_Orden_Entrega_Parcial. Searching
            // the conceptual type for the column name with its underscores removed will not find
            // the source property, so check the inner AS clause before renaming either side. The
            // constructor takes 17 values in this order: the row's own
            // ID_Orden_Entrega_Parcial_SKU, then Cant_Estimada and Cant_Entregada, then three more
            // ID columns, then five creation and modification columns, and finally Dato1 to Dato6.
            // Together these make 6 + 5 + 6 = 17 arguments, and the inner SELECT must supply an
            // alias for each one.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Orden_Entrega_Parcial_SKU", @"
    SELECT VALUE -- Constructing Orden_Entrega_Parcial_SKU
        [MileLioModel.Store.Orden_Entrega_Parcial_SKU](T1.[Orden_Entrega_Parcial_SKU.ID_Orden_Entrega_Parcial_SKU], T1.[Orden_Entrega_Parcial_SKU.Cant_Estimada], T1.[Orden_Entrega_Parcial_SKU.Cant_Entregada], T1.[Orden_Entrega_Parcial_SKU.ID_SKU_Empresa], T1.[Orden_Entrega_Parcial_SKU.ID_Orden_Entrega_Parcial], T1.[Orden_Entrega_Parcial_SKU.ID_Factura_Terceros_Linea], T1.[Orden_Entrega_Parcial_SKU.Usr_Creacion], T1.[Orden_Entrega_Parcial_SKU.Fecha_Creacion], T1.[Orden_Entrega_Parcial_SKU.Usr_Modificacion], T1.[Orden_Entrega_Parcial_SKU.Fecha_Modificacion], T1.[Orden_Entrega_Parcial_SKU.Row_Version], T1.[Orden_Entrega_Parcial_SKU.Dato1], T1.[Orden_Entrega_Parcial_SKU.Dato2], T1.[Orden_Entrega_Parcial_SKU.Dato3], T1.[Orden_Entrega_Parcial_SKU.Dato4], T1.[Orden_Entrega_Parcial_SKU.Dato5], T1.[Orden_Entrega_Parcial_SKU.Dato6])
    FROM (
        SELECT 
            T.IDOrdenEntregaParcialSKU AS [Orden_Entrega_Parcial_SKU.ID_Orden_Entrega_Parcial_SKU], 
            T.CantEstimada AS [Orden_Entrega_Parcial_SKU.Cant_Estimada], 
            T.CantEntregada AS [Orden_Entrega_Parcial_SKU.Cant_Entregada], 
            T.IDSKUEmpresa AS [Orden_Entrega_Parcial_SKU.ID_SKU_Empresa], 
            T.IDEntregaParcial AS [Orden_Entrega_Parcial_SKU.ID_Orden_Entrega_Parcial], 
            T.IDFacturaTercerosLinea AS [Orden_Entrega_Parcial_SKU.ID_Factura_Terceros_Linea], 
            T.UsrCreacion AS [Orden_Entrega_Parcial_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Orden_Entrega_Parcial_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_Entrega_Parcial_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_Entrega_Parcial_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Orden_Entrega_Parcial_SKU.Row_Version], 
            T.Dato1 AS [Orden_Entrega_Parcial_SKU.Dato1], 
            T.Dato2 AS [Orden_Entrega_Parcial_SKU.Dato2], 
            T.Dato3 AS [Orden_Entrega_Parcial_SKU.Dato3], 
            T.Dato4 AS [Orden_Entrega_Parcial_SKU.Dato4], 
            T.Dato5 AS [Orden_Entrega_Parcial_SKU.Dato5], 
            T.Dato6 AS [Orden_Entrega_Parcial_SKU.Dato6], 
            True AS _from0
        FROM MileLioEntities.OrdenEntregaParcialSKUSet AS T
    ) AS T1");
        }
        #endregion
        #region Element mapping view for extent [MileLioModelStoreContainer.Orden_Insumo]
        /// <summary>
        /// Maps the conceptual extent MileLioEntities.OrdenInsumoSet
        /// to storage extent MileLioModelStoreContainer.Orden_Insumo
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView104()
        {
            // Neither this view nor the next has the Dato1 to Dato6 block, so the constructor
            // takes 9 values. Four data columns come first, then Usr_Creacion, Fecha_Creacion,
            // Usr_Modificacion, Fecha_Modificacion and Row_Version. A column added to
            // MileLioModel.Store.Orden_Insumo needs both an inner alias and an outer argument at
            // the matching position; adding only one leaves the query unable to resolve or to fill
            // the constructor. The verbatim string keeps its line breaks and indentation, which
            // Entity SQL reads as whitespace. The text after -- is an Entity SQL line comment, so
            // it does not affect the query.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Orden_Insumo", @"
    SELECT VALUE -- Constructing Orden_Insumo
        [MileLioModel.Store.Orden_Insumo](T1.[Orden_Insumo.ID_Orden_Insumo], T1.[Orden_Insumo.Cantidad], T1.[Orden_Insumo.ID_Orden], T1.[Orden_Insumo.ID_SKU_Empresa], T1.[Orden_Insumo.Usr_Creacion], T1.[Orden_Insumo.Fecha_Creacion], T1.[Orden_Insumo.Usr_Modificacion], T1.[Orden_Insumo.Fecha_Modificacion], T1.[Orden_Insumo.Row_Version])
    FROM (
        SELECT 
            T.IDOrdenInsumo AS [Orden_Insumo.ID_Orden_Insumo], 
            T.Cantidad AS [Orden_Insumo.Cantidad], 
            T.IDOrden AS [Orden_Insumo.ID_Orden], 
            T.IDSKUEmpresa AS [Orden_Insumo.ID_SKU_Empresa], 
            T.UsrCreacion AS [Orden_Insumo.Usr_Creacion], 
            T.FechaCreacion AS [Orden_Insumo.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_Insumo.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_Insumo.Fecha_Modificacion], 
            T.RowVersion AS [Orden_Insumo.Row_Version], 
            True AS _from0
        FROM MileLioEntities.OrdenInsumoSet AS T
    ) AS T1");
        }
        #endregion
        #region Element mapping view for extent [MileLioModelStoreContainer.Orden_Insumo_Consumido]
        /// <summary>
        /// Maps the conceptual extent MileLioEntities.OrdenInsumoConsumidoSet
        /// to storage extent MileLioModelStoreContainer.Orden_Insumo_Consumido
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView105()
        {
            // The property IDInsumo feeds the column ID_Orden_Insumo, a name that does not follow
            // from dropping underscores. The same holds for IDEntregaParcial in the
            // Orden_Entrega_Parcial_SKU view. The constructor takes 9 values:
            // ID_Orden_Insumo_Consumido, ID_Orden_Insumo, ID_Remito and ID_Movimiento_Stock, then
            // the five creation, modification and Row_Version columns. The inner SELECT reads
            // these only from OrdenInsumoConsumidoSet. A store column whose data lives in another
            // entity set cannot be filled here without changing the FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Orden_Insumo_Consumido", @"
    SELECT VALUE -- Constructing Orden_Insumo_Consumido
        [MileLioModel.Store.Orden_Insumo_Consumido](T1.[Orden_Insumo_Consumido.ID_Orden_Insumo_Consumido], T1.[Orden_Insumo_Consumido.ID_Orden_Insumo], T1.[Orden_Insumo_Consumido.ID_Remito], T1.[Orden_Insumo_Consumido.ID_Movimiento_Stock], T1.[Orden_Insumo_Consumido.Usr_Creacion], T1.[Orden_Insumo_Consumido.Fecha_Creacion], T1.[Orden_Insumo_Consumido.Usr_Modificacion], T1.[Orden_Insumo_Consumido.Fecha_Modificacion], T1.[Orden_Insumo_Consumido.Row_Version])
    FROM (
        SELECT 
            T.IDOrdenInsumoConsumido AS [Orden_Insumo_Consumido.ID_Orden_Insumo_Consumido], 
            T.IDInsumo AS [Orden_Insumo_Consumido.ID_Orden_Insumo], 
            T.IDRemito AS [Orden_Insumo_Consumido.ID_Remito], 
            T.IDMovimientoStock AS [Orden_Insumo_Consumido.ID_Movimiento_Stock], 
            T.UsrCreacion AS [Orden_Insumo_Consumido.Usr_Creacion], 
            T.FechaCreacion AS [Orden_Insumo_Consumido.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_Insumo_Consumido.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_Insumo_Consumido.Fecha_Modificacion], 
            T.RowVersion AS [Orden_Insumo_Consumido.Row_Version], 
            True AS _from0
        FROM MileLioEntities.OrdenInsumoConsumidoSet AS T
    ) AS T1");
        }
        #endregion
        #region Element mapping view for extent [MileLioModelStoreContainer.Orden_SKU]
        /// <summary>
        /// Maps the conceptual extent MileLioEntities.OrdenSKUSet
        /// to storage extent MileLioModelStoreContainer.Orden_SKU
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView106()
        {
            // This view has the same shape as the Orden_Insumo view plus the six Dato columns,
            // giving 4 + 5 + 6 = 15 constructor values. Every property here maps by dropping
            // underscores; for example, IDOrdenSKU feeds ID_Orden_SKU. When one view is copied to
            // make another, the name appears in several places: the key string, the store type in
            // the constructor, the alias prefix, and the conceptual set after FROM. The key and
            // the constructor name the storage side, while FROM names the conceptual side. Any of
            // them left unchanged ties the view to the wrong extent or type.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Orden_SKU", @"
    SELECT VALUE -- Constructing Orden_SKU
        [MileLioModel.Store.Orden_SKU](T1.[Orden_SKU.ID_Orden_SKU], T1.[Orden_SKU.Cantidad], T1.[Orden_SKU.ID_Orden], T1.[Orden_SKU.ID_SKU_Empresa], T1.[Orden_SKU.Usr_Creacion], T1.[Orden_SKU.Fecha_Creacion], T1.[Orden_SKU.Usr_Modificacion], T1.[Orden_SKU.Fecha_Modificacion], T1.[Orden_SKU.Row_Version], T1.[Orden_SKU.Dato1], T1.[Orden_SKU.Dato2], T1.[Orden_SKU.Dato3], T1.[Orden_SKU.Dato4], T1.[Orden_SKU.Dato5], T1.[Orden_SKU.Dato6])
    FROM (
        SELECT 
            T.IDOrdenSKU AS [Orden_SKU.ID_Orden_SKU], 
            T.Cantidad AS [Orden_SKU.Cantidad], 
            T.IDOrden AS [Orden_SKU.ID_Orden], 
            T.IDSKUEmpresa AS [Orden_SKU.ID_SKU_Empresa], 
            T.UsrCreacion AS [Orden_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Orden_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Orden_SKU.Row_Version], 
            T.Dato1 AS [Orden_SKU.Dato1], 
            T.Dato2 AS [Orden_SKU.Dato2], 
            T.Dato3 AS [Orden_SKU.Dato3], 
            T.Dato4 AS [Orden_SKU.Dato4], 
            T.Dato5 AS [Orden_SKU.Dato5], 
            T.Dato6 AS [Orden_SKU.Dato6], 
            True AS _from0
        FROM MileLioEntities.OrdenSKUSet AS T
    ) AS T1");
        }
        #endregion
        #region Element mapping view for extent [MileLioModelStoreContainer.Packing_List_Linea]
        /// <summary>
        /// Maps the conceptual extent MileLioEntities.PackingListLineaSet
        /// to storage extent MileLioModelStoreContainer.Packing_List_Linea
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView107()
        {
            // The constructor takes 15 values: four ID columns, five audit columns and six Dato
            // columns. Worked example of position: the 4th argument is
            // T1.[Packing_List_Linea.ID_Remito], fed by T.IDRemito, and the 10th is
            // T1.[Packing_List_Linea.Dato1], fed by T.Dato1. Inserting a new store property after
            // ID_Carton would shift ID_Remito to 5th, so the new argument must go between the 3rd
            // and 4th outer entries. Each alias carries the Packing_List_Linea prefix inside
            // brackets, because a dot inside an unbracketed Entity SQL name would be read as
            // member access.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Packing_List_Linea", @"
    SELECT VALUE -- Constructing Packing_List_Linea
        [MileLioModel.Store.Packing_List_Linea](T1.[Packing_List_Linea.ID_Packing_List_Linea], T1.[Packing_List_Linea.ID_Surtido], T1.[Packing_List_Linea.ID_Carton], T1.[Packing_List_Linea.ID_Remito], T1.[Packing_List_Linea.Usr_Creacion], T1.[Packing_List_Linea.Fecha_Creacion], T1.[Packing_List_Linea.Usr_Modificacion], T1.[Packing_List_Linea.Fecha_Modificacion], T1.[Packing_List_Linea.Row_Version], T1.[Packing_List_Linea.Dato1], T1.[Packing_List_Linea.Dato2], T1.[Packing_List_Linea.Dato3], T1.[Packing_List_Linea.Dato4], T1.[Packing_List_Linea.Dato5], T1.[Packing_List_Linea.Dato6])
    FROM (
        SELECT 
            T.IDPackingListLinea AS [Packing_List_Linea.ID_Packing_List_Linea], 
            T.IDSurtido AS [Packing_List_Linea.ID_Surtido], 
            T.IDCarton AS [Packing_List_Linea.ID_Carton], 
            T.IDRemito AS [Packing_List_Linea.ID_Remito], 
            T.UsrCreacion AS [Packing_List_Linea.Usr_Creacion], 
            T.FechaCreacion AS [Packing_List_Linea.Fecha_Creacion], 
            T.UsrModificacion AS [Packing_List_Linea.Usr_Modificacion], 
            T.FechaModificacion AS [Packing_List_Linea.Fecha_Modificacion], 
            T.RowVersion AS [Packing_List_Linea.Row_Version], 
            T.Dato1 AS [Packing_List_Linea.Dato1], 
            T.Dato2 AS [Packing_List_Linea.Dato2], 
            T.Dato3 AS [Packing_List_Linea.Dato3], 
            T.Dato4 AS [Packing_List_Linea.Dato4], 
            T.Dato5 AS [Packing_List_Linea.Dato5], 
            T.Dato6 AS [Packing_List_Linea.Dato6], 
            True AS _from0
        FROM MileLioEntities.PackingListLineaSet AS T
    ) AS T1");
        }
        #endregion
        #region Element mapping view for extent [MileLioModelStoreContainer.Pedido_SKU]
        /// <summary>
        /// Maps the conceptual extent MileLioEntities.PedidoSKUSet
        /// to storage extent MileLioModelStoreContainer.Pedido_SKU
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView108()
        {
            // Two source properties have names that differ from their columns. IDPedidoProducto
            // feeds ID_Pedido_Producto, and CantidadReservadaDB feeds Cantidad_Reservada. The view
            // reads only the properties it names, so changes to any other property of the
            // conceptual type do not reach this column. The constructor takes 20 values: nine data
            // columns from ID_Pedido_Producto through Es_Saldo, then five audit columns, then
            // Dato1 to Dato6. The store type is named Pedido_SKU, but its first argument is
            // ID_Pedido_Producto, so match names in the key and the FROM set, not in the column
            // list.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Pedido_SKU", @"
    SELECT VALUE -- Constructing Pedido_SKU
        [MileLioModel.Store.Pedido_SKU](T1.[Pedido_SKU.ID_Pedido_Producto], T1.[Pedido_SKU.Cantidad_Pedida], T1.[Pedido_SKU.Cantidad_Reservada], T1.[Pedido_SKU.Cantidad_Abastecida], T1.[Pedido_SKU.Cantidad_No_Abastecer], T1.[Pedido_SKU.ID_SKU_Empresa], T1.[Pedido_SKU.ID_Pedido], T1.[Pedido_SKU.Vigente], T1.[Pedido_SKU.Es_Saldo], T1.[Pedido_SKU.Usr_Creacion], T1.[Pedido_SKU.Fecha_Creacion], T1.[Pedido_SKU.Usr_Modificacion], T1.[Pedido_SKU.Fecha_Modificacion], T1.[Pedido_SKU.Row_Version], T1.[Pedido_SKU.Dato1], T1.[Pedido_SKU.Dato2], T1.[Pedido_SKU.Dato3], T1.[Pedido_SKU.Dato4], T1.[Pedido_SKU.Dato5], T1.[Pedido_SKU.Dato6])
    FROM (
        SELECT 
            T.IDPedidoProducto AS [Pedido_SKU.ID_Pedido_Producto], 
            T.CantidadPedida AS [Pedido_SKU.Cantidad_Pedida], 
            T.CantidadReservadaDB AS [Pedido_SKU.Cantidad_Reservada], 
            T.CantidadAbastecida AS [Pedido_SKU.Cantidad_Abastecida], 
            T.CantidadNoAbastecer AS [Pedido_SKU.Cantidad_No_Abastecer], 
            T.IDSKUEmpresa AS [Pedido_SKU.ID_SKU_Empresa], 
            T.IDPedido AS [Pedido_SKU.ID_Pedido], 
            T.Vigente AS [Pedido_SKU.Vigente], 
            T.EsSaldo AS [Pedido_SKU.Es_Saldo], 
            T.UsrCreacion AS [Pedido_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Pedido_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Pedido_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Pedido_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Pedido_SKU.Row_Version], 
            T.Dato1 AS [Pedido_SKU.Dato1], 
            T.Dato2 AS [Pedido_SKU.Dato2], 
            T.Dato3 AS [Pedido_SKU.Dato3], 
            T.Dato4 AS [Pedido_SKU.Dato4], 
            T.Dato5 AS [Pedido_SKU.Dato5], 
            T.Dato6 AS [Pedido_SKU.Dato6], 
            True AS _from0
        FROM MileLioEntities.PedidoSKUSet AS T
    ) AS T1");
        }
        #endregion
        #region Element mapping view for extent [MileLioModelStoreContainer.Permiso_Seguridad]
        /// <summary>
        /// Maps the conceptual extent MileLioEntities.PermisoSeguridadSet
        /// to storage extent MileLioModelStoreContainer.Permiso_Seguridad
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView109()
        {
            // Two properties are renamed on the way to the store: IDEntidad feeds
            // ID_Entidad_Sistema, and tEntidad feeds Entidad. The constructor takes 11 values and
            // has no Dato block. Six data columns come first, ID_Permiso_Seguridad through
            // Entidad, followed by the five creation, modification and Row_Version columns. As in
            // every view here, the query has no WHERE clause. Every entity in PermisoSeguridadSet
            // therefore becomes a Permiso_Seguridad row, and a filter added to the inner SELECT
            // would leave the dropped entities with no store row in this view.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Permiso_Seguridad", @"
    SELECT VALUE -- Constructing Permiso_Seguridad
        [MileLioModel.Store.Permiso_Seguridad](T1.[Permiso_Seguridad.ID_Permiso_Seguridad], T1.[Permiso_Seguridad.ID_Unidad_Gestion], T1.[Permiso_Seguridad.ID_Entidad_Sistema], T1.[Permiso_Seguridad.ID_Usuario], T1.[Permiso_Seguridad.ID_Rol], T1.[Permiso_Seguridad.Entidad], T1.[Permiso_Seguridad.Usr_Creacion], T1.[Permiso_Seguridad.Fecha_Creacion], T1.[Permiso_Seguridad.Usr_Modificacion], T1.[Permiso_Seguridad.Fecha_Modificacion], T1.[Permiso_Seguridad.Row_Version])
    FROM (
        SELECT 
            T.IDPermisoSeguridad AS [Permiso_Seguridad.ID_Permiso_Seguridad], 
            T.IDUnidadGestion AS [Permiso_Seguridad.ID_Unidad_Gestion], 
            T.IDEntidad AS [Permiso_Seguridad.ID_Entidad_Sistema], 
            T.IDUsuario AS [Permiso_Seguridad.ID_Usuario], 
            T.IDRol AS [Permiso_Seguridad.ID_Rol], 
            T.tEntidad AS [Permiso_Seguridad.Entidad], 
            T.UsrCreacion AS [Permiso_Seguridad.Usr_Creacion], 
            T.FechaCreacion AS [Permiso_Seguridad.Fecha_Creacion], 
            T.UsrModificacion AS [Permiso_Seguridad.Usr_Modificacion], 
            T.FechaModificacion AS [Permiso_Seguridad.Fecha_Modificacion], 
            T.RowVersion AS [Permiso_Seguridad.Row_Version], 
            True AS _from0
        FROM MileLioEntities.PermisoSeguridadSet AS T
    ) AS T1");
        }
        #endregion
    }
}
