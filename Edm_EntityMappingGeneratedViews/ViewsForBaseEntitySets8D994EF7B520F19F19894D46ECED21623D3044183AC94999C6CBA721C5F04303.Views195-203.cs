/*
 * Supplies Entity SQL view text for nine store extents of MileLioModelStoreContainer, as part of a
 * partial class deriving from the Entity Framework EntityViewContainer. Each method returns a pair
 * whose key names one store extent and whose value is a query that rebuilds that extent's rows
 * from one entity set in MileLioEntities. Every query has the same two-level shape. An inner
 * SELECT reads the entity set and renames each property to a bracketed alias of the form
 * Extent.Column. The outer SELECT VALUE then passes those aliases to the store type's constructor.
 * The methods share no state and can run in any order; four assemble their text through a
 * StringBuilder and five return a string literal directly, and both yield the same kind of pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : EntityViewContainer
    {
        
        // Gets the view that is associated with the extent 'MileLioModelStoreContainer.Factura_Termino_Pago'.
        private System.Collections.Generic.KeyValuePair<string, string> GetView195()
        {
            // The builder starts with a preset capacity. That number only sizes the first buffer,
            // and StringBuilder grows on demand, so lengthening the query below stays correct
            // without touching it. A single Append follows, so the finished text is exactly the
            // verbatim literal, including its leading line break and indentation, which Entity SQL
            // treats as whitespace.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2102);
            // The inner SELECT turns conceptual names into store aliases, for example
            // IDFacturaTerminoPago into Factura_Termino_Pago.ID_Factura_Termino_Pago. The outer
            // constructor then consumes eighteen of those aliases. Entity SQL type constructors
            // bind arguments by position. An entity with IDFacturaTerminoPago 7 therefore reaches
            // the first argument and becomes the store property ID_Factura_Termino_Pago 7.
            // Reordering the argument list, or adding a property on one side only, would put
            // values into the wrong store columns.
            builder.Append(@"
    SELECT VALUE -- Constructing Factura_Termino_Pago
        [MileLioModel.Store.Factura_Termino_Pago](T1.[Factura_Termino_Pago.ID_Factura_Termino_Pago], T1.[Factura_Termino_Pago.ID_Factura], T1.[Factura_Termino_Pago.ID_Termino_Pago], T1.[Factura_Termino_Pago.Monto], T1.[Factura_Termino_Pago.ID_Moneda], T1.[Factura_Termino_Pago.Descripcion], T1.[Factura_Termino_Pago.Valor_Cotizacion], T1.[Factura_Termino_Pago.Usr_Creacion], T1.[Factura_Termino_Pago.Fecha_Creacion], T1.[Factura_Termino_Pago.Usr_Modificacion], T1.[Factura_Termino_Pago.Fecha_Modificacion], T1.[Factura_Termino_Pago.Row_Version], T1.[Factura_Termino_Pago.Dato1], T1.[Factura_Termino_Pago.Dato2], T1.[Factura_Termino_Pago.Dato3], T1.[Factura_Termino_Pago.Dato4], T1.[Factura_Termino_Pago.Dato5], T1.[Factura_Termino_Pago.Dato6])
    FROM (
        SELECT 
            T.IDFacturaTerminoPago AS [Factura_Termino_Pago.ID_Factura_Termino_Pago], 
            T.IDFactura AS [Factura_Termino_Pago.ID_Factura], 
            T.IDTerminoPago AS [Factura_Termino_Pago.ID_Termino_Pago], 
            T.Monto AS [Factura_Termino_Pago.Monto], 
            T.IDMoneda AS [Factura_Termino_Pago.ID_Moneda], 
            T.Descripcion AS [Factura_Termino_Pago.Descripcion], 
            T.ValorCotizacion AS [Factura_Termino_Pago.Valor_Cotizacion], 
            T.UsrCreacion AS [Factura_Termino_Pago.Usr_Creacion], 
            T.FechaCreacion AS [Factura_Termino_Pago.Fecha_Creacion], 
            T.UsrModificacion AS [Factura_Termino_Pago.Usr_Modificacion], 
            T.FechaModificacion AS [Factura_Termino_Pago.Fecha_Modificacion], 
            T.RowVersion AS [Factura_Termino_Pago.Row_Version], 
            T.Dato1 AS [Factura_Termino_Pago.Dato1], 
            T.Dato2 AS [Factura_Termino_Pago.Dato2], 
            T.Dato3 AS [Factura_Termino_Pago.Dato3], 
            T.Dato4 AS [Factura_Termino_Pago.Dato4], 
            T.Dato5 AS [Factura_Termino_Pago.Dato5], 
            T.Dato6 AS [Factura_Termino_Pago.Dato6], 
            True AS _from0
        FROM MileLioEntities.FacturaTerminoPagoSet AS T
    ) AS T1");
            // The key uses the container form MileLioModelStoreContainer.Factura_Termino_Pago,
            // while the query constructs MileLioModel.Store.Factura_Termino_Pago. The key names
            // the extent the view serves, and the bracketed name names the row type it builds, so
            // the two prefixes differ on purpose. ToString produces the text that was appended
            // above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Termino_Pago", builder.ToString());
        }
        
        // Gets the view that is associated with the extent 'MileLioModelStoreContainer.Termino_Pago'.
        private System.Collections.Generic.KeyValuePair<string, string> GetView196()
        {
            // Returns the literal directly, without a builder, so the pair's value is the verbatim
            // string below exactly as written. The constructor takes seventeen arguments.
            // Ptaje_Pago_Contado sits last, after Dato6, in both the argument list and the inner
            // SELECT. Keep it there, because binding follows position, not the grouping of similar
            // columns. The conceptual CantidadVencimientos is shortened to the store alias
            // Cant_Vencimientos, so renames must be matched on the store side, not inferred from
            // the property name.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Termino_Pago", @"
    SELECT VALUE -- Constructing Termino_Pago
        [MileLioModel.Store.Termino_Pago](T1.[Termino_Pago.ID_Termino_Pago], T1.[Termino_Pago.Codigo], T1.[Termino_Pago.Nombre], T1.[Termino_Pago.Cant_Vencimientos], T1.[Termino_Pago.Dias_Vencimiento_Factura], T1.[Termino_Pago.Usr_Creacion], T1.[Termino_Pago.Fecha_Creacion], T1.[Termino_Pago.Usr_Modificacion], T1.[Termino_Pago.Fecha_Modificacion], T1.[Termino_Pago.Row_Version], T1.[Termino_Pago.Dato1], T1.[Termino_Pago.Dato2], T1.[Termino_Pago.Dato3], T1.[Termino_Pago.Dato4], T1.[Termino_Pago.Dato5], T1.[Termino_Pago.Dato6], T1.[Termino_Pago.Ptaje_Pago_Contado])
    FROM (
        SELECT 
            T.IDTerminoPago AS [Termino_Pago.ID_Termino_Pago], 
            T.Codigo AS [Termino_Pago.Codigo], 
            T.Nombre AS [Termino_Pago.Nombre], 
            T.CantidadVencimientos AS [Termino_Pago.Cant_Vencimientos], 
            T.DiasVencimientoFactura AS [Termino_Pago.Dias_Vencimiento_Factura], 
            T.UsrCreacion AS [Termino_Pago.Usr_Creacion], 
            T.FechaCreacion AS [Termino_Pago.Fecha_Creacion], 
            T.UsrModificacion AS [Termino_Pago.Usr_Modificacion], 
            T.FechaModificacion AS [Termino_Pago.Fecha_Modificacion], 
            T.RowVersion AS [Termino_Pago.Row_Version], 
            T.Dato1 AS [Termino_Pago.Dato1], 
            T.Dato2 AS [Termino_Pago.Dato2], 
            T.Dato3 AS [Termino_Pago.Dato3], 
            T.Dato4 AS [Termino_Pago.Dato4], 
            T.Dato5 AS [Termino_Pago.Dato5], 
            T.Dato6 AS [Termino_Pago.Dato6], 
            T.PtajePagoContado AS [Termino_Pago.Ptaje_Pago_Contado], 
            True AS _from0
        FROM MileLioEntities.TerminoPagoSet AS T
    ) AS T1");
        }
        
        // Gets the view that is associated with the extent 'MileLioModelStoreContainer.Termino_Pago_Empresa'.
        private System.Collections.Generic.KeyValuePair<string, string> GetView197()
        {
            // This is the smallest view here. It has only three columns and none of the audit,
            // row-version or Dato columns the other extents carry. Its conceptual key property is
            // spelled ID_Termino_Pago_Empresa with underscores, unlike the run-together names such
            // as IDTerminoPago beside it. A rename on the conceptual side therefore has to be
            // copied into this inner SELECT literally.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Termino_Pago_Empresa", @"
    SELECT VALUE -- Constructing Termino_Pago_Empresa
        [MileLioModel.Store.Termino_Pago_Empresa](T1.[Termino_Pago_Empresa.ID_Termino_Pago_Empresa], T1.[Termino_Pago_Empresa.ID_Termino_Pago], T1.[Termino_Pago_Empresa.ID_Empresa])
    FROM (
        SELECT 
            T.ID_Termino_Pago_Empresa AS [Termino_Pago_Empresa.ID_Termino_Pago_Empresa], 
            T.IDTerminoPago AS [Termino_Pago_Empresa.ID_Termino_Pago], 
            T.IDEmpresa AS [Termino_Pago_Empresa.ID_Empresa], 
            True AS _from0
        FROM MileLioEntities.TerminoPagoEmpresaSet AS T
    ) AS T1");
        }
        
        // Gets the view that is associated with the extent 'MileLioModelStoreContainer.Cupones_Conciliacion'.
        private System.Collections.Generic.KeyValuePair<string, string> GetView198()
        {
            // The capacity here is only a starting size, as in the other builder-based methods.
            // The text appended below is the widest view in this class, with twenty-seven
            // constructor arguments.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3140);
            // The constructor has twenty-seven arguments: sixteen domain columns, then five audit
            // and row-version columns, then Dato1 through Dato6. The conceptual properties
            // tTipoConciliacion and tTipoCupon lose their leading t and map to Tipo_Conciliacion
            // and Tipo_Cupon. Searching for the store name alone will not find the matching entity
            // property. Each inner alias must keep the Cupones_Conciliacion prefix, because the
            // outer list looks columns up by that full bracketed name.
            builder.Append(@"
    SELECT VALUE -- Constructing Cupones_Conciliacion
        [MileLioModel.Store.Cupones_Conciliacion](T1.[Cupones_Conciliacion.ID_Cupones_Conciliacion], T1.[Cupones_Conciliacion.Fecha], T1.[Cupones_Conciliacion.ID_Tarjeta_Credito], T1.[Cupones_Conciliacion.Cuotas], T1.[Cupones_Conciliacion.Nro_Cupon], T1.[Cupones_Conciliacion.Autorizacion], T1.[Cupones_Conciliacion.Nro_Tarjeta], T1.[Cupones_Conciliacion.Tarjeta_Credito_BIN], T1.[Cupones_Conciliacion.Monto], T1.[Cupones_Conciliacion.ID_Moneda], T1.[Cupones_Conciliacion.ID_Factura_Medio_Pago], T1.[Cupones_Conciliacion.Tipo_Conciliacion], T1.[Cupones_Conciliacion.Comentarios], T1.[Cupones_Conciliacion.ID_Usuario_Conciliacion], T1.[Cupones_Conciliacion.Tipo_Cupon], T1.[Cupones_Conciliacion.Archivo_Importacion], T1.[Cupones_Conciliacion.Usr_Creacion], T1.[Cupones_Conciliacion.Fecha_Creacion], T1.[Cupones_Conciliacion.Usr_Modificacion], T1.[Cupones_Conciliacion.Fecha_Modificacion], T1.[Cupones_Conciliacion.Row_Version], T1.[Cupones_Conciliacion.Dato1], T1.[Cupones_Conciliacion.Dato2], T1.[Cupones_Conciliacion.Dato3], T1.[Cupones_Conciliacion.Dato4], T1.[Cupones_Conciliacion.Dato5], T1.[Cupones_Conciliacion.Dato6])
    FROM (
        SELECT 
            T.IDCuponesConciliacion AS [Cupones_Conciliacion.ID_Cupones_Conciliacion], 
            T.Fecha AS [Cupones_Conciliacion.Fecha], 
            T.IDTarjetaCredito AS [Cupones_Conciliacion.ID_Tarjeta_Credito], 
            T.Cuotas AS [Cupones_Conciliacion.Cuotas], 
            T.NroCupon AS [Cupones_Conciliacion.Nro_Cupon], 
            T.Autorizacion AS [Cupones_Conciliacion.Autorizacion], 
            T.NroTarjeta AS [Cupones_Conciliacion.Nro_Tarjeta], 
            T.TarjetaCreditoBIN AS [Cupones_Conciliacion.Tarjeta_Credito_BIN], 
            T.Monto AS [Cupones_Conciliacion.Monto], 
            T.IDMoneda AS [Cupones_Conciliacion.ID_Moneda], 
            T.IDFacturaMedioPago AS [Cupones_Conciliacion.ID_Factura_Medio_Pago], 
            T.tTipoConciliacion AS [Cupones_Conciliacion.Tipo_Conciliacion], 
            T.Comentarios AS [Cupones_Conciliacion.Comentarios], 
            T.IDUsuarioConciliacion AS [Cupones_Conciliacion.ID_Usuario_Conciliacion], 
            T.tTipoCupon AS [Cupones_Conciliacion.Tipo_Cupon], 
            T.ArchivoImportacion AS [Cupones_Conciliacion.Archivo_Importacion], 
            T.UsrCreacion AS [Cupones_Conciliacion.Usr_Creacion], 
            T.FechaCreacion AS [Cupones_Conciliacion.Fecha_Creacion], 
            T.UsrModificacion AS [Cupones_Conciliacion.Usr_Modificacion], 
            T.FechaModificacion AS [Cupones_Conciliacion.Fecha_Modificacion], 
            T.RowVersion AS [Cupones_Conciliacion.Row_Version], 
            T.Dato1 AS [Cupones_Conciliacion.Dato1], 
            T.Dato2 AS [Cupones_Conciliacion.Dato2], 
            T.Dato3 AS [Cupones_Conciliacion.Dato3], 
            T.Dato4 AS [Cupones_Conciliacion.Dato4], 
            T.Dato5 AS [Cupones_Conciliacion.Dato5], 
            T.Dato6 AS [Cupones_Conciliacion.Dato6], 
            True AS _from0
        FROM MileLioEntities.CuponesConciliacionSet AS T
    ) AS T1");
            // Pairs the extent name with the built text. The key's suffix Cupones_Conciliacion
            // must match the extent exactly for the view to be associated with it.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Cupones_Conciliacion", builder.ToString());
        }
        
        // Gets the view that is associated with the extent 'MileLioModelStoreContainer.Cuenta_Cliente'.
        private System.Collections.Generic.KeyValuePair<string, string> GetView199()
        {
            // Builds nineteen constructor arguments: eight domain columns, five audit columns and
            // six Dato columns. The conceptual tMedioIngreso maps to Medio_Ingreso, following the
            // same dropped-prefix pattern as the coupon view. ID_Sistema_Externo appears here as
            // an ordinary column read from IDSistemaExterno. Any link to the Sistema_Externo
            // extent is not expressed in this query, which reads a single entity set with no join.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Cuenta_Cliente", @"
    SELECT VALUE -- Constructing Cuenta_Cliente
        [MileLioModel.Store.Cuenta_Cliente](T1.[Cuenta_Cliente.ID_Cuenta_Cliente], T1.[Cuenta_Cliente.ID_Cliente], T1.[Cuenta_Cliente.ID_Sistema_Externo], T1.[Cuenta_Cliente.Identificador_Externo], T1.[Cuenta_Cliente.ID_Imagen], T1.[Cuenta_Cliente.Nombre_Externo], T1.[Cuenta_Cliente.Medio_Ingreso], T1.[Cuenta_Cliente.Conexion_Datos], T1.[Cuenta_Cliente.Usr_Creacion], T1.[Cuenta_Cliente.Fecha_Creacion], T1.[Cuenta_Cliente.Usr_Modificacion], T1.[Cuenta_Cliente.Fecha_Modificacion], T1.[Cuenta_Cliente.Row_Version], T1.[Cuenta_Cliente.Dato1], T1.[Cuenta_Cliente.Dato2], T1.[Cuenta_Cliente.Dato3], T1.[Cuenta_Cliente.Dato4], T1.[Cuenta_Cliente.Dato5], T1.[Cuenta_Cliente.Dato6])
    FROM (
        SELECT 
            T.IDCuentaCliente AS [Cuenta_Cliente.ID_Cuenta_Cliente], 
            T.IDCliente AS [Cuenta_Cliente.ID_Cliente], 
            T.IDSistemaExterno AS [Cuenta_Cliente.ID_Sistema_Externo], 
            T.IdentificadorExterno AS [Cuenta_Cliente.Identificador_Externo], 
            T.IDImagen AS [Cuenta_Cliente.ID_Imagen], 
            T.NombreExterno AS [Cuenta_Cliente.Nombre_Externo], 
            T.tMedioIngreso AS [Cuenta_Cliente.Medio_Ingreso], 
            T.ConexionDatos AS [Cuenta_Cliente.Conexion_Datos], 
            T.UsrCreacion AS [Cuenta_Cliente.Usr_Creacion], 
            T.FechaCreacion AS [Cuenta_Cliente.Fecha_Creacion], 
            T.UsrModificacion AS [Cuenta_Cliente.Usr_Modificacion], 
            T.FechaModificacion AS [Cuenta_Cliente.Fecha_Modificacion], 
            T.RowVersion AS [Cuenta_Cliente.Row_Version], 
            T.Dato1 AS [Cuenta_Cliente.Dato1], 
            T.Dato2 AS [Cuenta_Cliente.Dato2], 
            T.Dato3 AS [Cuenta_Cliente.Dato3], 
            T.Dato4 AS [Cuenta_Cliente.Dato4], 
            T.Dato5 AS [Cuenta_Cliente.Dato5], 
            T.Dato6 AS [Cuenta_Cliente.Dato6], 
            True AS _from0
        FROM MileLioEntities.CuentaClienteSet AS T
    ) AS T1");
        }
        
        // Gets the view that is associated with the extent 'MileLioModelStoreContainer.Sistema_Externo'.
        private System.Collections.Generic.KeyValuePair<string, string> GetView200()
        {
            // Also yields nineteen constructor arguments. The store alias ID_EMPRESA is upper case
            // while most neighbours are mixed case. The alias text is copied as written, so a
            // change of case on one side must be made in both the inner SELECT and the outer
            // argument list. Otherwise the outer reference to T1.[Sistema_Externo.ID_EMPRESA] no
            // longer names an inner column.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Sistema_Externo", @"
    SELECT VALUE -- Constructing Sistema_Externo
        [MileLioModel.Store.Sistema_Externo](T1.[Sistema_Externo.ID_Sistema_Externo], T1.[Sistema_Externo.Nombre], T1.[Sistema_Externo.ID_EMPRESA], T1.[Sistema_Externo.ID_Imagen], T1.[Sistema_Externo.Conexion], T1.[Sistema_Externo.Conexion_Datos], T1.[Sistema_Externo.Implementacion], T1.[Sistema_Externo.ID_Grupo], T1.[Sistema_Externo.Usr_Creacion], T1.[Sistema_Externo.Fecha_Creacion], T1.[Sistema_Externo.Usr_Modificacion], T1.[Sistema_Externo.Fecha_Modificacion], T1.[Sistema_Externo.Row_Version], T1.[Sistema_Externo.Dato1], T1.[Sistema_Externo.Dato2], T1.[Sistema_Externo.Dato3], T1.[Sistema_Externo.Dato4], T1.[Sistema_Externo.Dato5], T1.[Sistema_Externo.Dato6])
    FROM (
        SELECT 
            T.IDSistemaExterno AS [Sistema_Externo.ID_Sistema_Externo], 
            T.Nombre AS [Sistema_Externo.Nombre], 
            T.IDEmpresa AS [Sistema_Externo.ID_EMPRESA], 
            T.IDImagen AS [Sistema_Externo.ID_Imagen], 
            T.Conexion AS [Sistema_Externo.Conexion], 
            T.ConexionDatos AS [Sistema_Externo.Conexion_Datos], 
            T.Implementacion AS [Sistema_Externo.Implementacion], 
            T.IDGrupo AS [Sistema_Externo.ID_Grupo], 
            T.UsrCreacion AS [Sistema_Externo.Usr_Creacion], 
            T.FechaCreacion AS [Sistema_Externo.Fecha_Creacion], 
            T.UsrModificacion AS [Sistema_Externo.Usr_Modificacion], 
            T.FechaModificacion AS [Sistema_Externo.Fecha_Modificacion], 
            T.RowVersion AS [Sistema_Externo.Row_Version], 
            T.Dato1 AS [Sistema_Externo.Dato1], 
            T.Dato2 AS [Sistema_Externo.Dato2], 
            T.Dato3 AS [Sistema_Externo.Dato3], 
            T.Dato4 AS [Sistema_Externo.Dato4], 
            T.Dato5 AS [Sistema_Externo.Dato5], 
            T.Dato6 AS [Sistema_Externo.Dato6], 
            True AS _from0
        FROM MileLioEntities.SistemaExternoSet AS T
    ) AS T1");
        }
        
        // Gets the view that is associated with the extent 'MileLioModelStoreContainer.MAPEO_CODIGOS_SISTEMA'.
        private System.Collections.Generic.KeyValuePair<string, string> GetView201()
        {
            // Preallocates the buffer before the single Append. As elsewhere, the value only
            // affects the initial allocation, not the resulting string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2271);
            // The conceptual names map to upper-case store names, such as IDMapeo to ID_MAPEO,
            // CodigoMileLio to CODIGO_MILELIO and IDSucursal to ID_SUCURSAL. Mixed-case names such
            // as CODIGO_Externo keep their exact spelling. tEntidad drops its leading t to become
            // Entidad. The outer constructor reads the nineteen aliases in the same order they are
            // declared here, which is the order the positional binding relies on.
            builder.Append(@"
    SELECT VALUE -- Constructing MAPEO_CODIGOS_SISTEMA
        [MileLioModel.Store.MAPEO_CODIGOS_SISTEMA](T1.[MAPEO_CODIGOS_SISTEMA.ID_MAPEO], T1.[MAPEO_CODIGOS_SISTEMA.ID_Sistema_Externo], T1.[MAPEO_CODIGOS_SISTEMA.CODIGO_Externo], T1.[MAPEO_CODIGOS_SISTEMA.Descripcion_Externa], T1.[MAPEO_CODIGOS_SISTEMA.Datos_Adicionales], T1.[MAPEO_CODIGOS_SISTEMA.CODIGO_MILELIO], T1.[MAPEO_CODIGOS_SISTEMA.Entidad], T1.[MAPEO_CODIGOS_SISTEMA.ID_SUCURSAL], T1.[MAPEO_CODIGOS_SISTEMA.Usr_Creacion], T1.[MAPEO_CODIGOS_SISTEMA.Fecha_Creacion], T1.[MAPEO_CODIGOS_SISTEMA.Usr_Modificacion], T1.[MAPEO_CODIGOS_SISTEMA.Fecha_Modificacion], T1.[MAPEO_CODIGOS_SISTEMA.Row_Version], T1.[MAPEO_CODIGOS_SISTEMA.Dato1], T1.[MAPEO_CODIGOS_SISTEMA.Dato2], T1.[MAPEO_CODIGOS_SISTEMA.Dato3], T1.[MAPEO_CODIGOS_SISTEMA.Dato4], T1.[MAPEO_CODIGOS_SISTEMA.Dato5], T1.[MAPEO_CODIGOS_SISTEMA.Dato6])
    FROM (
        SELECT 
            T.IDMapeo AS [MAPEO_CODIGOS_SISTEMA.ID_MAPEO], 
            T.IDSistemaExterno AS [MAPEO_CODIGOS_SISTEMA.ID_Sistema_Externo], 
            T.CodigoExterno AS [MAPEO_CODIGOS_SISTEMA.CODIGO_Externo], 
            T.DescripcionExterna AS [MAPEO_CODIGOS_SISTEMA.Descripcion_Externa], 
            T.DatosAdicionales AS [MAPEO_CODIGOS_SISTEMA.Datos_Adicionales], 
            T.CodigoMileLio AS [MAPEO_CODIGOS_SISTEMA.CODIGO_MILELIO], 
            T.tEntidad AS [MAPEO_CODIGOS_SISTEMA.Entidad], 
            T.IDSucursal AS [MAPEO_CODIGOS_SISTEMA.ID_SUCURSAL], 
            T.UsrCreacion AS [MAPEO_CODIGOS_SISTEMA.Usr_Creacion], 
            T.FechaCreacion AS [MAPEO_CODIGOS_SISTEMA.Fecha_Creacion], 
            T.UsrModificacion AS [MAPEO_CODIGOS_SISTEMA.Usr_Modificacion], 
            T.FechaModificacion AS [MAPEO_CODIGOS_SISTEMA.Fecha_Modificacion], 
            T.RowVersion AS [MAPEO_CODIGOS_SISTEMA.Row_Version], 
            T.Dato1 AS [MAPEO_CODIGOS_SISTEMA.Dato1], 
            T.Dato2 AS [MAPEO_CODIGOS_SISTEMA.Dato2], 
            T.Dato3 AS [MAPEO_CODIGOS_SISTEMA.Dato3], 
            T.Dato4 AS [MAPEO_CODIGOS_SISTEMA.Dato4], 
            T.Dato5 AS [MAPEO_CODIGOS_SISTEMA.Dato5], 
            T.Dato6 AS [MAPEO_CODIGOS_SISTEMA.Dato6], 
            True AS _from0
        FROM MileLioEntities.MapeoCodigosSistemaSet AS T
    ) AS T1");
            // The key's upper-case suffix MAPEO_CODIGOS_SISTEMA matches the constructed type name
            // MileLioModel.Store.MAPEO_CODIGOS_SISTEMA. The extent name in the key must keep that
            // exact spelling and case, just as it does for every other method here.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.MAPEO_CODIGOS_SISTEMA", builder.ToString());
        }
        
        // Gets the view that is associated with the extent 'MileLioModelStoreContainer.Recalculo_Comision'.
        private System.Collections.Generic.KeyValuePair<string, string> GetView202()
        {
            // Builds seventeen constructor arguments. The store column ID_VENDEDOR is filled from
            // the conceptual IDUsuarioVendedor, so the two names do not line up word for word.
            // Follow the AS alias, not the name, when tracing a value. FechaDesde and FechaHasta
            // are copied straight to Fecha_Desde and Fecha_Hasta. Nothing in this view orders,
            // compares or checks the two dates against each other.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Recalculo_Comision", @"
    SELECT VALUE -- Constructing Recalculo_Comision
        [MileLioModel.Store.Recalculo_Comision](T1.[Recalculo_Comision.ID_Recalculo_Comision], T1.[Recalculo_Comision.ID_SUCURSAL], T1.[Recalculo_Comision.ID_VENDEDOR], T1.[Recalculo_Comision.ID_TIPO_EMPLEADO], T1.[Recalculo_Comision.Fecha_Desde], T1.[Recalculo_Comision.Fecha_Hasta], T1.[Recalculo_Comision.Usr_Creacion], T1.[Recalculo_Comision.Fecha_Creacion], T1.[Recalculo_Comision.Usr_Modificacion], T1.[Recalculo_Comision.Fecha_Modificacion], T1.[Recalculo_Comision.Row_Version], T1.[Recalculo_Comision.Dato1], T1.[Recalculo_Comision.Dato2], T1.[Recalculo_Comision.Dato3], T1.[Recalculo_Comision.Dato4], T1.[Recalculo_Comision.Dato5], T1.[Recalculo_Comision.Dato6])
    FROM (
        SELECT 
            T.IDRecalculoComision AS [Recalculo_Comision.ID_Recalculo_Comision], 
            T.IDSucursal AS [Recalculo_Comision.ID_SUCURSAL], 
            T.IDUsuarioVendedor AS [Recalculo_Comision.ID_VENDEDOR], 
            T.IDTipoEmpleado AS [Recalculo_Comision.ID_TIPO_EMPLEADO], 
            T.FechaDesde AS [Recalculo_Comision.Fecha_Desde], 
            T.FechaHasta AS [Recalculo_Comision.Fecha_Hasta], 
            T.UsrCreacion AS [Recalculo_Comision.Usr_Creacion], 
            T.FechaCreacion AS [Recalculo_Comision.Fecha_Creacion], 
            T.UsrModificacion AS [Recalculo_Comision.Usr_Modificacion], 
            T.FechaModificacion AS [Recalculo_Comision.Fecha_Modificacion], 
            T.RowVersion AS [Recalculo_Comision.Row_Version], 
            T.Dato1 AS [Recalculo_Comision.Dato1], 
            T.Dato2 AS [Recalculo_Comision.Dato2], 
            T.Dato3 AS [Recalculo_Comision.Dato3], 
            T.Dato4 AS [Recalculo_Comision.Dato4], 
            T.Dato5 AS [Recalculo_Comision.Dato5], 
            T.Dato6 AS [Recalculo_Comision.Dato6], 
            True AS _from0
        FROM MileLioEntities.RecalculoComisionSet AS T
    ) AS T1");
        }
        
        // Gets the view that is associated with the extent 'MileLioModelStoreContainer.CAMBIO_TIPO_EMPLEADO'.
        private System.Collections.Generic.KeyValuePair<string, string> GetView203()
        {
            // Sets the builder's starting capacity for the single Append below. The text still
            // comes out in full if it exceeds that size.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2072);
            // Builds seventeen constructor arguments. IDTipoEmpleadoDesde and IDTipoEmpleadoHasta
            // become ID_TIPO_EMPLEADO_DESDE and ID_TIPO_EMPLEADO_HASTA. TipoSucursal becomes
            // TIPO_POR_SUCURSAL, a store name with an extra word that a search on the conceptual
            // name will not find. The values pass through unchanged, and the query applies no
            // filter, so every entity in CambioTipoEmpleadoSet yields one store row.
            builder.Append(@"
    SELECT VALUE -- Constructing CAMBIO_TIPO_EMPLEADO
        [MileLioModel.Store.CAMBIO_TIPO_EMPLEADO](T1.[CAMBIO_TIPO_EMPLEADO.ID_CAMBIO_TIPO_EMPLEADO], T1.[CAMBIO_TIPO_EMPLEADO.ID_TIPO_EMPLEADO_DESDE], T1.[CAMBIO_TIPO_EMPLEADO.ID_TIPO_EMPLEADO_HASTA], T1.[CAMBIO_TIPO_EMPLEADO.DIAS_CAMBIO], T1.[CAMBIO_TIPO_EMPLEADO.ID_SUCURSAL], T1.[CAMBIO_TIPO_EMPLEADO.TIPO_POR_SUCURSAL], T1.[CAMBIO_TIPO_EMPLEADO.Usr_Creacion], T1.[CAMBIO_TIPO_EMPLEADO.Fecha_Creacion], T1.[CAMBIO_TIPO_EMPLEADO.Usr_Modificacion], T1.[CAMBIO_TIPO_EMPLEADO.Fecha_Modificacion], T1.[CAMBIO_TIPO_EMPLEADO.Row_Version], T1.[CAMBIO_TIPO_EMPLEADO.Dato1], T1.[CAMBIO_TIPO_EMPLEADO.Dato2], T1.[CAMBIO_TIPO_EMPLEADO.Dato3], T1.[CAMBIO_TIPO_EMPLEADO.Dato4], T1.[CAMBIO_TIPO_EMPLEADO.Dato5], T1.[CAMBIO_TIPO_EMPLEADO.Dato6])
    FROM (
        SELECT 
            T.IDCambioTipoEmpleado AS [CAMBIO_TIPO_EMPLEADO.ID_CAMBIO_TIPO_EMPLEADO], 
            T.IDTipoEmpleadoDesde AS [CAMBIO_TIPO_EMPLEADO.ID_TIPO_EMPLEADO_DESDE], 
            T.IDTipoEmpleadoHasta AS [CAMBIO_TIPO_EMPLEADO.ID_TIPO_EMPLEADO_HASTA], 
            T.DiasCambio AS [CAMBIO_TIPO_EMPLEADO.DIAS_CAMBIO], 
            T.IDSucursal AS [CAMBIO_TIPO_EMPLEADO.ID_SUCURSAL], 
            T.TipoSucursal AS [CAMBIO_TIPO_EMPLEADO.TIPO_POR_SUCURSAL], 
            T.UsrCreacion AS [CAMBIO_TIPO_EMPLEADO.Usr_Creacion], 
            T.FechaCreacion AS [CAMBIO_TIPO_EMPLEADO.Fecha_Creacion], 
            T.UsrModificacion AS [CAMBIO_TIPO_EMPLEADO.Usr_Modificacion], 
            T.FechaModificacion AS [CAMBIO_TIPO_EMPLEADO.Fecha_Modificacion], 
            T.RowVersion AS [CAMBIO_TIPO_EMPLEADO.Row_Version], 
            T.Dato1 AS [CAMBIO_TIPO_EMPLEADO.Dato1], 
            T.Dato2 AS [CAMBIO_TIPO_EMPLEADO.Dato2], 
            T.Dato3 AS [CAMBIO_TIPO_EMPLEADO.Dato3], 
            T.Dato4 AS [CAMBIO_TIPO_EMPLEADO.Dato4], 
            T.Dato5 AS [CAMBIO_TIPO_EMPLEADO.Dato5], 
            T.Dato6 AS [CAMBIO_TIPO_EMPLEADO.Dato6], 
            True AS _from0
        FROM MileLioEntities.CambioTipoEmpleadoSet AS T
    ) AS T1");
            // Returns the last pair in this class. Its key CAMBIO_TIPO_EMPLEADO keeps the same
            // upper-case spelling as the constructed store type, as MAPEO_CODIGOS_SISTEMA does.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.CAMBIO_TIPO_EMPLEADO", builder.ToString());
        }
    }
}
