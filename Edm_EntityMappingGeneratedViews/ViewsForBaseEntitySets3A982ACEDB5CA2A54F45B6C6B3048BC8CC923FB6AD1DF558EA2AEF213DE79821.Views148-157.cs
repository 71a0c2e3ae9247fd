/*
 * Supplies pregenerated Entity SQL views for ten store entity sets of MileLioModelStoreContainer,
 * GetView148 through GetView157. Each method returns a pair: the key names a store entity set, and
 * the value is a query that rebuilds that store type from an entity set in MileLioEntities. Every
 * query has the same two-level shape. An inner SELECT renames the conceptual properties to column
 * aliases, and an outer SELECT VALUE passes those aliases by position to the store type's
 * constructor. The methods share no fields and can be called in any order, and GetView151 and
 * GetView155 produce the same kind of text through a StringBuilder instead of returning a literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySets3A982ACEDB5CA2A54F45B6C6B3048BC8CC923FB6AD1DF558EA2AEF213DE79821 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps TalleSet one-to-one into the Talle store type with eighteen constructor arguments.
        /// An Entity SQL type constructor binds its arguments by position, not by alias, so their
        /// order must follow the store type's property order. Moving T1.Talle_Orden one place
        /// earlier, for example, would hand the Orden value to the Valor_3 property.
        /// </summary>
        private KeyValuePair<string, string> GetView148()
        {
            // Some aliases are bracketed dotted names such as [Talle.Valor_1] and others are plain
            // names such as Talle_Codigo; both are ordinary column aliases. The outer SELECT must
            // spell each one exactly as the inner SELECT does, so renaming an alias on one side
            // only makes the query fail to resolve. Trace: T.Valor1 becomes [Talle.Valor_1], which
            // is the third constructor argument.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Talle", @"
    SELECT VALUE -- Constructing Talle
        [MileLioModel.Store.Talle](T1.[Talle.ID_Talle], T1.Talle_Codigo, T1.[Talle.Valor_1], T1.[Talle.Valor_2], T1.[Talle.Valor_3], T1.Talle_Orden, T1.[Talle.Usr_Creacion], T1.[Talle.Fecha_Creacion], T1.[Talle.Usr_Modificacion], T1.[Talle.Fecha_Modificacion], T1.[Talle.Row_Version], T1.Talle_Dato1, T1.Talle_Dato2, T1.Talle_Dato3, T1.Talle_Dato4, T1.Talle_Dato5, T1.Talle_Dato6, T1.Talle_Borrado)
    FROM (
        SELECT 
            T.IDTalle AS [Talle.ID_Talle], 
            T.Codigo AS Talle_Codigo, 
            T.Valor1 AS [Talle.Valor_1], 
            T.Valor2 AS [Talle.Valor_2], 
            T.Valor3 AS [Talle.Valor_3], 
            T.Orden AS Talle_Orden, 
            T.UsrCreacion AS [Talle.Usr_Creacion], 
            T.FechaCreacion AS [Talle.Fecha_Creacion], 
            T.UsrModificacion AS [Talle.Usr_Modificacion], 
            T.FechaModificacion AS [Talle.Fecha_Modificacion], 
            T.RowVersion AS [Talle.Row_Version], 
            T.Dato1 AS Talle_Dato1, 
            T.Dato2 AS Talle_Dato2, 
            T.Dato3 AS Talle_Dato3, 
            T.Dato4 AS Talle_Dato4, 
            T.Dato5 AS Talle_Dato5, 
            T.Dato6 AS Talle_Dato6, 
            T.Borrado AS Talle_Borrado, 
            True AS _from0
        FROM MileLioEntities.TalleSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Talleria_Producto from TalleriaProductoSet with fourteen values: identity, name,
        /// description, four audit fields, RowVersion and six Dato fields. Unlike most views here
        /// it carries no Borrado column, so its constructor list ends at Dato6 and takes one
        /// argument fewer than a Borrado-bearing store type of the same layout.
        /// </summary>
        private KeyValuePair<string, string> GetView149()
        {
            // The key must match the store entity set name exactly, because it is the pair's only
            // link between this query text and the set it describes. The FROM clause names
            // TalleriaProductoSet, the conceptual set whose rows feed every column of the result.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Talleria_Producto", @"
    SELECT VALUE -- Constructing Talleria_Producto
        [MileLioModel.Store.Talleria_Producto](T1.[Talleria_Producto.ID_Talleria], T1.[Talleria_Producto.Nombre], T1.[Talleria_Producto.Descripcion], T1.[Talleria_Producto.Usr_Creacion], T1.[Talleria_Producto.Fecha_Creacion], T1.[Talleria_Producto.Usr_Modificacion], T1.[Talleria_Producto.Fecha_Modificacion], T1.[Talleria_Producto.Row_Version], T1.[Talleria_Producto.Dato1], T1.[Talleria_Producto.Dato2], T1.[Talleria_Producto.Dato3], T1.[Talleria_Producto.Dato4], T1.[Talleria_Producto.Dato5], T1.[Talleria_Producto.Dato6])
    FROM (
        SELECT 
            T.IDTalleria AS [Talleria_Producto.ID_Talleria], 
            T.Nombre AS [Talleria_Producto.Nombre], 
            T.Descripcion AS [Talleria_Producto.Descripcion], 
            T.UsrCreacion AS [Talleria_Producto.Usr_Creacion], 
            T.FechaCreacion AS [Talleria_Producto.Fecha_Creacion], 
            T.UsrModificacion AS [Talleria_Producto.Usr_Modificacion], 
            T.FechaModificacion AS [Talleria_Producto.Fecha_Modificacion], 
            T.RowVersion AS [Talleria_Producto.Row_Version], 
            T.Dato1 AS [Talleria_Producto.Dato1], 
            T.Dato2 AS [Talleria_Producto.Dato2], 
            T.Dato3 AS [Talleria_Producto.Dato3], 
            T.Dato4 AS [Talleria_Producto.Dato4], 
            T.Dato5 AS [Talleria_Producto.Dato5], 
            T.Dato6 AS [Talleria_Producto.Dato6], 
            True AS _from0
        FROM MileLioEntities.TalleriaProductoSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Tarjeta_Credito from TarjetaCreditoSet with twenty values. Differences in
        /// spelling between the two models are resolved only through the aliases: the conceptual
        /// property tTipo feeds the store column Tipo, and IDCliente feeds ID_CLIENTE.
        /// </summary>
        private KeyValuePair<string, string> GetView150()
        {
            // The columns ID_Financiera, ID_Imagen and ID_CLIENTE are copied straight from scalar
            // properties of the same entity, so this view needs no join to fill them.
            // Costo_Transaccion is passed through as stored, with no arithmetic applied in the
            // view.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tarjeta_Credito", @"
    SELECT VALUE -- Constructing Tarjeta_Credito
        [MileLioModel.Store.Tarjeta_Credito](T1.[Tarjeta_Credito.ID_Tarjeta_Credito], T1.[Tarjeta_Credito.Nombre], T1.[Tarjeta_Credito.Codigo], T1.[Tarjeta_Credito.ID_Financiera], T1.[Tarjeta_Credito.ID_Imagen], T1.[Tarjeta_Credito.Tipo], T1.[Tarjeta_Credito.Costo_Transaccion], T1.[Tarjeta_Credito.ID_CLIENTE], T1.[Tarjeta_Credito.Usr_Creacion], T1.[Tarjeta_Credito.Fecha_Creacion], T1.[Tarjeta_Credito.Usr_Modificacion], T1.[Tarjeta_Credito.Fecha_Modificacion], T1.[Tarjeta_Credito.Row_Version], T1.[Tarjeta_Credito.Dato1], T1.[Tarjeta_Credito.Dato2], T1.[Tarjeta_Credito.Dato3], T1.[Tarjeta_Credito.Dato4], T1.[Tarjeta_Credito.Dato5], T1.[Tarjeta_Credito.Dato6], T1.[Tarjeta_Credito.Borrado])
    FROM (
        SELECT 
            T.IDTarjetaCredito AS [Tarjeta_Credito.ID_Tarjeta_Credito], 
            T.Nombre AS [Tarjeta_Credito.Nombre], 
            T.Codigo AS [Tarjeta_Credito.Codigo], 
            T.IDFinanciera AS [Tarjeta_Credito.ID_Financiera], 
            T.IDImagen AS [Tarjeta_Credito.ID_Imagen], 
            T.tTipo AS [Tarjeta_Credito.Tipo], 
            T.CostoTransaccion AS [Tarjeta_Credito.Costo_Transaccion], 
            T.IDCliente AS [Tarjeta_Credito.ID_CLIENTE], 
            T.UsrCreacion AS [Tarjeta_Credito.Usr_Creacion], 
            T.FechaCreacion AS [Tarjeta_Credito.Fecha_Creacion], 
            T.UsrModificacion AS [Tarjeta_Credito.Usr_Modificacion], 
            T.FechaModificacion AS [Tarjeta_Credito.Fecha_Modificacion], 
            T.RowVersion AS [Tarjeta_Credito.Row_Version], 
            T.Dato1 AS [Tarjeta_Credito.Dato1], 
            T.Dato2 AS [Tarjeta_Credito.Dato2], 
            T.Dato3 AS [Tarjeta_Credito.Dato3], 
            T.Dato4 AS [Tarjeta_Credito.Dato4], 
            T.Dato5 AS [Tarjeta_Credito.Dato5], 
            T.Dato6 AS [Tarjeta_Credito.Dato6], 
            T.Borrado AS [Tarjeta_Credito.Borrado], 
            True AS _from0
        FROM MileLioEntities.TarjetaCreditoSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the same kind of pair as the literal-based methods; only the way the query text
        /// is produced differs. It builds Tarjeta_Fidelizacion from TarjetaFidelizacionSet with
        /// seventeen constructor arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView151()
        {
            // 2050 is only the builder's initial capacity. StringBuilder grows past it on demand,
            // so the returned text does not depend on this number.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2050);
            // A single Append of the whole verbatim literal, so ToString later yields exactly this
            // text. The two conversion-rate properties, TasaConversionMLPuntos and
            // TasaConversionPuntosML, keep their order: ML-to-points first, then points-to-ML.
            // Swapping their positions in the constructor list would store each rate in the
            // other's column.
            builder1.Append(@"
    SELECT VALUE -- Constructing Tarjeta_Fidelizacion
        [MileLioModel.Store.Tarjeta_Fidelizacion](T1.[Tarjeta_Fidelizacion.ID_Tarjeta_Fidelizacion], T1.[Tarjeta_Fidelizacion.Nombre], T1.[Tarjeta_Fidelizacion.ID_Empresa], T1.[Tarjeta_Fidelizacion.Tasa_Conversion_ML_Puntos], T1.[Tarjeta_Fidelizacion.Tasa_Conversion_Puntos_ML], T1.[Tarjeta_Fidelizacion.Usr_Creacion], T1.[Tarjeta_Fidelizacion.Fecha_Creacion], T1.[Tarjeta_Fidelizacion.Usr_Modificacion], T1.[Tarjeta_Fidelizacion.Fecha_Modificacion], T1.[Tarjeta_Fidelizacion.Row_Version], T1.[Tarjeta_Fidelizacion.Dato1], T1.[Tarjeta_Fidelizacion.Dato2], T1.[Tarjeta_Fidelizacion.Dato3], T1.[Tarjeta_Fidelizacion.Dato4], T1.[Tarjeta_Fidelizacion.Dato5], T1.[Tarjeta_Fidelizacion.Dato6], T1.[Tarjeta_Fidelizacion.Borrado])
    FROM (
        SELECT 
            T.IDTarjetaFidelizacion AS [Tarjeta_Fidelizacion.ID_Tarjeta_Fidelizacion], 
            T.Nombre AS [Tarjeta_Fidelizacion.Nombre], 
            T.IDEmpresa AS [Tarjeta_Fidelizacion.ID_Empresa], 
            T.TasaConversionMLPuntos AS [Tarjeta_Fidelizacion.Tasa_Conversion_ML_Puntos], 
            T.TasaConversionPuntosML AS [Tarjeta_Fidelizacion.Tasa_Conversion_Puntos_ML], 
            T.UsrCreacion AS [Tarjeta_Fidelizacion.Usr_Creacion], 
            T.FechaCreacion AS [Tarjeta_Fidelizacion.Fecha_Creacion], 
            T.UsrModificacion AS [Tarjeta_Fidelizacion.Usr_Modificacion], 
            T.FechaModificacion AS [Tarjeta_Fidelizacion.Fecha_Modificacion], 
            T.RowVersion AS [Tarjeta_Fidelizacion.Row_Version], 
            T.Dato1 AS [Tarjeta_Fidelizacion.Dato1], 
            T.Dato2 AS [Tarjeta_Fidelizacion.Dato2], 
            T.Dato3 AS [Tarjeta_Fidelizacion.Dato3], 
            T.Dato4 AS [Tarjeta_Fidelizacion.Dato4], 
            T.Dato5 AS [Tarjeta_Fidelizacion.Dato5], 
            T.Dato6 AS [Tarjeta_Fidelizacion.Dato6], 
            T.Borrado AS [Tarjeta_Fidelizacion.Borrado], 
            True AS _from0
        FROM MileLioEntities.TarjetaFidelizacionSet AS T
    ) AS T1");
            // The key is supplied only here, after the text is built, and names the store set
            // Tarjeta_Fidelizacion.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tarjeta_Fidelizacion", builder1.ToString());
        }
        /// <summary>
        /// Builds Temporada from TemporadaSet with fifteen values. This store type ends with Activo
        /// rather than Borrado, and the Activo value comes straight from the conceptual property of
        /// the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView152()
        {
            // Here the Nombre, Codigo, Dato and Activo aliases use the underscore form, while the
            // identity and audit aliases use the dotted form. Trace: T.Activo is aliased
            // Temporada_Activo, which becomes the fifteenth and last constructor argument.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Temporada", @"
    SELECT VALUE -- Constructing Temporada
        [MileLioModel.Store.Temporada](T1.[Temporada.ID_Temporada], T1.Temporada_Nombre, T1.Temporada_Codigo, T1.[Temporada.Usr_Creacion], T1.[Temporada.Fecha_Creacion], T1.[Temporada.Usr_Modificacion], T1.[Temporada.Fecha_Modificacion], T1.[Temporada.Row_Version], T1.Temporada_Dato1, T1.Temporada_Dato2, T1.Temporada_Dato3, T1.Temporada_Dato4, T1.Temporada_Dato5, T1.Temporada_Dato6, T1.Temporada_Activo)
    FROM (
        SELECT 
            T.IDTemporada AS [Temporada.ID_Temporada], 
            T.Nombre AS Temporada_Nombre, 
            T.Codigo AS Temporada_Codigo, 
            T.UsrCreacion AS [Temporada.Usr_Creacion], 
            T.FechaCreacion AS [Temporada.Fecha_Creacion], 
            T.UsrModificacion AS [Temporada.Usr_Modificacion], 
            T.FechaModificacion AS [Temporada.Fecha_Modificacion], 
            T.RowVersion AS [Temporada.Row_Version], 
            T.Dato1 AS Temporada_Dato1, 
            T.Dato2 AS Temporada_Dato2, 
            T.Dato3 AS Temporada_Dato3, 
            T.Dato4 AS Temporada_Dato4, 
            T.Dato5 AS Temporada_Dato5, 
            T.Dato6 AS Temporada_Dato6, 
            T.Activo AS Temporada_Activo, 
            True AS _from0
        FROM MileLioEntities.TemporadaSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Straight one-to-one copy of TipoAsuntoClienteSet into Tipo_Asunto_Cliente with fifteen
        /// values. These are identity, Nombre, Descripcion, four audit fields, RowVersion, six Dato
        /// fields and Borrado, in that order.
        /// </summary>
        private KeyValuePair<string, string> GetView153()
        {
            // Every alias here uses the bracketed dotted form, so the outer list reads as the
            // store property names in declaration order.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Asunto_Cliente", @"
    SELECT VALUE -- Constructing Tipo_Asunto_Cliente
        [MileLioModel.Store.Tipo_Asunto_Cliente](T1.[Tipo_Asunto_Cliente.ID_Tipo_Asunto_Cliente], T1.[Tipo_Asunto_Cliente.Nombre], T1.[Tipo_Asunto_Cliente.Descripcion], T1.[Tipo_Asunto_Cliente.Usr_Creacion], T1.[Tipo_Asunto_Cliente.Fecha_Creacion], T1.[Tipo_Asunto_Cliente.Usr_Modificacion], T1.[Tipo_Asunto_Cliente.Fecha_Modificacion], T1.[Tipo_Asunto_Cliente.Row_Version], T1.[Tipo_Asunto_Cliente.Dato1], T1.[Tipo_Asunto_Cliente.Dato2], T1.[Tipo_Asunto_Cliente.Dato3], T1.[Tipo_Asunto_Cliente.Dato4], T1.[Tipo_Asunto_Cliente.Dato5], T1.[Tipo_Asunto_Cliente.Dato6], T1.[Tipo_Asunto_Cliente.Borrado])
    FROM (
        SELECT 
            T.IDTipoAsuntoCliente AS [Tipo_Asunto_Cliente.ID_Tipo_Asunto_Cliente], 
            T.Nombre AS [Tipo_Asunto_Cliente.Nombre], 
            T.Descripcion AS [Tipo_Asunto_Cliente.Descripcion], 
            T.UsrCreacion AS [Tipo_Asunto_Cliente.Usr_Creacion], 
            T.FechaCreacion AS [Tipo_Asunto_Cliente.Fecha_Creacion], 
            T.UsrModificacion AS [Tipo_Asunto_Cliente.Usr_Modificacion], 
            T.FechaModificacion AS [Tipo_Asunto_Cliente.Fecha_Modificacion], 
            T.RowVersion AS [Tipo_Asunto_Cliente.Row_Version], 
            T.Dato1 AS [Tipo_Asunto_Cliente.Dato1], 
            T.Dato2 AS [Tipo_Asunto_Cliente.Dato2], 
            T.Dato3 AS [Tipo_Asunto_Cliente.Dato3], 
            T.Dato4 AS [Tipo_Asunto_Cliente.Dato4], 
            T.Dato5 AS [Tipo_Asunto_Cliente.Dato5], 
            T.Dato6 AS [Tipo_Asunto_Cliente.Dato6], 
            T.Borrado AS [Tipo_Asunto_Cliente.Borrado], 
            True AS _from0
        FROM MileLioEntities.TipoAsuntoClienteSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Tipo_Carton from TipoCartonSet with nineteen values. After identity, name and
        /// description, the constructor list places Largo, Ancho, Altura and then PesoCartonVacio.
        /// </summary>
        private KeyValuePair<string, string> GetView154()
        {
            // The dimension and weight values pass through unchanged; no unit conversion or range
            // check is applied in this view. Because binding is positional, reordering Largo,
            // Ancho and Altura here would silently exchange them in the store row.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Carton", @"
    SELECT VALUE -- Constructing Tipo_Carton
        [MileLioModel.Store.Tipo_Carton](T1.[Tipo_Carton.ID_Tipo_Carton], T1.[Tipo_Carton.Nombre], T1.[Tipo_Carton.Descripcion], T1.[Tipo_Carton.Largo], T1.[Tipo_Carton.Ancho], T1.[Tipo_Carton.Altura], T1.[Tipo_Carton.Peso_Carton_Vacio], T1.[Tipo_Carton.Usr_Creacion], T1.[Tipo_Carton.Fecha_Creacion], T1.[Tipo_Carton.Usr_Modificacion], T1.[Tipo_Carton.Fecha_Modificacion], T1.[Tipo_Carton.Row_Version], T1.[Tipo_Carton.Dato1], T1.[Tipo_Carton.Dato2], T1.[Tipo_Carton.Dato3], T1.[Tipo_Carton.Dato4], T1.[Tipo_Carton.Dato5], T1.[Tipo_Carton.Dato6], T1.[Tipo_Carton.Borrado])
    FROM (
        SELECT 
            T.IDTipoCarton AS [Tipo_Carton.ID_Tipo_Carton], 
            T.Nombre AS [Tipo_Carton.Nombre], 
            T.Descripcion AS [Tipo_Carton.Descripcion], 
            T.Largo AS [Tipo_Carton.Largo], 
            T.Ancho AS [Tipo_Carton.Ancho], 
            T.Altura AS [Tipo_Carton.Altura], 
            T.PesoCartonVacio AS [Tipo_Carton.Peso_Carton_Vacio], 
            T.UsrCreacion AS [Tipo_Carton.Usr_Creacion], 
            T.FechaCreacion AS [Tipo_Carton.Fecha_Creacion], 
            T.UsrModificacion AS [Tipo_Carton.Usr_Modificacion], 
            T.FechaModificacion AS [Tipo_Carton.Fecha_Modificacion], 
            T.RowVersion AS [Tipo_Carton.Row_Version], 
            T.Dato1 AS [Tipo_Carton.Dato1], 
            T.Dato2 AS [Tipo_Carton.Dato2], 
            T.Dato3 AS [Tipo_Carton.Dato3], 
            T.Dato4 AS [Tipo_Carton.Dato4], 
            T.Dato5 AS [Tipo_Carton.Dato5], 
            T.Dato6 AS [Tipo_Carton.Dato6], 
            T.Borrado AS [Tipo_Carton.Borrado], 
            True AS _from0
        FROM MileLioEntities.TipoCartonSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Tipo_Documento, the widest store type in this set, from TipoDocumentoSet with
        /// forty-two constructor arguments. It is the only view here that fills a column with a
        /// constant instead of a conceptual property.
        /// </summary>
        private KeyValuePair<string, string> GetView155()
        {
            // 4417 is only the initial capacity of the builder. It grows as needed, so the query
            // text is the same whatever this value is.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(4417);
            // ID_IImprimible has no conceptual source in this mapping, so it is filled with
            // CAST(NULL AS [Edm.Int64]), which gives the null a definite Int64 type. The two
            // stock-movement properties are paired explicitly: IDTipoMovimientoStockSalida feeds
            // ID_Tipo_Movimiento_Stock, and IDTipoMovimientoStockEntrada feeds
            // ID_Tipo_Movimiento_Stock1. Swapping either the aliases or their constructor
            // positions would swap the stored values. T.ID_Reporte_Layout is the one conceptual
            // property here already spelled with underscores.
            builder1.Append(@"
    SELECT VALUE -- Constructing Tipo_Documento
        [MileLioModel.Store.Tipo_Documento](T1.[Tipo_Documento.ID_Tipo_Documento], T1.[Tipo_Documento.Tipo], T1.[Tipo_Documento.Codigo], T1.[Tipo_Documento.Nombre], T1.[Tipo_Documento.Interno_Sistema], T1.[Tipo_Documento.Admite_Cancelacion], T1.[Tipo_Documento.Calcula_Impuestos], T1.[Tipo_Documento.Genera_Asiento], T1.[Tipo_Documento.Mueve_Stock], T1.[Tipo_Documento.Ventas], T1.[Tipo_Documento.Prefijo], T1.[Tipo_Documento.Es_Contado], T1.[Tipo_Documento.Es_Devolucion], T1.[Tipo_Documento.ID_IImprimible], T1.[Tipo_Documento.ID_Reporte_Layout], T1.[Tipo_Documento.Cant_Vias_Imprimir], T1.[Tipo_Documento.Cant_Lineas_Formulario], T1.[Tipo_Documento.PreImpreso_Correlativo], T1.[Tipo_Documento.Requiere_Factura], T1.[Tipo_Documento.Dias_Vencimiento], T1.[Tipo_Documento.ID_Tipo_Movimiento_Stock], T1.[Tipo_Documento.ID_Tipo_Movimiento_Stock1], T1.[Tipo_Documento.ID_Tipo_Movimiento_Caja], T1.[Tipo_Documento.ID_Imagen_Menu], T1.[Tipo_Documento.Condicion_IVA], T1.[Tipo_Documento.Usr_Creacion], T1.[Tipo_Documento.Fecha_Creacion], T1.[Tipo_Documento.Usr_Modificacion], T1.[Tipo_Documento.Fecha_Modificacion], T1.[Tipo_Documento.Row_Version], T1.[Tipo_Documento.Dato1], T1.[Tipo_Documento.Dato2], T1.[Tipo_Documento.Dato3], T1.[Tipo_Documento.Dato4], T1.[Tipo_Documento.Dato5], T1.[Tipo_Documento.Dato6], T1.[Tipo_Documento.Borrado], T1.[Tipo_Documento.Texto_Vias], T1.[Tipo_Documento.ID_Tipo_Doc_Contra_Doc], T1.[Tipo_Documento.ID_Tipo_Doc_Generacion_Vale], T1.[Tipo_Documento.Modo_Impresion], T1.[Tipo_Documento.Modo])
    FROM (
        SELECT 
            T.IDTipoDocumento AS [Tipo_Documento.ID_Tipo_Documento], 
            T.tTipo AS [Tipo_Documento.Tipo], 
            T.Codigo AS [Tipo_Documento.Codigo], 
            T.Nombre AS [Tipo_Documento.Nombre], 
            T.InternoSistema AS [Tipo_Documento.Interno_Sistema], 
            T.AdmiteCancelacion AS [Tipo_Documento.Admite_Cancelacion], 
            T.CalculaImpuestos AS [Tipo_Documento.Calcula_Impuestos], 
            T.GeneraAsiento AS [Tipo_Documento.Genera_Asiento], 
            T.MueveStock AS [Tipo_Documento.Mueve_Stock], 
            T.Ventas AS [Tipo_Documento.Ventas], 
            T.Prefijo AS [Tipo_Documento.Prefijo], 
            T.EsContado AS [Tipo_Documento.Es_Contado], 
            T.EsDevolucion AS [Tipo_Documento.Es_Devolucion], 
            CAST(NULL AS [Edm.Int64]) AS [Tipo_Documento.ID_IImprimible], 
            T.ID_Reporte_Layout AS [Tipo_Documento.ID_Reporte_Layout], 
            T.CantViasImprimir AS [Tipo_Documento.Cant_Vias_Imprimir], 
            T.CantLineasFormulario AS [Tipo_Documento.Cant_Lineas_Formulario], 
            T.PreImpresoCorrelativo AS [Tipo_Documento.PreImpreso_Correlativo], 
            T.RequiereFactura AS [Tipo_Documento.Requiere_Factura], 
            T.DiasVencimiento AS [Tipo_Documento.Dias_Vencimiento], 
            T.IDTipoMovimientoStockSalida AS [Tipo_Documento.ID_Tipo_Movimiento_Stock], 
            T.IDTipoMovimientoStockEntrada AS [Tipo_Documento.ID_Tipo_Movimiento_Stock1], 
            T.IDTipoMovimientoCaja AS [Tipo_Documento.ID_Tipo_Movimiento_Caja], 
            T.IDImagenMenu AS [Tipo_Documento.ID_Imagen_Menu], 
            T.tCondicionIVA AS [Tipo_Documento.Condicion_IVA], 
            T.UsrCreacion AS [Tipo_Documento.Usr_Creacion], 
            T.FechaCreacion AS [Tipo_Documento.Fecha_Creacion], 
            T.UsrModificacion AS [Tipo_Documento.Usr_Modificacion], 
            T.FechaModificacion AS [Tipo_Documento.Fecha_Modificacion], 
            T.RowVersion AS [Tipo_Documento.Row_Version], 
            T.Dato1 AS [Tipo_Documento.Dato1], 
            T.Dato2 AS [Tipo_Documento.Dato2], 
            T.Dato3 AS [Tipo_Documento.Dato3], 
            T.Dato4 AS [Tipo_Documento.Dato4], 
            T.Dato5 AS [Tipo_Documento.Dato5], 
            T.Dato6 AS [Tipo_Documento.Dato6], 
            T.Borrado AS [Tipo_Documento.Borrado], 
            T.TextoVias AS [Tipo_Documento.Texto_Vias], 
            T.IDTipoDocContraDoc AS [Tipo_Documento.ID_Tipo_Doc_Contra_Doc], 
            T.IDTipoDocGeneracionVale AS [Tipo_Documento.ID_Tipo_Doc_Generacion_Vale], 
            T.tModoImpresion AS [Tipo_Documento.Modo_Impresion], 
            T.tModo AS [Tipo_Documento.Modo], 
            True AS _from0
        FROM MileLioEntities.TipoDocumentoSet AS T
    ) AS T1");
            // The pair is keyed by the store set Tipo_Documento. The value is the builder's full
            // text, produced by one ToString call.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Documento", builder1.ToString());
        }
        /// <summary>
        /// Builds Tipo_Documento_Identidad from TipoDocumentoIdentidadSet with fifteen values.
        /// Mascara is copied as stored, and the view does no formatting or checking of it.
        /// </summary>
        private KeyValuePair<string, string> GetView156()
        {
            // Same positional rule as the other views: the fifteen constructor arguments follow
            // the alias order of the inner SELECT. That order runs from identity and Mascara
            // through the audit fields and six Dato fields to Borrado.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Documento_Identidad", @"
    SELECT VALUE -- Constructing Tipo_Documento_Identidad
        [MileLioModel.Store.Tipo_Documento_Identidad](T1.[Tipo_Documento_Identidad.ID_Tipo_Documento_Identidad], T1.[Tipo_Documento_Identidad.Nombre], T1.[Tipo_Documento_Identidad.Mascara], T1.[Tipo_Documento_Identidad.Usr_Creacion], T1.[Tipo_Documento_Identidad.Fecha_Creacion], T1.[Tipo_Documento_Identidad.Usr_Modificacion], T1.[Tipo_Documento_Identidad.Fecha_Modificacion], T1.[Tipo_Documento_Identidad.Row_Version], T1.[Tipo_Documento_Identidad.Dato1], T1.[Tipo_Documento_Identidad.Dato2], T1.[Tipo_Documento_Identidad.Dato3], T1.[Tipo_Documento_Identidad.Dato4], T1.[Tipo_Documento_Identidad.Dato5], T1.[Tipo_Documento_Identidad.Dato6], T1.[Tipo_Documento_Identidad.Borrado])
    FROM (
        SELECT 
            T.IDTipoDocumentoIdentidad AS [Tipo_Documento_Identidad.ID_Tipo_Documento_Identidad], 
            T.Nombre AS [Tipo_Documento_Identidad.Nombre], 
            T.Mascara AS [Tipo_Documento_Identidad.Mascara], 
            T.UsrCreacion AS [Tipo_Documento_Identidad.Usr_Creacion], 
            T.FechaCreacion AS [Tipo_Documento_Identidad.Fecha_Creacion], 
            T.UsrModificacion AS [Tipo_Documento_Identidad.Usr_Modificacion], 
            T.FechaModificacion AS [Tipo_Documento_Identidad.Fecha_Modificacion], 
            T.RowVersion AS [Tipo_Documento_Identidad.Row_Version], 
            T.Dato1 AS [Tipo_Documento_Identidad.Dato1], 
            T.Dato2 AS [Tipo_Documento_Identidad.Dato2], 
            T.Dato3 AS [Tipo_Documento_Identidad.Dato3], 
            T.Dato4 AS [Tipo_Documento_Identidad.Dato4], 
            T.Dato5 AS [Tipo_Documento_Identidad.Dato5], 
            T.Dato6 AS [Tipo_Documento_Identidad.Dato6], 
            T.Borrado AS [Tipo_Documento_Identidad.Borrado], 
            True AS _from0
        FROM MileLioEntities.TipoDocumentoIdentidadSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store set Tipo_Documento_Usuario from ConfiguracionMenuPOSSet, the one view
        /// here whose conceptual source set carries a different name. It passes ten values, with no
        /// Dato or Borrado columns.
        /// </summary>
        private KeyValuePair<string, string> GetView157()
        {
            // Trace: T.IDConfiguracionMenuPOS is aliased
            // [Tipo_Documento_Usuario.ID_Tipo_Documento_Usuario] and becomes the first constructor
            // argument, the store identity. In this store type Row_Version comes before the audit
            // fields, so it is the sixth argument rather than following the modification date.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Documento_Usuario", @"
    SELECT VALUE -- Constructing Tipo_Documento_Usuario
        [MileLioModel.Store.Tipo_Documento_Usuario](T1.[Tipo_Documento_Usuario.ID_Tipo_Documento_Usuario], T1.[Tipo_Documento_Usuario.ID_POS], T1.[Tipo_Documento_Usuario.ID_Tipo_Documento], T1.[Tipo_Documento_Usuario.ID_Moneda], T1.[Tipo_Documento_Usuario.Orden], T1.[Tipo_Documento_Usuario.Row_Version], T1.[Tipo_Documento_Usuario.Usr_Creacion], T1.[Tipo_Documento_Usuario.Fecha_Creacion], T1.[Tipo_Documento_Usuario.Usr_Modificacion], T1.[Tipo_Documento_Usuario.Fecha_Modificacion])
    FROM (
        SELECT 
            T.IDConfiguracionMenuPOS AS [Tipo_Documento_Usuario.ID_Tipo_Documento_Usuario], 
            T.IDPOS AS [Tipo_Documento_Usuario.ID_POS], 
            T.IDTipoDocumento AS [Tipo_Documento_Usuario.ID_Tipo_Documento], 
            T.IDMoneda AS [Tipo_Documento_Usuario.ID_Moneda], 
            T.Orden AS [Tipo_Documento_Usuario.Orden], 
            T.RowVersion AS [Tipo_Documento_Usuario.Row_Version], 
            T.UsrCreacion AS [Tipo_Documento_Usuario.Usr_Creacion], 
            T.FechaCreacion AS [Tipo_Documento_Usuario.Fecha_Creacion], 
            T.UsrModificacion AS [Tipo_Documento_Usuario.Usr_Modificacion], 
            T.FechaModificacion AS [Tipo_Documento_Usuario.Fecha_Modificacion], 
            True AS _from0
        FROM MileLioEntities.ConfiguracionMenuPOSSet AS T
    ) AS T1");
        }
    }
}
