/*
 * Returns Entity Framework query views for eleven conceptual sets of MileLioEntities, one private
 * method per set. Each method pairs the set name with Entity SQL that reads one extent of
 * MileLioModelStoreContainer and aliases every column in an inner SELECT as Type_Property. It then
 * passes those aliases in order to the entity type's constructor, so argument order, not alias
 * name, decides which property gets which column. The methods keep no state and can run in any
 * order. Some return one constant concatenated literal, and others append fixed-width chunks to a
 * StringBuilder that only read correctly once joined.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Data.EntityClient;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : EntityViewContainer {
        
        /// <summary>
        /// Query view for ReservaMercaderiaSKUSet. It yields one entity per row of store table
        /// Reserva_Mercaderia_SKU, and each underscored column gets an alias built from the type
        /// name and the property name. For example, ID_Reserva_Mercaderia_SKU becomes
        /// ReservaMercaderiaSKU_IDReservaMercaderiaSKU and fills the first constructor argument.
        /// </summary>
        private KeyValuePair<string, string> GetView368() {
            // Every piece is a string constant, so the compiler folds this + chain into one
            // literal, and the method returns the same text on every call with no run-time
            // building. The \r\n after the double-dash comment ends that comment. Without it, the
            // type constructor on the next piece would become part of the comment.
            return new KeyValuePair<string, string>("MileLioEntities.ReservaMercaderiaSKUSet", "\r\n" +
                "    SELECT VALUE -- Constructing ReservaMercaderiaSKUSet\r\n" +
                "        [MileLioModel.ReservaMercaderiaSKU](T1.ReservaMercaderiaSKU_IDReservaMercaderiaSKU, T1.ReservaMercaderiaSKU_IDReservaMercaderia, T1.ReservaMercaderiaSKU_Cantidad, T1.ReservaMercaderiaSKU_IDSKUEmpresa, T1.ReservaMercaderiaSKU_IDUnidadFisica, T1.ReservaMercaderiaSKU_IDRemitoLinea, T1.ReservaMercaderiaSKU_UsrCreacion, T1.ReservaMercaderiaSKU_FechaCreacion, T1.ReservaMercaderiaSKU_UsrModificacion, T1.ReservaMercaderiaSKU_FechaModificacion, T1.ReservaMercaderiaSKU_Dato1, T1.ReservaMercaderiaSKU_Dato2, T1.ReservaMercaderiaSKU_Dato3, T1.ReservaMercaderiaSKU_Dato4, T1.ReservaMercaderiaSKU_Dato5, T1.ReservaMercaderiaSKU_Dato6, T1.ReservaMercaderiaSKU_RowVersion)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Reserva_Mercaderia_SKU AS ReservaMercaderiaSKU_IDReservaMercaderiaSKU, \r\n" +
                "            T.ID_Reserva_Mercaderia AS ReservaMercaderiaSKU_IDReservaMercaderia, \r\n" +
                "            T.Cantidad AS ReservaMercaderiaSKU_Cantidad, \r\n" +
                "            T.ID_SKU_Empresa AS ReservaMercaderiaSKU_IDSKUEmpresa, \r\n" +
                "            T.ID_Unidad_Fisica AS ReservaMercaderiaSKU_IDUnidadFisica, \r\n" +
                "            T.ID_Remito_Linea AS ReservaMercaderiaSKU_IDRemitoLinea, \r\n" +
                "            T.Usr_Creacion AS ReservaMercaderiaSKU_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS ReservaMercaderiaSKU_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS ReservaMercaderiaSKU_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS ReservaMercaderiaSKU_FechaModificacion, \r\n" +
                "            T.Dato1 AS ReservaMercaderiaSKU_Dato1, \r\n" +
                "            T.Dato2 AS ReservaMercaderiaSKU_Dato2, \r\n" +
                "            T.Dato3 AS ReservaMercaderiaSKU_Dato3, \r\n" +
                "            T.Dato4 AS ReservaMercaderiaSKU_Dato4, \r\n" +
                "            T.Dato5 AS ReservaMercaderiaSKU_Dato5, \r\n" +
                "            T.Dato6 AS ReservaMercaderiaSKU_Dato6, \r\n" +
                "            T.Row_Version AS ReservaMercaderiaSKU_RowVersion, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Reserva_Mercaderia_SKU AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Query view for RestriccionAccesoUsuarioSet over table Restriccion_Acceso_Usuario. Store
        /// column Dia feeds property tDia, which is the only name in this view that differs from
        /// its column by more than removed underscores.
        /// </summary>
        private KeyValuePair<string, string> GetView369() {
            // Here the text is assembled at run time. The capacity only presizes the builder, and
            // the Append calls must run in this order because each chunk continues the previous
            // one mid-token.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2069);
            // Each Append argument is itself a folded constant, so run-time joining happens only
            // between calls. 'RestriccionAccesoUs' at the end of this argument and 'uario' at the
            // start of the next form the alias
            // RestriccionAccesoUsuario_IDRestriccionAccesoUsuario.
            builder.Append("\r\n    SELECT VALUE -- Constructing RestriccionAccesoUsuarioSet\r\n        [MileLioM" +
                    "odel.RestriccionAccesoUsuario](T1.RestriccionAccesoUsuario_IDRestriccionAccesoUs");
            builder.Append("uario, T1.RestriccionAccesoUsuario_tDia, T1.RestriccionAccesoUsuario_Habilitado," +
                    " T1.RestriccionAccesoUsuario_HoraEntrada, T1.RestriccionAccesoUsuario_HoraSalida" +
                    ", T1.RestriccionAccesoUsuario_IDUsuario, T1.RestriccionAccesoUsuario_UsrCreacion" +
                    ", T1.RestriccionAccesoUsuario_FechaCreacion, T1.RestriccionAccesoUsuario_UsrModi" +
                    "ficacion, T1.RestriccionAccesoUsuario_FechaModificacion, T1.RestriccionAccesoUsu" +
                    "ario_Dato1, T1.RestriccionAccesoUsuario_Dato2, T1.RestriccionAccesoUsuario_Dato3" +
                    ", T1.RestriccionAccesoUsuario_Dato4, T1.RestriccionAccesoUsuario_Dato5, T1.Restr" +
                    "iccionAccesoUsuario_Dato6, T1.RestriccionAccesoUsuario_RowVersion)\r\n    FROM (\r\n");
            // The inner projection starts here. Each line reads one column of the store row T and
            // aliases it for the constructor above, whose argument order is what ties values to
            // properties.
            builder.Append("        SELECT \r\n            T.ID_Restriccion_Acceso_Usuario AS RestriccionAcces");
            builder.Append("oUsuario_IDRestriccionAccesoUsuario, \r\n            T.Dia AS RestriccionAccesoUsu");
            builder.Append("ario_tDia, \r\n            T.Habilitado AS RestriccionAccesoUsuario_Habilitado, \r\n" +
                    "            T.Hora_Entrada AS RestriccionAccesoUsuario_HoraEntrada, \r\n" +
                    "            T.Hora_Salida AS RestriccionAccesoUsuario_HoraSalida, \r\n" +
                    "            T.ID_Usuario AS RestriccionAccesoUsuario_IDUsuario, \r\n" +
                    "            T.Usr_Creacion AS Restri");
            builder.Append("ccionAccesoUsuario_UsrCreacion, \r\n            T.Fecha_Creacion AS RestriccionAcc");
            builder.Append("esoUsuario_FechaCreacion, \r\n            T.Usr_Modificacion AS RestriccionAccesoU");
            builder.Append("suario_UsrModificacion, \r\n            T.Fecha_Modificacion AS RestriccionAccesoU");
            builder.Append("suario_FechaModificacion, \r\n            T.Dato1 AS RestriccionAccesoUsuario_Dato");
            builder.Append("1, \r\n            T.Dato2 AS RestriccionAccesoUsuario_Dato2, \r\n            T.Dato");
            builder.Append("3 AS RestriccionAccesoUsuario_Dato3, \r\n            T.Dato4 AS RestriccionAccesoU");
            builder.Append("suario_Dato4, \r\n            T.Dato5 AS RestriccionAccesoUsuario_Dato5, \r\n            ");
            builder.Append("T.Dato6 AS RestriccionAccesoUsuario_Dato6, \r\n            T.Row_Version AS R");
            // The FROM clause is split across two calls. 'FROM MileLio' here and
            // 'ModelStoreContainer.Restriccion_Acceso_Usuario' in the next call join into the
            // store extent name, so neither half may be edited alone.
            builder.Append("estriccionAccesoUsuario_RowVersion, \r\n            True AS _from0\r\n        FROM MileLio");
            builder.Append("ModelStoreContainer.Restriccion_Acceso_Usuario AS T\r\n    ) AS T1");
            // The key is the conceptual set in MileLioEntities, while the built text reads from
            // MileLioModelStoreContainer. Each call builds a fresh string from the same fixed
            // chunks.
            return new KeyValuePair<string, string>("MileLioEntities.RestriccionAccesoUsuarioSet", builder.ToString());
        }
        
        /// <summary>
        /// Query view for ResumenStockActualSet. It has only three properties and none of the
        /// audit, Dato or RowVersion columns that every other view in this class carries. Columns
        /// ID_SKU_Empresa, Cant_Actual and ID_Sucursal of Resumen_Stock_Actual fill the constructor
        /// in that order.
        /// </summary>
        private KeyValuePair<string, string> GetView370() {
            return new KeyValuePair<string, string>("MileLioEntities.ResumenStockActualSet", "\r\n" +
                "    SELECT VALUE -- Constructing ResumenStockActualSet\r\n" +
                "        [MileLioModel.ResumenStockActual](T1.ResumenStockActual_IDSKUEmpresa, T1.ResumenStockActual_CantActual, T1.ResumenStockActual_IDSucursal)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_SKU_Empresa AS ResumenStockActual_IDSKUEmpresa, \r\n" +
                "            T.Cant_Actual AS ResumenStockActual_CantActual, \r\n" +
                "            T.ID_Sucursal AS ResumenStockActual_IDSucursal, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Resumen_Stock_Actual AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Query view for RolSet over store table Rol. Apart from ID_Rol, Nombre and Descripcion,
        /// every property is one of the shared Usr/Fecha creation and modification fields, Dato1 to
        /// Dato6 or RowVersion, each mapped from its underscored column.
        /// </summary>
        private KeyValuePair<string, string> GetView371() {
            return new KeyValuePair<string, string>("MileLioEntities.RolSet", "\r\n" +
                "    SELECT VALUE -- Constructing RolSet\r\n" +
                "        [MileLioModel.Rol](T1.Rol_IDRol, T1.Rol_Nombre, T1.Rol_Descripcion, T1.Rol_UsrCreacion, T1.Rol_FechaCreacion, T1.Rol_UsrModificacion, T1.Rol_FechaModificacion, T1.Rol_Dato1, T1.Rol_Dato2, T1.Rol_Dato3, T1.Rol_Dato4, T1.Rol_Dato5, T1.Rol_Dato6, T1.Rol_RowVersion)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Rol AS Rol_IDRol, \r\n" +
                "            T.Nombre AS Rol_Nombre, \r\n" +
                "            T.Descripcion AS Rol_Descripcion, \r\n" +
                "            T.Usr_Creacion AS Rol_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS Rol_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS Rol_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS Rol_FechaModificacion, \r\n" +
                "            T.Dato1 AS Rol_Dato1, \r\n" +
                "            T.Dato2 AS Rol_Dato2, \r\n" +
                "            T.Dato3 AS Rol_Dato3, \r\n" +
                "            T.Dato4 AS Rol_Dato4, \r\n" +
                "            T.Dato5 AS Rol_Dato5, \r\n" +
                "            T.Dato6 AS Rol_Dato6, \r\n" +
                "            T.Row_Version AS Rol_RowVersion, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Rol AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Query view for SKUSet over table SKU. Borrado and ID_Temporada come after RowVersion in
        /// both lists. The constructor position decides which property receives them, so this order
        /// has to follow the property order of MileLioModel.SKU rather than any grouping by
        /// meaning.
        /// </summary>
        private KeyValuePair<string, string> GetView372() {
            return new KeyValuePair<string, string>("MileLioEntities.SKUSet", "\r\n" +
                "    SELECT VALUE -- Constructing SKUSet\r\n" +
                "        [MileLioModel.SKU](T1.SKU_IDSKU, T1.SKU_ContabilizaStock, T1.SKU_IDTalle, T1.SKU_IDProducto, T1.SKU_UsrCreacion, T1.SKU_FechaCreacion, T1.SKU_UsrModificacion, T1.SKU_FechaModificacion, T1.SKU_Dato1, T1.SKU_Dato2, T1.SKU_Dato3, T1.SKU_Dato4, T1.SKU_Dato5, T1.SKU_Dato6, T1.SKU_RowVersion, T1.SKU_Borrado, T1.SKU_IDTemporada)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_SKU AS SKU_IDSKU, \r\n" +
                "            T.Contabiliza_Stock AS SKU_ContabilizaStock, \r\n" +
                "            T.ID_Talle AS SKU_IDTalle, \r\n" +
                "            T.ID_Producto AS SKU_IDProducto, \r\n" +
                "            T.Usr_Creacion AS SKU_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS SKU_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS SKU_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS SKU_FechaModificacion, \r\n" +
                "            T.Dato1 AS SKU_Dato1, \r\n" +
                "            T.Dato2 AS SKU_Dato2, \r\n" +
                "            T.Dato3 AS SKU_Dato3, \r\n" +
                "            T.Dato4 AS SKU_Dato4, \r\n" +
                "            T.Dato5 AS SKU_Dato5, \r\n" +
                "            T.Dato6 AS SKU_Dato6, \r\n" +
                "            T.Row_Version AS SKU_RowVersion, \r\n" +
                "            T.Borrado AS SKU_Borrado, \r\n" +
                "            T.ID_Temporada AS SKU_IDTemporada, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.SKU AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Query view for SKUComponenteSet over SKU_Componente. Columns ID_SKU_Empresa_Componente,
        /// ID_Compuesto and ID_Componente map to the same words without underscores, followed by
        /// Cantidad and the shared audit fields.
        /// </summary>
        private KeyValuePair<string, string> GetView373() {
            return new KeyValuePair<string, string>("MileLioEntities.SKUComponenteSet", "\r\n" +
                "    SELECT VALUE -- Constructing SKUComponenteSet\r\n" +
                "        [MileLioModel.SKUComponente](T1.SKUComponente_IDSKUEmpresaComponente, T1.SKUComponente_IDCompuesto, T1.SKUComponente_IDComponente, T1.SKUComponente_Cantidad, T1.SKUComponente_UsrCreacion, T1.SKUComponente_FechaCreacion, T1.SKUComponente_UsrModificacion, T1.SKUComponente_FechaModificacion, T1.SKUComponente_Dato1, T1.SKUComponente_Dato2, T1.SKUComponente_Dato3, T1.SKUComponente_Dato4, T1.SKUComponente_Dato5, T1.SKUComponente_Dato6, T1.SKUComponente_RowVersion)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_SKU_Empresa_Componente AS SKUComponente_IDSKUEmpresaComponente, \r\n" +
                "            T.ID_Compuesto AS SKUComponente_IDCompuesto, \r\n" +
                "            T.ID_Componente AS SKUComponente_IDComponente, \r\n" +
                "            T.Cantidad AS SKUComponente_Cantidad, \r\n" +
                "            T.Usr_Creacion AS SKUComponente_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS SKUComponente_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS SKUComponente_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS SKUComponente_FechaModificacion, \r\n" +
                "            T.Dato1 AS SKUComponente_Dato1, \r\n" +
                "            T.Dato2 AS SKUComponente_Dato2, \r\n" +
                "            T.Dato3 AS SKUComponente_Dato3, \r\n" +
                "            T.Dato4 AS SKUComponente_Dato4, \r\n" +
                "            T.Dato5 AS SKUComponente_Dato5, \r\n" +
                "            T.Dato6 AS SKUComponente_Dato6, \r\n" +
                "            T.Row_Version AS SKUComponente_RowVersion, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.SKU_Componente AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Query view for SKUEmpresaSet over SKU_Empresa. Several properties differ from their
        /// columns by more than underscores. Estado feeds tEstado, ID_Unidad_Venta feeds
        /// IDUnidadVentas and ID_Costo_SKU feeds IDCosto. The upper-case ACTIVE_FOR_REPLICATION,
        /// ULTIMA_FECHA_PASAJE_SALDO and MOTIVO_CAMBIO_ESTADO feed ActiveForReplication,
        /// UltimaFechaPasajeASaldo and MotivoCambioEstado.
        /// </summary>
        private KeyValuePair<string, string> GetView374() {
            // The capacity only presizes the buffer. The text can be longer or shorter than this
            // number without changing the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2320);
            // 'SKUEmpres' closing this chunk and 'a]' opening the next spell the type name
            // [MileLioModel.SKUEmpresa]. The Append calls must keep this order for the joined text
            // to parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing SKUEmpresaSet\r\n        [MileLioModel.SKUEmpres");
            builder.Append("a](T1.SKUEmpresa_IDSKUEmpresa, T1.SKUEmpresa_IDSKU, T1.SKUEmpresa_EsSaldo, T1.SK" +
                    "UEmpresa_tEstado, T1.SKUEmpresa_IDEmpresa, T1.SKUEmpresa_IDUnidadStock, T1.SKUEm" +
                    "presa_IDUnidadVentas, T1.SKUEmpresa_IDCosto, T1.SKUEmpresa_IDCalidad, T1.SKUEmpr" +
                    "esa_IDLote, T1.SKUEmpresa_UsrCreacion, T1.SKUEmpresa_FechaCreacion, T1.SKUEmpres" +
                    "a_UsrModificacion, T1.SKUEmpresa_FechaModificacion, T1.SKUEmpresa_Dato1, T1.SKUE" +
                    "mpresa_Dato2, T1.SKUEmpresa_Dato3, T1.SKUEmpresa_Dato4, T1.SKUEmpresa_Dato5, T1.");
            // After the last argument, SKUEmpresa_MotivoCambioEstado, this same chunk closes the
            // constructor and opens the derived table with FROM ( SELECT.
            builder.Append("SKUEmpresa_Dato6, T1.SKUEmpresa_RowVersion, T1.SKUEmpresa_Borrado, T1.SKUEmpresa" +
                    "_IDProductoEmpresa, T1.SKUEmpresa_ActiveForReplication, T1.SKUEmpresa_UltimaFech" +
                    "aPasajeASaldo, T1.SKUEmpresa_MotivoCambioEstado)\r\n    FROM (\r\n        SELECT \r\n ");
            // The inner projection of SKU_Empresa starts here. ID_Costo_SKU is aliased to
            // SKUEmpresa_IDCosto, which the constructor lists eighth, so the store cost column
            // reaches the eighth property of SKUEmpresa.
            builder.Append("           T.ID_SKU_Empresa AS SKUEmpresa_IDSKUEmpresa, \r\n            T.ID_SKU A" +
                    "S SKUEmpresa_IDSKU, \r\n            T.Es_Saldo AS SKUEmpresa_EsSaldo, \r\n          " +
                    "  T.Estado AS SKUEmpresa_tEstado, \r\n            T.ID_Empresa AS SKUEmpresa_IDEmp" +
                    "resa, \r\n            T.ID_Unidad_Stock AS SKUEmpresa_IDUnidadStock, \r\n           " +
                    " T.ID_Unidad_Venta AS SKUEmpresa_IDUnidadVentas, \r\n            T.ID_Costo_SKU AS" +
                    " SKUEmpresa_IDCosto, \r\n            T.ID_Calidad AS SKUEmpresa_IDCalidad, \r\n     " +
                    "       T.ID_Lote AS SKUEmpresa_IDLote, \r\n            T.Usr_Creacion AS SKUEmpres" +
                    "a_UsrCreacion, \r\n            T.Fecha_Creacion AS SKUEmpresa_FechaCreacion, \r\n   " +
                    "         T.Usr_Modificacion AS SKUEmpresa_UsrModificacion, \r\n            T.Fecha" +
                    "_Modificacion AS SKUEmpresa_FechaModificacion, \r\n            T.Dato1 AS SKUEmpre" +
                    "sa_Dato1, \r\n            T.Dato2 AS SKUEmpresa_Dato2, \r\n            T.Dato3 AS SK" +
                    "UEmpresa_Dato3, \r\n            T.Dato4 AS SKUEmpresa_Dato4, \r\n            T.Dato5");
            // These aliases contain no dots, so unlike those in GetView500 and GetView501 they
            // need no square brackets. The upper-case store names are used only on the left of AS.
            builder.Append(" AS SKUEmpresa_Dato5, \r\n            T.Dato6 AS SKUEmpresa_Dato6, \r\n            T" +
                    ".Row_Version AS SKUEmpresa_RowVersion, \r\n            T.Borrado AS SKUEmpresa_Bor" +
                    "rado, \r\n            T.ID_Producto_Empresa AS SKUEmpresa_IDProductoEmpresa, \r\n   " +
                    "         T.ACTIVE_FOR_REPLICATION AS SKUEmpresa_ActiveForReplication, \r\n        " +
                    "    T.ULTIMA_FECHA_PASAJE_SALDO AS SKUEmpresa_UltimaFechaPasajeASaldo, \r\n       " +
                    "     T.MOTIVO_CAMBIO_ESTADO AS SKUEmpresa_MotivoCambioEstado, \r\n            True");
            // Closes the inner SELECT over MileLioModelStoreContainer.SKU_Empresa and the derived
            // table T1 that the constructor reads.
            builder.Append(" AS _from0\r\n        FROM MileLioModelStoreContainer.SKU_Empresa AS T\r\n    ) AS T1");
            builder.Append("");
            // The key names the conceptual set that the built text constructs entities for.
            return new KeyValuePair<string, string>("MileLioEntities.SKUEmpresaSet", builder.ToString());
        }
        
        /// <summary>
        /// Query view for SKUEmpresaFallaSet over SKU_Empresa_Falla. Its constructor starts with
        /// Cantidad because that is the first declared property of SKUEmpresaFalla. Moving
        /// IDFallaMercaderia to the front would feed the ID_Falla_Mercaderia value into Cantidad.
        /// </summary>
        private KeyValuePair<string, string> GetView375() {
            return new KeyValuePair<string, string>("MileLioEntities.SKUEmpresaFallaSet", "\r\n" +
                "    SELECT VALUE -- Constructing SKUEmpresaFallaSet\r\n" +
                "        [MileLioModel.SKUEmpresaFalla](T1.SKUEmpresaFalla_Cantidad, T1.SKUEmpresaFalla_IDFallaMercaderia, T1.SKUEmpresaFalla_IDSKUEmpresa, T1.SKUEmpresaFalla_UsrCreacion, T1.SKUEmpresaFalla_FechaCreacion, T1.SKUEmpresaFalla_UsrModificacion, T1.SKUEmpresaFalla_FechaModificacion, T1.SKUEmpresaFalla_Dato1, T1.SKUEmpresaFalla_Dato2, T1.SKUEmpresaFalla_Dato3, T1.SKUEmpresaFalla_Dato4, T1.SKUEmpresaFalla_Dato5, T1.SKUEmpresaFalla_Dato6, T1.SKUEmpresaFalla_RowVersion)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Cantidad AS SKUEmpresaFalla_Cantidad, \r\n" +
                "            T.ID_Falla_Mercaderia AS SKUEmpresaFalla_IDFallaMercaderia, \r\n" +
                "            T.ID_SKU_Empresa AS SKUEmpresaFalla_IDSKUEmpresa, \r\n" +
                "            T.Usr_Creacion AS SKUEmpresaFalla_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS SKUEmpresaFalla_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS SKUEmpresaFalla_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS SKUEmpresaFalla_FechaModificacion, \r\n" +
                "            T.Dato1 AS SKUEmpresaFalla_Dato1, \r\n" +
                "            T.Dato2 AS SKUEmpresaFalla_Dato2, \r\n" +
                "            T.Dato3 AS SKUEmpresaFalla_Dato3, \r\n" +
                "            T.Dato4 AS SKUEmpresaFalla_Dato4, \r\n" +
                "            T.Dato5 AS SKUEmpresaFalla_Dato5, \r\n" +
                "            T.Dato6 AS SKUEmpresaFalla_Dato6, \r\n" +
                "            T.Row_Version AS SKUEmpresaFalla_RowVersion, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.SKU_Empresa_Falla AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Query view for SKUEmpresaUbicacionSet over SKU_Empresa_Ubicacion. Store column
        /// ID_Deposito_Ubicacion feeds property IDUbicacion, and this is the only rename here that
        /// drops a word.
        /// </summary>
        private KeyValuePair<string, string> GetView376() {
            return new KeyValuePair<string, string>("MileLioEntities.SKUEmpresaUbicacionSet", "\r\n" +
                "    SELECT VALUE -- Constructing SKUEmpresaUbicacionSet\r\n" +
                "        [MileLioModel.SKUEmpresaUbicacion](T1.SKUEmpresaUbicacion_IDSKUEmpresaUbicacion, T1.SKUEmpresaUbicacion_IDUbicacion, T1.SKUEmpresaUbicacion_Cantidad, T1.SKUEmpresaUbicacion_IDSKUEmpresa, T1.SKUEmpresaUbicacion_UsrCreacion, T1.SKUEmpresaUbicacion_FechaCreacion, T1.SKUEmpresaUbicacion_UsrModificacion, T1.SKUEmpresaUbicacion_FechaModificacion, T1.SKUEmpresaUbicacion_Dato1, T1.SKUEmpresaUbicacion_Dato2, T1.SKUEmpresaUbicacion_Dato3, T1.SKUEmpresaUbicacion_Dato4, T1.SKUEmpresaUbicacion_Dato5, T1.SKUEmpresaUbicacion_Dato6, T1.SKUEmpresaUbicacion_RowVersion)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_SKU_Empresa_Ubicacion AS SKUEmpresaUbicacion_IDSKUEmpresaUbicacion, \r\n" +
                "            T.ID_Deposito_Ubicacion AS SKUEmpresaUbicacion_IDUbicacion, \r\n" +
                "            T.Cantidad AS SKUEmpresaUbicacion_Cantidad, \r\n" +
                "            T.ID_SKU_Empresa AS SKUEmpresaUbicacion_IDSKUEmpresa, \r\n" +
                "            T.Usr_Creacion AS SKUEmpresaUbicacion_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS SKUEmpresaUbicacion_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS SKUEmpresaUbicacion_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS SKUEmpresaUbicacion_FechaModificacion, \r\n" +
                "            T.Dato1 AS SKUEmpresaUbicacion_Dato1, \r\n" +
                "            T.Dato2 AS SKUEmpresaUbicacion_Dato2, \r\n" +
                "            T.Dato3 AS SKUEmpresaUbicacion_Dato3, \r\n" +
                "            T.Dato4 AS SKUEmpresaUbicacion_Dato4, \r\n" +
                "            T.Dato5 AS SKUEmpresaUbicacion_Dato5, \r\n" +
                "            T.Dato6 AS SKUEmpresaUbicacion_Dato6, \r\n" +
                "            T.Row_Version AS SKUEmpresaUbicacion_RowVersion, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.SKU_Empresa_Ubicacion AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Query view for SKUSucLugarExhibSet over SKU_Suc_Lugar_Exhib. Key column
        /// ID_SKU_Suc_Lug_Exhi keeps its words in property IDSKUSucLugExhi, while
        /// ID_Lugar_Exhibicion and ID_SKU_Sucursal map to IDLugarExhibicion and IDSKUSucursal.
        /// </summary>
        private KeyValuePair<string, string> GetView377() {
            return new KeyValuePair<string, string>("MileLioEntities.SKUSucLugarExhibSet", "\r\n" +
                "    SELECT VALUE -- Constructing SKUSucLugarExhibSet\r\n" +
                "        [MileLioModel.SKUSucLugarExhib](T1.SKUSucLugarExhib_IDSKUSucLugExhi, T1.SKUSucLugarExhib_FechaDesde, T1.SKUSucLugarExhib_FechaHasta, T1.SKUSucLugarExhib_IDLugarExhibicion, T1.SKUSucLugarExhib_IDSKUSucursal, T1.SKUSucLugarExhib_UsrCreacion, T1.SKUSucLugarExhib_FechaCreacion, T1.SKUSucLugarExhib_UsrModificacion, T1.SKUSucLugarExhib_FechaModificacion, T1.SKUSucLugarExhib_Dato1, T1.SKUSucLugarExhib_Dato2, T1.SKUSucLugarExhib_Dato3, T1.SKUSucLugarExhib_Dato4, T1.SKUSucLugarExhib_Dato5, T1.SKUSucLugarExhib_Dato6, T1.SKUSucLugarExhib_RowVersion)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_SKU_Suc_Lug_Exhi AS SKUSucLugarExhib_IDSKUSucLugExhi, \r\n" +
                "            T.Fecha_Desde AS SKUSucLugarExhib_FechaDesde, \r\n" +
                "            T.Fecha_Hasta AS SKUSucLugarExhib_FechaHasta, \r\n" +
                "            T.ID_Lugar_Exhibicion AS SKUSucLugarExhib_IDLugarExhibicion, \r\n" +
                "            T.ID_SKU_Sucursal AS SKUSucLugarExhib_IDSKUSucursal, \r\n" +
                "            T.Usr_Creacion AS SKUSucLugarExhib_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS SKUSucLugarExhib_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS SKUSucLugarExhib_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS SKUSucLugarExhib_FechaModificacion, \r\n" +
                "            T.Dato1 AS SKUSucLugarExhib_Dato1, \r\n" +
                "            T.Dato2 AS SKUSucLugarExhib_Dato2, \r\n" +
                "            T.Dato3 AS SKUSucLugarExhib_Dato3, \r\n" +
                "            T.Dato4 AS SKUSucLugarExhib_Dato4, \r\n" +
                "            T.Dato5 AS SKUSucLugarExhib_Dato5, \r\n" +
                "            T.Dato6 AS SKUSucLugarExhib_Dato6, \r\n" +
                "            T.Row_Version AS SKUSucLugarExhib_RowVersion, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.SKU_Suc_Lugar_Exhib AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Query view for SKUSucursalSet over SKU_Sucursal. Cantidad_Pedir, Cuota_Pedir_Unidades,
        /// Cuota_Pedir_Monto, Nota_Cliente, Nota_Vendedor, Punto_Pedido, Stock_Maximo and
        /// Stock_Minimo come before the ID_SKU_Empresa and ID_Sucursal links, then the audit fields
        /// and Borrado last.
        /// </summary>
        private KeyValuePair<string, string> GetView378() {
            // As elsewhere in this class, the capacity only presizes the builder.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2125);
            // This first chunk carries the whole constructor, ending with SKUSucursal_Borrado, and
            // the start of the inner SELECT up to Nota_Vendedor. The next Append resumes right
            // after that trailing comma.
            builder.Append("\r\n    SELECT VALUE -- Constructing SKUSucursalSet\r\n        [MileLioModel.SKUSucur" +
                    "sal](T1.SKUSucursal_IDSKUSucursal, T1.SKUSucursal_CantidadPedir, T1.SKUSucursal_" +
                    "CuotaPedirUnidades, T1.SKUSucursal_CuotaPedirMonto, T1.SKUSucursal_NotaCliente, " +
                    "T1.SKUSucursal_NotaVendedor, T1.SKUSucursal_PuntoPedido, T1.SKUSucursal_StockMax" +
                    "imo, T1.SKUSucursal_StockMinimo, T1.SKUSucursal_IDSKUEmpresa, T1.SKUSucursal_IDS" +
                    "ucursal, T1.SKUSucursal_UsrCreacion, T1.SKUSucursal_FechaCreacion, T1.SKUSucursa" +
                    "l_UsrModificacion, T1.SKUSucursal_FechaModificacion, T1.SKUSucursal_Dato1, T1.SK" +
                    "USucursal_Dato2, T1.SKUSucursal_Dato3, T1.SKUSucursal_Dato4, T1.SKUSucursal_Dato" +
                    "5, T1.SKUSucursal_Dato6, T1.SKUSucursal_RowVersion, T1.SKUSucursal_Borrado)\r\n   " +
                    " FROM (\r\n        SELECT \r\n            T.ID_SKU_Sucursal AS SKUSucursal_IDSKUSucu" +
                    "rsal, \r\n            T.Cantidad_Pedir AS SKUSucursal_CantidadPedir, \r\n           " +
                    " T.Cuota_Pedir_Unidades AS SKUSucursal_CuotaPedirUnidades, \r\n            T.Cuota" +
                    "_Pedir_Monto AS SKUSucursal_CuotaPedirMonto, \r\n            T.Nota_Cliente AS SKU" +
                    "Sucursal_NotaCliente, \r\n            T.Nota_Vendedor AS SKUSucursal_NotaVendedor,");
            // Continues the inner projection. The leading space and line break only format the
            // text.
            builder.Append(" \r\n            T.Punto_Pedido AS SKUSucursal_PuntoPedido, \r\n            T.Stock_" +
                    "Maximo AS SKUSucursal_StockMaximo, \r\n            T.Stock_Minimo AS SKUSucursal_S" +
                    "tockMinimo, \r\n            T.ID_SKU_Empresa AS SKUSucursal_IDSKUEmpresa, \r\n      " +
                    "      T.ID_Sucursal AS SKUSucursal_IDSucursal, \r\n            T.Usr_Creacion AS S" +
                    "KUSucursal_UsrCreacion, \r\n            T.Fecha_Creacion AS SKUSucursal_FechaCreac" +
                    "ion, \r\n            T.Usr_Modificacion AS SKUSucursal_UsrModificacion, \r\n        " +
                    "    T.Fecha_Modificacion AS SKUSucursal_FechaModificacion, \r\n            T.Dato1");
            // ' T.Dato1' ends the previous chunk and ' AS SKUSucursal_Dato1' starts this one, so
            // together they form one projection item. This chunk then closes the inner SELECT on
            // MileLioModelStoreContainer.SKU_Sucursal and the derived table T1.
            builder.Append(" AS SKUSucursal_Dato1, \r\n            T.Dato2 AS SKUSucursal_Dato2, \r\n           " +
                    " T.Dato3 AS SKUSucursal_Dato3, \r\n            T.Dato4 AS SKUSucursal_Dato4, \r\n   " +
                    "         T.Dato5 AS SKUSucursal_Dato5, \r\n            T.Dato6 AS SKUSucursal_Dato" +
                    "6, \r\n            T.Row_Version AS SKUSucursal_RowVersion, \r\n            T.Borrad" +
                    "o AS SKUSucursal_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModel" +
                    "StoreContainer.SKU_Sucursal AS T\r\n    ) AS T1");
            // The key is the conceptual set in MileLioEntities, and the text built above is its
            // query view.
            return new KeyValuePair<string, string>("MileLioEntities.SKUSucursalSet", builder.ToString());
        }
    }
}
