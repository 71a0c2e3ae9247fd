/*
 * Supplies Entity Framework with fixed query-mapping views, so it need not build them from the
 * mapping at run time. Each private method returns one pair: the key names an entity set as
 * container.set, and the value is an Entity SQL query that reads one store table and builds
 * entities of one model type. The class derives from System.Data.Mapping.EntityViewContainer, the
 * Entity Framework base for such view holders, and the methods share no state, so they can run in
 * any order and each returns a new pair. Every query has one shape: an inner SELECT renames each
 * store column to a type-prefixed alias, and an outer SELECT VALUE passes those aliases by
 * position to the type constructor. The strings must change whenever the model or its mapping
 * changes, or the views stop matching what Entity Framework loads.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for ZonaSet, a one-to-one projection of the Zona store table with
        /// fifteen columns and no WHERE clause. Every row is read, including rows whose Borrado
        /// column is set, because the view itself never leaves them out.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView411()
        {
    // Constructor arguments are positional and must follow the order of the properties declared on
    // MileLioModel.Zona. For example, T.ID_Zona is renamed Zona_IDZona and, being first, fills
    // IDZona. Swapping Nombre and Codigo here would put each value in the other property if their
    // types agree. The _from0 column is the literal True, so it is always True here, and it is not
    // passed to the constructor.
    return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ZonaSet", @"
    SELECT VALUE -- Constructing ZonaSet
        [MileLioModel.Zona](T1.Zona_IDZona, T1.Zona_Nombre, T1.Zona_Codigo, T1.Zona_UsrCreacion, T1.Zona_FechaCreacion, T1.Zona_UsrModificacion, T1.Zona_FechaModificacion, T1.Zona_Dato1, T1.Zona_Dato2, T1.Zona_Dato3, T1.Zona_Dato4, T1.Zona_Dato5, T1.Zona_Dato6, T1.Zona_RowVersion, T1.Zona_Borrado)
    FROM (
        SELECT 
            T.ID_Zona AS Zona_IDZona, 
            T.Nombre AS Zona_Nombre, 
            T.Codigo AS Zona_Codigo, 
            T.Usr_Creacion AS Zona_UsrCreacion, 
            T.Fecha_Creacion AS Zona_FechaCreacion, 
            T.Usr_Modificacion AS Zona_UsrModificacion, 
            T.Fecha_Modificacion AS Zona_FechaModificacion, 
            T.Dato1 AS Zona_Dato1, 
            T.Dato2 AS Zona_Dato2, 
            T.Dato3 AS Zona_Dato3, 
            T.Dato4 AS Zona_Dato4, 
            T.Dato5 AS Zona_Dato5, 
            T.Dato6 AS Zona_Dato6, 
            T.Row_Version AS Zona_RowVersion, 
            T.Borrado AS Zona_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Zona AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the Autorizacion set, whose key has no Set suffix, unlike every
        /// other key here, so the key must match that entity set name exactly. This type also has
        /// none of the Usr, Fecha, Dato1 to Dato6 and Row_Version columns that the other nine views
        /// carry.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView412()
        {
    // Twelve store columns become twelve positional arguments. ID_POS is the one store name whose
    // casing differs from its property stem, becoming Autorizacion_IDPos.
    // ID_Usuario_Autoriza_Accion, ID_Usuario_Autoriza_Sistema and ID_Usuario_Auditoria are three
    // separate columns, and their relative order must not change, or their values land in each
    // other's properties.
    return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Autorizacion", @"
    SELECT VALUE -- Constructing Autorizacion
        [MileLioModel.Autorizacion](T1.Autorizacion_IDAutorizacion, T1.Autorizacion_Entidad, T1.Autorizacion_IDEntidad, T1.Autorizacion_IDUsuarioAutorizaAccion, T1.Autorizacion_IDUsuarioAutorizaSistema, T1.Autorizacion_TextoAutorizacion, T1.Autorizacion_Fecha, T1.Autorizacion_TextoAutorizacionUsuario, T1.Autorizacion_IDPos, T1.Autorizacion_EstadoAuditoria, T1.Autorizacion_ComentariosAuditoria, T1.Autorizacion_IDUsuarioAuditoria)
    FROM (
        SELECT 
            T.ID_Autorizacion AS Autorizacion_IDAutorizacion, 
            T.Entidad AS Autorizacion_Entidad, 
            T.ID_Entidad AS Autorizacion_IDEntidad, 
            T.ID_Usuario_Autoriza_Accion AS Autorizacion_IDUsuarioAutorizaAccion, 
            T.ID_Usuario_Autoriza_Sistema AS Autorizacion_IDUsuarioAutorizaSistema, 
            T.Texto_Autorizacion AS Autorizacion_TextoAutorizacion, 
            T.Fecha AS Autorizacion_Fecha, 
            T.Texto_Autorizacion_Usuario AS Autorizacion_TextoAutorizacionUsuario, 
            T.ID_POS AS Autorizacion_IDPos, 
            T.Estado_Auditoria AS Autorizacion_EstadoAuditoria, 
            T.Comentarios_Auditoria AS Autorizacion_ComentariosAuditoria, 
            T.ID_Usuario_Auditoria AS Autorizacion_IDUsuarioAuditoria, 
            True AS _from0
        FROM MileLioModelStoreContainer.Autorizacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ConfiguracionContableEmpresaSet, read from the store table
        /// Conf_Contable_Empresa. The table name and the type name differ on purpose in this
        /// mapping, so renaming either one means changing this string as well.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView413()
        {
    // ID_EMPRESA comes first and fills IDEmpresa; unlike the other accounting-configuration views,
    // there is no separate id column of its own. Nombre_Auxiliar_Sucursales comes last, after
    // Row_Version, which matches its place in the type rather than any grouping of the audit
    // fields.
    return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConfiguracionContableEmpresaSet", @"
    SELECT VALUE -- Constructing ConfiguracionContableEmpresaSet
        [MileLioModel.ConfiguracionContableEmpresa](T1.ConfiguracionContableEmpresa_IDEmpresa, T1.ConfiguracionContableEmpresa_UsrCreacion, T1.ConfiguracionContableEmpresa_FechaCreacion, T1.ConfiguracionContableEmpresa_UsrModificacion, T1.ConfiguracionContableEmpresa_FechaModificacion, T1.ConfiguracionContableEmpresa_Dato1, T1.ConfiguracionContableEmpresa_Dato2, T1.ConfiguracionContableEmpresa_Dato3, T1.ConfiguracionContableEmpresa_Dato4, T1.ConfiguracionContableEmpresa_Dato5, T1.ConfiguracionContableEmpresa_Dato6, T1.ConfiguracionContableEmpresa_RowVersion, T1.ConfiguracionContableEmpresa_NombreAuxiliarSucursales)
    FROM (
        SELECT 
            T.ID_EMPRESA AS ConfiguracionContableEmpresa_IDEmpresa, 
            T.Usr_Creacion AS ConfiguracionContableEmpresa_UsrCreacion, 
            T.Fecha_Creacion AS ConfiguracionContableEmpresa_FechaCreacion, 
            T.Usr_Modificacion AS ConfiguracionContableEmpresa_UsrModificacion, 
            T.Fecha_Modificacion AS ConfiguracionContableEmpresa_FechaModificacion, 
            T.Dato1 AS ConfiguracionContableEmpresa_Dato1, 
            T.Dato2 AS ConfiguracionContableEmpresa_Dato2, 
            T.Dato3 AS ConfiguracionContableEmpresa_Dato3, 
            T.Dato4 AS ConfiguracionContableEmpresa_Dato4, 
            T.Dato5 AS ConfiguracionContableEmpresa_Dato5, 
            T.Dato6 AS ConfiguracionContableEmpresa_Dato6, 
            T.Row_Version AS ConfiguracionContableEmpresa_RowVersion, 
            T.Nombre_Auxiliar_Sucursales AS ConfiguracionContableEmpresa_NombreAuxiliarSucursales, 
            True AS _from0
        FROM MileLioModelStoreContainer.Conf_Contable_Empresa AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ConfiguracionContableTarjetaCreditoSet from the table
        /// Conf_Contable_TC, whose name is shorter than the type name. It reads sixteen columns,
        /// ending in the shared Usr, Fecha, Dato and Row_Version block.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView414()
        {
    // After its own id, ID_Conf_Contable_TC, come four reference columns in the order card,
    // account, company, currency. These four share similar ID_ names and likely types, so a
    // reorder here would compile and run while filling the wrong properties.
    return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConfiguracionContableTarjetaCreditoSet", @"
    SELECT VALUE -- Constructing ConfiguracionContableTarjetaCreditoSet
        [MileLioModel.ConfiguracionContableTarjetaCredito](T1.ConfiguracionContableTarjetaCredito_IDConfiguracionContableTarjetaCredito, T1.ConfiguracionContableTarjetaCredito_IDTarjetaCredito, T1.ConfiguracionContableTarjetaCredito_IDCuentaContable, T1.ConfiguracionContableTarjetaCredito_IDEmpresa, T1.ConfiguracionContableTarjetaCredito_IDMoneda, T1.ConfiguracionContableTarjetaCredito_UsrCreacion, T1.ConfiguracionContableTarjetaCredito_FechaCreacion, T1.ConfiguracionContableTarjetaCredito_UsrModificacion, T1.ConfiguracionContableTarjetaCredito_FechaModificacion, T1.ConfiguracionContableTarjetaCredito_Dato1, T1.ConfiguracionContableTarjetaCredito_Dato2, T1.ConfiguracionContableTarjetaCredito_Dato3, T1.ConfiguracionContableTarjetaCredito_Dato4, T1.ConfiguracionContableTarjetaCredito_Dato5, T1.ConfiguracionContableTarjetaCredito_Dato6, T1.ConfiguracionContableTarjetaCredito_RowVersion)
    FROM (
        SELECT 
            T.ID_Conf_Contable_TC AS ConfiguracionContableTarjetaCredito_IDConfiguracionContableTarjetaCredito, 
            T.ID_Tarjeta_Credito AS ConfiguracionContableTarjetaCredito_IDTarjetaCredito, 
            T.ID_Cuenta_Contable AS ConfiguracionContableTarjetaCredito_IDCuentaContable, 
            T.ID_Empresa AS ConfiguracionContableTarjetaCredito_IDEmpresa, 
            T.ID_Moneda AS ConfiguracionContableTarjetaCredito_IDMoneda, 
            T.Usr_Creacion AS ConfiguracionContableTarjetaCredito_UsrCreacion, 
            T.Fecha_Creacion AS ConfiguracionContableTarjetaCredito_FechaCreacion, 
            T.Usr_Modificacion AS ConfiguracionContableTarjetaCredito_UsrModificacion, 
            T.Fecha_Modificacion AS ConfiguracionContableTarjetaCredito_FechaModificacion, 
            T.Dato1 AS ConfiguracionContableTarjetaCredito_Dato1, 
            T.Dato2 AS ConfiguracionContableTarjetaCredito_Dato2, 
            T.Dato3 AS ConfiguracionContableTarjetaCredito_Dato3, 
            T.Dato4 AS ConfiguracionContableTarjetaCredito_Dato4, 
            T.Dato5 AS ConfiguracionContableTarjetaCredito_Dato5, 
            T.Dato6 AS ConfiguracionContableTarjetaCredito_Dato6, 
            T.Row_Version AS ConfiguracionContableTarjetaCredito_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Conf_Contable_TC AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ConfiguracionContableUnidadGestionSet from Conf_Contable_UG, the
        /// widest view here at twenty-one arguments. Its upper-case store names, such as ID_EMPRESA
        /// and MARKUP_OBJETIVO, map to mixed-case properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView415()
        {
    // Four columns sit after Row_Version: Es_Saldo, MARKUP_OBJETIVO, ID_IMPUESTO and
    // ID_CUENTA_DESCUENTOS. ID_IMPUESTO is the one column whose property adds a word, becoming
    // IDImpuestoIVA, so searching the model for the store column name will not find it. Counting
    // from ID_Conf_Contable_UG as first, ID_IMPUESTO is the twentieth argument and must stay
    // twentieth.
    return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConfiguracionContableUnidadGestionSet", @"
    SELECT VALUE -- Constructing ConfiguracionContableUnidadGestionSet
        [MileLioModel.ConfiguracionContableUnidadGestion](T1.ConfiguracionContableUnidadGestion_IDConfiguracionContableUnidadGestion, T1.ConfiguracionContableUnidadGestion_IDEmpresa, T1.ConfiguracionContableUnidadGestion_IDUnidadGestion, T1.ConfiguracionContableUnidadGestion_IDCalidad, T1.ConfiguracionContableUnidadGestion_IDMoneda, T1.ConfiguracionContableUnidadGestion_IDCuentaContable, T1.ConfiguracionContableUnidadGestion_UsrCreacion, T1.ConfiguracionContableUnidadGestion_FechaCreacion, T1.ConfiguracionContableUnidadGestion_UsrModificacion, T1.ConfiguracionContableUnidadGestion_FechaModificacion, T1.ConfiguracionContableUnidadGestion_Dato1, T1.ConfiguracionContableUnidadGestion_Dato2, T1.ConfiguracionContableUnidadGestion_Dato3, T1.ConfiguracionContableUnidadGestion_Dato4, T1.ConfiguracionContableUnidadGestion_Dato5, T1.ConfiguracionContableUnidadGestion_Dato6, T1.ConfiguracionContableUnidadGestion_RowVersion, T1.ConfiguracionContableUnidadGestion_EsSaldo, T1.ConfiguracionContableUnidadGestion_MarkupObjetivo, T1.ConfiguracionContableUnidadGestion_IDImpuestoIVA, T1.ConfiguracionContableUnidadGestion_IDCuentaDescuentos)
    FROM (
        SELECT 
            T.ID_Conf_Contable_UG AS ConfiguracionContableUnidadGestion_IDConfiguracionContableUnidadGestion, 
            T.ID_EMPRESA AS ConfiguracionContableUnidadGestion_IDEmpresa, 
            T.ID_UNIDAD_GESTION AS ConfiguracionContableUnidadGestion_IDUnidadGestion, 
            T.ID_CALIDAD AS ConfiguracionContableUnidadGestion_IDCalidad, 
            T.ID_MONEDA AS ConfiguracionContableUnidadGestion_IDMoneda, 
            T.ID_CUENTA_CONTABLE AS ConfiguracionContableUnidadGestion_IDCuentaContable, 
            T.Usr_Creacion AS ConfiguracionContableUnidadGestion_UsrCreacion, 
            T.Fecha_Creacion AS ConfiguracionContableUnidadGestion_FechaCreacion, 
            T.Usr_Modificacion AS ConfiguracionContableUnidadGestion_UsrModificacion, 
            T.Fecha_Modificacion AS ConfiguracionContableUnidadGestion_FechaModificacion, 
            T.Dato1 AS ConfiguracionContableUnidadGestion_Dato1, 
            T.Dato2 AS ConfiguracionContableUnidadGestion_Dato2, 
            T.Dato3 AS ConfiguracionContableUnidadGestion_Dato3, 
            T.Dato4 AS ConfiguracionContableUnidadGestion_Dato4, 
            T.Dato5 AS ConfiguracionContableUnidadGestion_Dato5, 
            T.Dato6 AS ConfiguracionContableUnidadGestion_Dato6, 
            T.Row_Version AS ConfiguracionContableUnidadGestion_RowVersion, 
            T.Es_Saldo AS ConfiguracionContableUnidadGestion_EsSaldo, 
            T.MARKUP_OBJETIVO AS ConfiguracionContableUnidadGestion_MarkupObjetivo, 
            T.ID_IMPUESTO AS ConfiguracionContableUnidadGestion_IDImpuestoIVA, 
            T.ID_CUENTA_DESCUENTOS AS ConfiguracionContableUnidadGestion_IDCuentaDescuentos, 
            True AS _from0
        FROM MileLioModelStoreContainer.Conf_Contable_UG AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ImpuestoEmpresaSet from Impuesto_Empresa, a straight sixteen-column
        /// projection with no renaming beyond the type prefix and removal of underscores.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView416()
        {
    // The four references after its own id follow the order tax, company, currency, account. The
    // payment-type and cash-movement views below use the same order after their own first
    // reference, so a change to that shared layout has to be repeated in all three strings.
    return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ImpuestoEmpresaSet", @"
    SELECT VALUE -- Constructing ImpuestoEmpresaSet
        [MileLioModel.ImpuestoEmpresa](T1.ImpuestoEmpresa_IDImpuestoEmpresa, T1.ImpuestoEmpresa_IDImpuesto, T1.ImpuestoEmpresa_IDEmpresa, T1.ImpuestoEmpresa_IDMoneda, T1.ImpuestoEmpresa_IDCuentaContable, T1.ImpuestoEmpresa_UsrCreacion, T1.ImpuestoEmpresa_FechaCreacion, T1.ImpuestoEmpresa_UsrModificacion, T1.ImpuestoEmpresa_FechaModificacion, T1.ImpuestoEmpresa_Dato1, T1.ImpuestoEmpresa_Dato2, T1.ImpuestoEmpresa_Dato3, T1.ImpuestoEmpresa_Dato4, T1.ImpuestoEmpresa_Dato5, T1.ImpuestoEmpresa_Dato6, T1.ImpuestoEmpresa_RowVersion)
    FROM (
        SELECT 
            T.ID_Impuesto_Empresa AS ImpuestoEmpresa_IDImpuestoEmpresa, 
            T.ID_Impuesto AS ImpuestoEmpresa_IDImpuesto, 
            T.ID_Empresa AS ImpuestoEmpresa_IDEmpresa, 
            T.ID_Moneda AS ImpuestoEmpresa_IDMoneda, 
            T.ID_Cuenta_Contable AS ImpuestoEmpresa_IDCuentaContable, 
            T.Usr_Creacion AS ImpuestoEmpresa_UsrCreacion, 
            T.Fecha_Creacion AS ImpuestoEmpresa_FechaCreacion, 
            T.Usr_Modificacion AS ImpuestoEmpresa_UsrModificacion, 
            T.Fecha_Modificacion AS ImpuestoEmpresa_FechaModificacion, 
            T.Dato1 AS ImpuestoEmpresa_Dato1, 
            T.Dato2 AS ImpuestoEmpresa_Dato2, 
            T.Dato3 AS ImpuestoEmpresa_Dato3, 
            T.Dato4 AS ImpuestoEmpresa_Dato4, 
            T.Dato5 AS ImpuestoEmpresa_Dato5, 
            T.Dato6 AS ImpuestoEmpresa_Dato6, 
            T.Row_Version AS ImpuestoEmpresa_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Impuesto_Empresa AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for TipoMedioPagoEmpresaSet from Tipo_Medio_Pago_Empresa, an
        /// eighteen-column projection.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView417()
        {
    // Mensaje_Cobranza sits sixth, between the account reference and the audit block, and
    // Remesa_Automatica comes last, after Row_Version. These two columns are all that set this
    // view apart from the cash-movement view, which has the same other sixteen columns in the same
    // order.
    return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoMedioPagoEmpresaSet", @"
    SELECT VALUE -- Constructing TipoMedioPagoEmpresaSet
        [MileLioModel.TipoMedioPagoEmpresa](T1.TipoMedioPagoEmpresa_IDTipoMedioPagoEmpresa, T1.TipoMedioPagoEmpresa_IDTipoMedioPago, T1.TipoMedioPagoEmpresa_IDEmpresa, T1.TipoMedioPagoEmpresa_IDMoneda, T1.TipoMedioPagoEmpresa_IDCuentaContable, T1.TipoMedioPagoEmpresa_MensajeCobranza, T1.TipoMedioPagoEmpresa_UsrCreacion, T1.TipoMedioPagoEmpresa_FechaCreacion, T1.TipoMedioPagoEmpresa_UsrModificacion, T1.TipoMedioPagoEmpresa_FechaModificacion, T1.TipoMedioPagoEmpresa_Dato1, T1.TipoMedioPagoEmpresa_Dato2, T1.TipoMedioPagoEmpresa_Dato3, T1.TipoMedioPagoEmpresa_Dato4, T1.TipoMedioPagoEmpresa_Dato5, T1.TipoMedioPagoEmpresa_Dato6, T1.TipoMedioPagoEmpresa_RowVersion, T1.TipoMedioPagoEmpresa_RemesaAutomatica)
    FROM (
        SELECT 
            T.ID_Tipo_Medio_Pago_Empresa AS TipoMedioPagoEmpresa_IDTipoMedioPagoEmpresa, 
            T.ID_Tipo_Medio_Pago AS TipoMedioPagoEmpresa_IDTipoMedioPago, 
            T.ID_Empresa AS TipoMedioPagoEmpresa_IDEmpresa, 
            T.ID_Moneda AS TipoMedioPagoEmpresa_IDMoneda, 
            T.ID_Cuenta_Contable AS TipoMedioPagoEmpresa_IDCuentaContable, 
            T.Mensaje_Cobranza AS TipoMedioPagoEmpresa_MensajeCobranza, 
            T.Usr_Creacion AS TipoMedioPagoEmpresa_UsrCreacion, 
            T.Fecha_Creacion AS TipoMedioPagoEmpresa_FechaCreacion, 
            T.Usr_Modificacion AS TipoMedioPagoEmpresa_UsrModificacion, 
            T.Fecha_Modificacion AS TipoMedioPagoEmpresa_FechaModificacion, 
            T.Dato1 AS TipoMedioPagoEmpresa_Dato1, 
            T.Dato2 AS TipoMedioPagoEmpresa_Dato2, 
            T.Dato3 AS TipoMedioPagoEmpresa_Dato3, 
            T.Dato4 AS TipoMedioPagoEmpresa_Dato4, 
            T.Dato5 AS TipoMedioPagoEmpresa_Dato5, 
            T.Dato6 AS TipoMedioPagoEmpresa_Dato6, 
            T.Row_Version AS TipoMedioPagoEmpresa_RowVersion, 
            T.Remesa_Automatica AS TipoMedioPagoEmpresa_RemesaAutomatica, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Medio_Pago_Empresa AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for TipoMovimientoCajaEmpresaSet from Tipo_Movimiento_Caja_Empresa,
        /// with the same sixteen-column layout as the tax view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView418()
        {
    // ID_Tipo_Movimiento_Caja_Empresa is the first argument and ID_Tipo_Movimiento_Caja the
    // second. These two names differ only by the Empresa suffix, so mixing them up while editing
    // would swap the row's own id with its reference.
    return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoMovimientoCajaEmpresaSet", @"
    SELECT VALUE -- Constructing TipoMovimientoCajaEmpresaSet
        [MileLioModel.TipoMovimientoCajaEmpresa](T1.TipoMovimientoCajaEmpresa_IDTipoMovimientoCajaEmpresa, T1.TipoMovimientoCajaEmpresa_IDTipoMovimientoCaja, T1.TipoMovimientoCajaEmpresa_IDEmpresa, T1.TipoMovimientoCajaEmpresa_IDMoneda, T1.TipoMovimientoCajaEmpresa_IDCuentaContable, T1.TipoMovimientoCajaEmpresa_UsrCreacion, T1.TipoMovimientoCajaEmpresa_FechaCreacion, T1.TipoMovimientoCajaEmpresa_UsrModificacion, T1.TipoMovimientoCajaEmpresa_FechaModificacion, T1.TipoMovimientoCajaEmpresa_Dato1, T1.TipoMovimientoCajaEmpresa_Dato2, T1.TipoMovimientoCajaEmpresa_Dato3, T1.TipoMovimientoCajaEmpresa_Dato4, T1.TipoMovimientoCajaEmpresa_Dato5, T1.TipoMovimientoCajaEmpresa_Dato6, T1.TipoMovimientoCajaEmpresa_RowVersion)
    FROM (
        SELECT 
            T.ID_Tipo_Movimiento_Caja_Empresa AS TipoMovimientoCajaEmpresa_IDTipoMovimientoCajaEmpresa, 
            T.ID_Tipo_Movimiento_Caja AS TipoMovimientoCajaEmpresa_IDTipoMovimientoCaja, 
            T.ID_Empresa AS TipoMovimientoCajaEmpresa_IDEmpresa, 
            T.ID_Moneda AS TipoMovimientoCajaEmpresa_IDMoneda, 
            T.ID_Cuenta_Contable AS TipoMovimientoCajaEmpresa_IDCuentaContable, 
            T.Usr_Creacion AS TipoMovimientoCajaEmpresa_UsrCreacion, 
            T.Fecha_Creacion AS TipoMovimientoCajaEmpresa_FechaCreacion, 
            T.Usr_Modificacion AS TipoMovimientoCajaEmpresa_UsrModificacion, 
            T.Fecha_Modificacion AS TipoMovimientoCajaEmpresa_FechaModificacion, 
            T.Dato1 AS TipoMovimientoCajaEmpresa_Dato1, 
            T.Dato2 AS TipoMovimientoCajaEmpresa_Dato2, 
            T.Dato3 AS TipoMovimientoCajaEmpresa_Dato3, 
            T.Dato4 AS TipoMovimientoCajaEmpresa_Dato4, 
            T.Dato5 AS TipoMovimientoCajaEmpresa_Dato5, 
            T.Dato6 AS TipoMovimientoCajaEmpresa_Dato6, 
            T.Row_Version AS TipoMovimientoCajaEmpresa_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Movimiento_Caja_Empresa AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for PaisSet from the Pais table: the id, Nombre and the shared audit
        /// block, thirteen arguments in all.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView419()
        {
    // The same column name ID_Pais also appears in the card identification view below, but these
    // views never join: each one reads only its own table, and the constructor receives only that
    // table's columns.
    return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PaisSet", @"
    SELECT VALUE -- Constructing PaisSet
        [MileLioModel.Pais](T1.Pais_IDPais, T1.Pais_Nombre, T1.Pais_UsrCreacion, T1.Pais_FechaCreacion, T1.Pais_UsrModificacion, T1.Pais_FechaModificacion, T1.Pais_Dato1, T1.Pais_Dato2, T1.Pais_Dato3, T1.Pais_Dato4, T1.Pais_Dato5, T1.Pais_Dato6, T1.Pais_RowVersion)
    FROM (
        SELECT 
            T.ID_Pais AS Pais_IDPais, 
            T.Nombre AS Pais_Nombre, 
            T.Usr_Creacion AS Pais_UsrCreacion, 
            T.Fecha_Creacion AS Pais_FechaCreacion, 
            T.Usr_Modificacion AS Pais_UsrModificacion, 
            T.Fecha_Modificacion AS Pais_FechaModificacion, 
            T.Dato1 AS Pais_Dato1, 
            T.Dato2 AS Pais_Dato2, 
            T.Dato3 AS Pais_Dato3, 
            T.Dato4 AS Pais_Dato4, 
            T.Dato5 AS Pais_Dato5, 
            T.Dato6 AS Pais_Dato6, 
            T.Row_Version AS Pais_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Pais AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for IdentificacionTarjetaBancoSet from Identificacion_Tarjeta_Banco,
        /// seventeen columns, with BIN_Tarjeta second and Largo_Numero third.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView420()
        {
    // The view does no prefix matching or length check; it returns every row as stored.
    // ID_Tarjeta, ID_Banco and ID_Pais are passed as the fourth, fifth and sixth arguments, and
    // they must stay in that order to reach IDTarjeta, IDBanco and IDPais.
    return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.IdentificacionTarjetaBancoSet", @"
    SELECT VALUE -- Constructing IdentificacionTarjetaBancoSet
        [MileLioModel.IdentificacionTarjetaBanco](T1.IdentificacionTarjetaBanco_IDIdentificacionTarjetaBanco, T1.IdentificacionTarjetaBanco_BINTarjeta, T1.IdentificacionTarjetaBanco_LargoNumero, T1.IdentificacionTarjetaBanco_IDTarjeta, T1.IdentificacionTarjetaBanco_IDBanco, T1.IdentificacionTarjetaBanco_IDPais, T1.IdentificacionTarjetaBanco_UsrCreacion, T1.IdentificacionTarjetaBanco_FechaCreacion, T1.IdentificacionTarjetaBanco_UsrModificacion, T1.IdentificacionTarjetaBanco_FechaModificacion, T1.IdentificacionTarjetaBanco_Dato1, T1.IdentificacionTarjetaBanco_Dato2, T1.IdentificacionTarjetaBanco_Dato3, T1.IdentificacionTarjetaBanco_Dato4, T1.IdentificacionTarjetaBanco_Dato5, T1.IdentificacionTarjetaBanco_Dato6, T1.IdentificacionTarjetaBanco_RowVersion)
    FROM (
        SELECT 
            T.ID_Identificacion_Tarjeta_Banco AS IdentificacionTarjetaBanco_IDIdentificacionTarjetaBanco, 
            T.BIN_Tarjeta AS IdentificacionTarjetaBanco_BINTarjeta, 
            T.Largo_Numero AS IdentificacionTarjetaBanco_LargoNumero, 
            T.ID_Tarjeta AS IdentificacionTarjetaBanco_IDTarjeta, 
            T.ID_Banco AS IdentificacionTarjetaBanco_IDBanco, 
            T.ID_Pais AS IdentificacionTarjetaBanco_IDPais, 
            T.Usr_Creacion AS IdentificacionTarjetaBanco_UsrCreacion, 
            T.Fecha_Creacion AS IdentificacionTarjetaBanco_FechaCreacion, 
            T.Usr_Modificacion AS IdentificacionTarjetaBanco_UsrModificacion, 
            T.Fecha_Modificacion AS IdentificacionTarjetaBanco_FechaModificacion, 
            T.Dato1 AS IdentificacionTarjetaBanco_Dato1, 
            T.Dato2 AS IdentificacionTarjetaBanco_Dato2, 
            T.Dato3 AS IdentificacionTarjetaBanco_Dato3, 
            T.Dato4 AS IdentificacionTarjetaBanco_Dato4, 
            T.Dato5 AS IdentificacionTarjetaBanco_Dato5, 
            T.Dato6 AS IdentificacionTarjetaBanco_Dato6, 
            T.Row_Version AS IdentificacionTarjetaBanco_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Identificacion_Tarjeta_Banco AS T
    ) AS T1");
        }
    }
}
