/*
 * Supplies Entity SQL view definitions for Entity Framework, one extent per method. Each method
 * returns a pair whose key is an extent name and whose value is a query over the other side of the
 * mapping. Query views read store tables or views into conceptual entity sets. Update views
 * rebuild store rows from conceptual sets so that saved changes can be written back. Cash register
 * movements have only a query view here, while data import formats and notifications have one
 * method for each direction. The methods share no state, can be called in any order, and build a
 * fresh string on every call.
 */
using System;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for the conceptual VW_Movimientos_Caja set, turning every row of
        /// the store object of the same name into one MileLioModel.VW_Movimientos_Caja entity. The
        /// key names the extent in MileLioEntities and the FROM clause reads
        /// MileLioModelStoreContainer, which makes this the read direction of the mapping.
        /// </summary>
        private KeyValuePair<string, string> GetView502()
        {
            // The initial capacity only sizes the first buffer; if the appended text were longer
            // the builder would grow, so editing the query never requires changing this number for
            // the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4312);
            // The text is cut into fixed-width fragments that break inside identifiers, such as
            // VW_ here and Movimientos_Caja on the next line, so edits must keep the joined result
            // intact rather than making each fragment readable on its own.
            builder.Append("\r\n    SELECT VALUE -- Constructing VW_Movimientos_Caja\r\n        [MileLioModel.VW_");
            builder.Append("Movimientos_Caja](T1.[VW_Movimientos_Caja.ID_Caja], T1.[VW_Movimientos_Caja.ID_T");
            builder.Append("ipo_Movimiento_Caja], T1.[VW_Movimientos_Caja.Descripcion], T1.[VW_Movimientos_C");
            builder.Append("aja.Fecha_Hora], T1.[VW_Movimientos_Caja.Monto], T1.[VW_Movimientos_Caja.ID_Tipo");
            builder.Append("_Medio_Pago], T1.[VW_Movimientos_Caja.ID_Moneda], T1.[VW_Movimientos_Caja.ID_Doc");
            builder.Append("umento], T1.[VW_Movimientos_Caja.Tipo_Mov_Caja_Codigo], T1.[VW_Movimientos_Caja.");
            builder.Append("Tipo_Mov_Caja_Nombre], T1.[VW_Movimientos_Caja.Tipo_Mov_Caja_Signo], T1.[VW_Movi");
            builder.Append("mientos_Caja.Documento_Serie], T1.[VW_Movimientos_Caja.Documento_Numero], T1.[VW");
            builder.Append("_Movimientos_Caja.Manual], T1.[VW_Movimientos_Caja.Tipo_Medio_Pago_Medio_Pago], ");
            builder.Append("T1.[VW_Movimientos_Caja.Tipo_Medio_Pago_Nombre], T1.[VW_Movimientos_Caja.Moneda]");
            builder.Append(", T1.[VW_Movimientos_Caja.Moneda_Simbolo], T1.[VW_Movimientos_Caja.Tipo_Document");
            builder.Append("o_Nombre], T1.[VW_Movimientos_Caja.Tipo_Documento_Prefijo], T1.[VW_Movimientos_C");
            builder.Append("aja.ID_Movimiento_Caja], T1.[VW_Movimientos_Caja.Cotizacion], T1.[VW_Movimientos");
            builder.Append("_Caja.Extornado], T1.[VW_Movimientos_Caja.Serie_Pre_Imp], T1.[VW_Movimientos_Caj");
            builder.Append("a.Numero_Pre_Imp], T1.[VW_Movimientos_Caja.Tipo_Documento_Manual], T1.[VW_Movimi");
            builder.Append("entos_Caja.ID_Arqueo_Apertura], T1.[VW_Movimientos_Caja.ID_Plan_Pagos], T1.[VW_M");
            builder.Append("ovimientos_Caja.ID_Tipo_Documento_Vale], T1.[VW_Movimientos_Caja.Plan_Pagos_Nomb");
            builder.Append("re], T1.[VW_Movimientos_Caja.Batch_ID], T1.[VW_Movimientos_Caja.Nro_Comprobante]");
            builder.Append(", T1.[VW_Movimientos_Caja.ID_Factura_Medio_Pago], T1.[VW_Movimientos_Caja.Tarjet");
            // The constructor arguments above are positional and must follow the property order
            // declared for the VW_Movimientos_Caja entity type; moving a column here without
            // matching the type would put its value into the wrong property.
            builder.Append("a_Credito], T1.[VW_Movimientos_Caja.UsuarioCreacion])\r\n    FROM (\r\n        SELEC");
            builder.Append("T \r\n            T.ID_Caja AS [VW_Movimientos_Caja.ID_Caja], \r\n            T.ID_T");
            builder.Append("ipo_Movimiento_Caja AS [VW_Movimientos_Caja.ID_Tipo_Movimiento_Caja], \r\n        ");
            builder.Append("    T.Descripcion AS [VW_Movimientos_Caja.Descripcion], \r\n            T.Fecha_Ho");
            builder.Append("ra AS [VW_Movimientos_Caja.Fecha_Hora], \r\n            T.Monto AS [VW_Movimientos");
            builder.Append("_Caja.Monto], \r\n            T.ID_Tipo_Medio_Pago AS [VW_Movimientos_Caja.ID_Tipo");
            builder.Append("_Medio_Pago], \r\n            T.ID_Moneda AS [VW_Movimientos_Caja.ID_Moneda], \r\n  ");
            builder.Append("          T.ID_Documento AS [VW_Movimientos_Caja.ID_Documento], \r\n            T.");
            // Store and conceptual names differ for some columns and are joined only by these
            // aliases: store column Timpo_Mov_Caja_Codigo is read into Tipo_Mov_Caja_Codigo, and
            // the Nombre and Signo columns that follow are paired the same way.
            builder.Append("Timpo_Mov_Caja_Codigo AS [VW_Movimientos_Caja.Tipo_Mov_Caja_Codigo], \r\n         ");
            builder.Append("   T.Timpo_Mov_Caja_Nombre AS [VW_Movimientos_Caja.Tipo_Mov_Caja_Nombre], \r\n    ");
            builder.Append("        T.Timpo_Mov_Caja_Signo AS [VW_Movimientos_Caja.Tipo_Mov_Caja_Signo], \r\n ");
            builder.Append("           T.Documento_Serie AS [VW_Movimientos_Caja.Documento_Serie], \r\n       ");
            builder.Append("     T.Documento_Numero AS [VW_Movimientos_Caja.Documento_Numero], \r\n           ");
            builder.Append(" T.Manual AS [VW_Movimientos_Caja.Manual], \r\n            T.Tipo_Medio_Pago_Medio");
            builder.Append("_Pago AS [VW_Movimientos_Caja.Tipo_Medio_Pago_Medio_Pago], \r\n            T.Tipo_");
            builder.Append("Medio_Pago_Nombre AS [VW_Movimientos_Caja.Tipo_Medio_Pago_Nombre], \r\n           ");
            builder.Append(" T.Moneda AS [VW_Movimientos_Caja.Moneda], \r\n            T.Moneda_Simbolo AS [VW");
            builder.Append("_Movimientos_Caja.Moneda_Simbolo], \r\n            T.Tipo_Documento_Nombre AS [VW_");
            builder.Append("Movimientos_Caja.Tipo_Documento_Nombre], \r\n            T.Tipo_Documento_Prefijo ");
            builder.Append("AS [VW_Movimientos_Caja.Tipo_Documento_Prefijo], \r\n            T.ID_Movimiento_C");
            builder.Append("aja AS [VW_Movimientos_Caja.ID_Movimiento_Caja], \r\n            T.Cotizacion AS [");
            builder.Append("VW_Movimientos_Caja.Cotizacion], \r\n            T.Extornado AS [VW_Movimientos_Ca");
            builder.Append("ja.Extornado], \r\n            T.Serie_Pre_Imp AS [VW_Movimientos_Caja.Serie_Pre_I");
            builder.Append("mp], \r\n            T.Numero_Pre_Imp AS [VW_Movimientos_Caja.Numero_Pre_Imp], \r\n ");
            builder.Append("           T.Tipo_Documento_Manual AS [VW_Movimientos_Caja.Tipo_Documento_Manual");
            builder.Append("], \r\n            T.ID_Arqueo_Apertura AS [VW_Movimientos_Caja.ID_Arqueo_Apertura");
            builder.Append("], \r\n            T.ID_Plan_Pagos AS [VW_Movimientos_Caja.ID_Plan_Pagos], \r\n     ");
            builder.Append("       T.ID_Tipo_Documento_Vale AS [VW_Movimientos_Caja.ID_Tipo_Documento_Vale],");
            builder.Append(" \r\n            T.Plan_Pagos_Nombre AS [VW_Movimientos_Caja.Plan_Pagos_Nombre], \r");
            // Store column Bach_ID supplies the Batch_ID property; renaming either side means
            // changing this alias, since nothing else in the view links the two names.
            builder.Append("\n            T.Bach_ID AS [VW_Movimientos_Caja.Batch_ID], \r\n            T.Nro_Co");
            builder.Append("mprobante AS [VW_Movimientos_Caja.Nro_Comprobante], \r\n            T.ID_Factura_M");
            builder.Append("edio_Pago AS [VW_Movimientos_Caja.ID_Factura_Medio_Pago], \r\n            T.Tarjet");
            builder.Append("a_Credito AS [VW_Movimientos_Caja.Tarjeta_Credito], \r\n            T.UsuarioCreac");
            // _from0 is a constant true column that the outer SELECT VALUE never reads, so every
            // row of the single source passes through and the view adds no filter.
            builder.Append("ion AS [VW_Movimientos_Caja.UsuarioCreacion], \r\n            True AS _from0\r\n    ");
            builder.Append("    FROM MileLioModelStoreContainer.VW_Movimientos_Caja AS T\r\n    ) AS T1");
            // The pair is keyed by the container-qualified conceptual extent, so the model must
            // hold an entity set with exactly this name for the query to be paired with it.
            return new KeyValuePair<string, string>("MileLioEntities.VW_Movimientos_Caja", builder.ToString());
        }

        /// <summary>
        /// Builds the update view for the store table Data_Import_Format, describing how each
        /// DataImportFormat entity in DataImportFormatSet becomes a table row when changes to that
        /// set are saved.
        /// </summary>
        private KeyValuePair<string, string> GetView503()
        {
            // Adjacent string literals joined with + form one constant expression, so no builder
            // is needed. The store constructor lists Row_Version before Dato1 through Dato6, and
            // conceptual tType feeds the Type column.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Data_Import_Format", "\r\n    SELECT VALUE -- Constructing Data_Import_Format\r\n        [MileLioM" +
                    "odel.Store.Data_Import_Format](T1.[Data_Import_Format.ID_Data_Import_Format], T1" +
                    ".[Data_Import_Format.Type], T1.[Data_Import_Format.Name], T1.[Data_Import_Format" +
                    ".Fields], T1.[Data_Import_Format.Field_Separator], T1.[Data_Import_Format.Usr_Cre" +
                    "acion], T1.[Data_Import_Format.Fecha_Creacion], T1.[Data_Import_Format.Usr_Modif" +
                    "icacion], T1.[Data_Import_Format.Fecha_Modificacion], T1.[Data_Import_Format.Row" +
                    "_Version], T1.[Data_Import_Format.Dato1], T1.[Data_Import_Format.Dato2], T1.[Dat" +
                    "a_Import_Format.Dato3], T1.[Data_Import_Format.Dato4], T1.[Data_Import_Format.Da" +
                    "to5], T1.[Data_Import_Format.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.ID" +
                    "DataImportFormat AS [Data_Import_Format.ID_Data_Import_Format], \r\n            T.t" +
                    "Type AS [Data_Import_Format.Type], \r\n            T.Name AS [Data_Import_Format." +
                    "Name], \r\n            T.Fields AS [Data_Import_Format.Fields], \r\n            T.Fi" +
                    "eldSeparator AS [Data_Import_Format.Field_Separator], \r\n            T.UsrCreacion" +
                    " AS [Data_Import_Format.Usr_Creacion], \r\n            T.FechaCreacion AS [Data_Imp" +
                    "ort_Format.Fecha_Creacion], \r\n            T.UsrModificacion AS [Data_Import_Form" +
                    "at.Usr_Modificacion], \r\n            T.FechaModificacion AS [Data_Import_Format.Fecha" +
                    "_Modificacion], \r\n            T.RowVersion AS [Data_Import_Format.Row_Version], \r" +
                    "\n            T.Dato1 AS [Data_Import_Format.Dato1], \r\n            T.Dato2 AS [Dat" +
                    "a_Import_Format.Dato2], \r\n            T.Dato3 AS [Data_Import_Format.Dato3], \r\n  " +
                    "          T.Dato4 AS [Data_Import_Format.Dato4], \r\n            T.Dato5 AS [Data_I" +
                    "mport_Format.Dato5], \r\n            T.Dato6 AS [Data_Import_Format.Dato6], \r\n      " +
                    "      True AS _from0\r\n        FROM MileLioEntities.DataImportFormatSet AS T\r\n    )" +
                    " AS T1");
        }

        /// <summary>
        /// Builds the query view for DataImportFormatSet, the read direction of the mapping whose
        /// write direction is GetView503. Both map the same sixteen fields with the same name pairs
        /// and must be changed together.
        /// </summary>
        private KeyValuePair<string, string> GetView504()
        {
            // Here RowVersion is the last constructor argument, after Dato6, while the store
            // constructor in GetView503 takes it tenth. Each constructor follows its own type's
            // property order, so the aliases, not the positions, link the two sides.
            return new KeyValuePair<string, string>("MileLioEntities.DataImportFormatSet", "\r\n    SELECT VALUE -- Constructing DataImportFormatSet\r\n        [MileLioModel.Data" +
                    "ImportFormat](T1.DataImportFormat_IDDataImportFormat, T1.DataImportFormat_tType," +
                    " T1.DataImportFormat_Name, T1.DataImportFormat_Fields, T1.DataImportFormat_Field" +
                    "Separator, T1.DataImportFormat_UsrCreacion, T1.DataImportFormat_FechaCreacion, T" +
                    "1.DataImportFormat_UsrModificacion, T1.DataImportFormat_FechaModificacion, T1.Dat" +
                    "aImportFormat_Dato1, T1.DataImportFormat_Dato2, T1.DataImportFormat_Dato3, T1.Dat" +
                    "aImportFormat_Dato4, T1.DataImportFormat_Dato5, T1.DataImportFormat_Dato6, T1.Dat" +
                    "aImportFormat_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Data_I" +
                    "mport_Format AS DataImportFormat_IDDataImportFormat, \r\n            T.Type AS Data" +
                    "ImportFormat_tType, \r\n            T.Name AS DataImportFormat_Name, \r\n            " +
                    "T.Fields AS DataImportFormat_Fields, \r\n            T.Field_Separator AS DataImportF" +
                    "ormat_FieldSeparator, \r\n            T.Usr_Creacion AS DataImportFormat_UsrCreacion, " +
                    "\r\n            T.Fecha_Creacion AS DataImportFormat_FechaCreacion, \r\n            T" +
                    ".Usr_Modificacion AS DataImportFormat_UsrModificacion, \r\n            T.Fecha_Modifica" +
                    "cion AS DataImportFormat_FechaModificacion, \r\n            T.Dato1 AS DataImportFor" +
                    "mat_Dato1, \r\n            T.Dato2 AS DataImportFormat_Dato2, \r\n            T.Dato3 AS" +
                    " DataImportFormat_Dato3, \r\n            T.Dato4 AS DataImportFormat_Dato4, \r\n        " +
                    "    T.Dato5 AS DataImportFormat_Dato5, \r\n            T.Dato6 AS DataImportFormat_Da" +
                    "to6, \r\n            T.Row_Version AS DataImportFormat_RowVersion, \r\n            True" +
                    " AS _from0\r\n        FROM MileLioModelStoreContainer.Data_Import_Format AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the update view for the store object VW_Notificaciones, mapping each entity of
        /// the conceptual VWNotificacionesSet back to a store row; Entity Framework consults it
        /// when saving changes to that set.
        /// </summary>
        private KeyValuePair<string, string> GetView505()
        {
            // As in GetView502, the capacity affects only allocation, not the string that is
            // returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2766);
            // The constructed type is MileLioModel.Store.VW_Notificaciones, the store-side type,
            // because an update view must produce store rows rather than conceptual entities.
            builder.Append("\r\n    SELECT VALUE -- Constructing VW_Notificaciones\r\n        [MileLioModel.Store");
            builder.Append(".VW_Notificaciones](T1.[VW_Notificaciones.ID_Notificacion], T1.[VW_Notificacione");
            builder.Append("s.Titulo], T1.[VW_Notificaciones.Mensaje], T1.[VW_Notificaciones.Tipo_Notificaci");
            builder.Append("on], T1.[VW_Notificaciones.Fecha_Limite], T1.[VW_Notificaciones.Fecha_Cerrado], ");
            builder.Append("T1.[VW_Notificaciones.ID_Empresa], T1.[VW_Notificaciones.ID_Sucursal_Destino], T");
            builder.Append("1.[VW_Notificaciones.ID_Sucursal_Origen], T1.[VW_Notificaciones.Entidad], T1.[VW");
            builder.Append("_Notificaciones.ID_Entidad], T1.[VW_Notificaciones.ID_Usuario_Asignado], T1.[VW_");
            builder.Append("Notificaciones.ID_Area], T1.[VW_Notificaciones.Estado], T1.[VW_Notificaciones.Fe");
            builder.Append("cha_Notificacion], T1.[VW_Notificaciones.ID_Notificacion_Relacionada], T1.[VW_No");
            builder.Append("tificaciones.Usr_Creacion], T1.[VW_Notificaciones.Usr_Modificacion], T1.[VW_Noti");
            builder.Append("ficaciones.Row_Version], T1.[VW_Notificaciones.SucursalDestinoNombre], T1.[VW_No");
            builder.Append("tificaciones.SucursalOrigenNombre], T1.[VW_Notificaciones.Empresa], T1.[VW_Notif");
            builder.Append("icaciones.Area], T1.[VW_Notificaciones.UsuarioAsignado])\r\n    FROM (\r\n        SE");
            builder.Append("LECT \r\n            T.IDNotificacion AS [VW_Notificaciones.ID_Notificacion], \r\n  ");
            builder.Append("          T.Titulo AS [VW_Notificaciones.Titulo], \r\n            T.Mensaje AS [VW");
            // Conceptual properties prefixed with t, such as tTipoNotificacion here and tEntidad
            // and tEstado below, map to the store columns Tipo_Notificacion, Entidad and Estado.
            // The ID properties likewise drop the underscores of their columns, for example
            // IDSucursalDestino to ID_Sucursal_Destino.
            builder.Append("_Notificaciones.Mensaje], \r\n            T.tTipoNotificacion AS [VW_Notificacione");
            builder.Append("s.Tipo_Notificacion], \r\n            T.FechaLimite AS [VW_Notificaciones.Fecha_Li");
            builder.Append("mite], \r\n            T.FechaCerrado AS [VW_Notificaciones.Fecha_Cerrado], \r\n    ");
            builder.Append("        T.IDEmpresa AS [VW_Notificaciones.ID_Empresa], \r\n            T.IDSucursa");
            builder.Append("lDestino AS [VW_Notificaciones.ID_Sucursal_Destino], \r\n            T.IDSucursalO");
            builder.Append("rigen AS [VW_Notificaciones.ID_Sucursal_Origen], \r\n            T.tEntidad AS [VW");
            builder.Append("_Notificaciones.Entidad], \r\n            T.IDEntidad AS [VW_Notificaciones.ID_Ent");
            builder.Append("idad], \r\n            T.IDUsuarioAsignado AS [VW_Notificaciones.ID_Usuario_Asigna");
            builder.Append("do], \r\n            T.IDArea AS [VW_Notificaciones.ID_Area], \r\n            T.tEst");
            builder.Append("ado AS [VW_Notificaciones.Estado], \r\n            T.FechaNotificacion AS [VW_Noti");
            builder.Append("ficaciones.Fecha_Notificacion], \r\n            T.IDNotificacionRelacionada AS [VW");
            builder.Append("_Notificaciones.ID_Notificacion_Relacionada], \r\n            T.UsrCreacion AS [VW");
            builder.Append("_Notificaciones.Usr_Creacion], \r\n            T.UsrModificacion AS [VW_Notificaci");
            builder.Append("ones.Usr_Modificacion], \r\n            T.RowVersion AS [VW_Notificaciones.Row_Ver");
            builder.Append("sion], \r\n            T.SucursalDestinoNombre AS [VW_Notificaciones.SucursalDesti");
            builder.Append("noNombre], \r\n            T.SucursalOrigenNombre AS [VW_Notificaciones.SucursalOr");
            builder.Append("igenNombre], \r\n            T.Empresa AS [VW_Notificaciones.Empresa], \r\n         ");
            builder.Append("   T.Area AS [VW_Notificaciones.Area], \r\n            T.UsuarioAsignado AS [VW_No");
            // The update view reads the conceptual entity set rather than the store, the reverse
            // of GetView506; the FROM target is split across this fragment and the next.
            builder.Append("tificaciones.UsuarioAsignado], \r\n            True AS _from0\r\n        FROM MileLio");
            builder.Append("Entities.VWNotificacionesSet AS T\r\n    ) AS T1");
            // Keyed by the store extent in MileLioModelStoreContainer, which marks this text as the
            // update direction; keying it by the conceptual set would pair it with the wrong
            // extent.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.VW_Notificaciones", builder.ToString());
        }

        /// <summary>
        /// Builds the query view that fills VWNotificacionesSet from the store object
        /// VW_Notificaciones, the read side of the mapping whose write side is GetView505. All
        /// twenty-four fields appear in both, with matching name pairs.
        /// </summary>
        private KeyValuePair<string, string> GetView506()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2610);
            // Both notification constructors take their fields in the same order, with RowVersion
            // nineteenth, so unlike the data import pair the two views line up position by
            // position; the aliases still decide which column feeds which property.
            builder.Append("\r\n    SELECT VALUE -- Constructing VWNotificacionesSet\r\n        [MileLioModel.VWN");
            builder.Append("otificaciones](T1.VWNotificaciones_IDNotificacion, T1.VWNotificaciones_Titulo, T");
            builder.Append("1.VWNotificaciones_Mensaje, T1.VWNotificaciones_tTipoNotificacion, T1.VWNotifica");
            builder.Append("ciones_FechaLimite, T1.VWNotificaciones_FechaCerrado, T1.VWNotificaciones_IDEmpr");
            builder.Append("esa, T1.VWNotificaciones_IDSucursalDestino, T1.VWNotificaciones_IDSucursalOrigen");
            builder.Append(", T1.VWNotificaciones_tEntidad, T1.VWNotificaciones_IDEntidad, T1.VWNotificacion");
            builder.Append("es_IDUsuarioAsignado, T1.VWNotificaciones_IDArea, T1.VWNotificaciones_tEstado, T");
            builder.Append("1.VWNotificaciones_FechaNotificacion, T1.VWNotificaciones_IDNotificacionRelacion");
            builder.Append("ada, T1.VWNotificaciones_UsrCreacion, T1.VWNotificaciones_UsrModificacion, T1.VW");
            builder.Append("Notificaciones_RowVersion, T1.VWNotificaciones_SucursalDestinoNombre, T1.VWNotif");
            builder.Append("icaciones_SucursalOrigenNombre, T1.VWNotificaciones_Empresa, T1.VWNotificaciones");
            builder.Append("_Area, T1.VWNotificaciones_UsuarioAsignado)\r\n    FROM (\r\n        SELECT \r\n      ");
            // Inner aliases here are plain identifiers such as VWNotificaciones_IDNotificacion
            // rather than bracketed dotted names. That is why the outer constructor can refer to
            // them as T1.VWNotificaciones_IDNotificacion without brackets, which a name containing
            // a dot would need.
            builder.Append("      T.ID_Notificacion AS VWNotificaciones_IDNotificacion, \r\n            T.Titu");
            builder.Append("lo AS VWNotificaciones_Titulo, \r\n            T.Mensaje AS VWNotificaciones_Mensa");
            builder.Append("je, \r\n            T.Tipo_Notificacion AS VWNotificaciones_tTipoNotificacion, \r\n ");
            builder.Append("           T.Fecha_Limite AS VWNotificaciones_FechaLimite, \r\n            T.Fecha");
            builder.Append("_Cerrado AS VWNotificaciones_FechaCerrado, \r\n            T.ID_Empresa AS VWNotif");
            builder.Append("icaciones_IDEmpresa, \r\n            T.ID_Sucursal_Destino AS VWNotificaciones_IDS");
            builder.Append("ucursalDestino, \r\n            T.ID_Sucursal_Origen AS VWNotificaciones_IDSucursa");
            builder.Append("lOrigen, \r\n            T.Entidad AS VWNotificaciones_tEntidad, \r\n            T.I");
            builder.Append("D_Entidad AS VWNotificaciones_IDEntidad, \r\n            T.ID_Usuario_Asignado AS ");
            builder.Append("VWNotificaciones_IDUsuarioAsignado, \r\n            T.ID_Area AS VWNotificaciones_");
            builder.Append("IDArea, \r\n            T.Estado AS VWNotificaciones_tEstado, \r\n            T.Fech");
            builder.Append("a_Notificacion AS VWNotificaciones_FechaNotificacion, \r\n            T.ID_Notific");
            builder.Append("acion_Relacionada AS VWNotificaciones_IDNotificacionRelacionada, \r\n            T");
            builder.Append(".Usr_Creacion AS VWNotificaciones_UsrCreacion, \r\n            T.Usr_Modificacion ");
            builder.Append("AS VWNotificaciones_UsrModificacion, \r\n            T.Row_Version AS VWNotificaci");
            builder.Append("ones_RowVersion, \r\n            T.SucursalDestinoNombre AS VWNotificaciones_Sucur");
            builder.Append("salDestinoNombre, \r\n            T.SucursalOrigenNombre AS VWNotificaciones_Sucur");
            builder.Append("salOrigenNombre, \r\n            T.Empresa AS VWNotificaciones_Empresa, \r\n        ");
            builder.Append("    T.Area AS VWNotificaciones_Area, \r\n            T.UsuarioAsignado AS VWNotifi");
            builder.Append("caciones_UsuarioAsignado, \r\n            True AS _from0\r\n        FROM MileLioModel");
            // The source is the store container's VW_Notificaciones, the same object that
            // GetView505 is keyed by, which closes the round trip between the two views.
            builder.Append("StoreContainer.VW_Notificaciones AS T\r\n    ) AS T1");
            // Returns the read view keyed by the conceptual set; together with GetView505 it
            // covers both directions of the notifications mapping.
            return new KeyValuePair<string, string>("MileLioEntities.VWNotificacionesSet", builder.ToString());
        }
    }
}
