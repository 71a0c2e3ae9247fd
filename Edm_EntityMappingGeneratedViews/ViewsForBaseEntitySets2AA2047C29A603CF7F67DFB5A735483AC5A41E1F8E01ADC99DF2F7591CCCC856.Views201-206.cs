namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    /// <summary>
    /// Represents a mapping between a conceptual model and a storage model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView201()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.Recalculo_Comision", @"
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

        private System.Collections.Generic.KeyValuePair<string, string> GetView202()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(2072);
            sb.Append(@"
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
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.CAMBIO_TIPO_EMPLEADO", sb.ToString());
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView203()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(3274);
            sb.Append(@"
    SELECT VALUE -- Constructing DOCUMENTO_FORMULARIO_OTROS
        [MileLioModel.Store.DOCUMENTO_FORMULARIO_OTROS](T1.[DOCUMENTO_FORMULARIO_OTROS.ID_DOCUMENTO_FORMULARIO_OTROS], T1.[DOCUMENTO_FORMULARIO_OTROS.ID_TIPO_DOCUMENTO], T1.[DOCUMENTO_FORMULARIO_OTROS.CANTIDAD], T1.[DOCUMENTO_FORMULARIO_OTROS.ID_CLIENTE], T1.[DOCUMENTO_FORMULARIO_OTROS.DETALLE], T1.[DOCUMENTO_FORMULARIO_OTROS.ID_SUCURSAL], T1.[DOCUMENTO_FORMULARIO_OTROS.ID_IMPRESORA], T1.[DOCUMENTO_FORMULARIO_OTROS.FORMULARIO_Serie], T1.[DOCUMENTO_FORMULARIO_OTROS.FORMULARIO_Numero], T1.[DOCUMENTO_FORMULARIO_OTROS.DOCUMENTO_SERIE], T1.[DOCUMENTO_FORMULARIO_OTROS.DOCUMENTO_NUMERO], T1.[DOCUMENTO_FORMULARIO_OTROS.ID_ARQUEO_APERTURA], T1.[DOCUMENTO_FORMULARIO_OTROS.ACTIVE_FOR_REPLICATION], T1.[DOCUMENTO_FORMULARIO_OTROS.Usr_Creacion], T1.[DOCUMENTO_FORMULARIO_OTROS.Fecha_Creacion], T1.[DOCUMENTO_FORMULARIO_OTROS.Usr_Modificacion], T1.[DOCUMENTO_FORMULARIO_OTROS.Fecha_Modificacion], T1.[DOCUMENTO_FORMULARIO_OTROS.Row_Version], T1.[DOCUMENTO_FORMULARIO_OTROS.Dato1], T1.[DOCUMENTO_FORMULARIO_OTROS.Dato2], T1.[DOCUMENTO_FORMULARIO_OTROS.Dato3], T1.[DOCUMENTO_FORMULARIO_OTROS.Dato4], T1.[DOCUMENTO_FORMULARIO_OTROS.Dato5], T1.[DOCUMENTO_FORMULARIO_OTROS.Dato6], T1.[DOCUMENTO_FORMULARIO_OTROS.ID_POS])
    FROM (
        SELECT 
            T.IDDocumentoFormularioOtros AS [DOCUMENTO_FORMULARIO_OTROS.ID_DOCUMENTO_FORMULARIO_OTROS], 
            T.IDTipoDocumento AS [DOCUMENTO_FORMULARIO_OTROS.ID_TIPO_DOCUMENTO], 
            T.Cantidad AS [DOCUMENTO_FORMULARIO_OTROS.CANTIDAD], 
            T.IDCliente AS [DOCUMENTO_FORMULARIO_OTROS.ID_CLIENTE], 
            T.Detalle AS [DOCUMENTO_FORMULARIO_OTROS.DETALLE], 
            T.IDSucursal AS [DOCUMENTO_FORMULARIO_OTROS.ID_SUCURSAL], 
            T.IDFormularioNumerador AS [DOCUMENTO_FORMULARIO_OTROS.ID_IMPRESORA], 
            T.FormularioSerie AS [DOCUMENTO_FORMULARIO_OTROS.FORMULARIO_Serie], 
            T.FormularioNumero AS [DOCUMENTO_FORMULARIO_OTROS.FORMULARIO_Numero], 
            T.DocumentoSerie AS [DOCUMENTO_FORMULARIO_OTROS.DOCUMENTO_SERIE], 
            T.DocumentoNumero AS [DOCUMENTO_FORMULARIO_OTROS.DOCUMENTO_NUMERO], 
            T.IDArqueoApertura AS [DOCUMENTO_FORMULARIO_OTROS.ID_ARQUEO_APERTURA], 
            T.ActiveForReplication AS [DOCUMENTO_FORMULARIO_OTROS.ACTIVE_FOR_REPLICATION], 
            T.UsrCreacion AS [DOCUMENTO_FORMULARIO_OTROS.Usr_Creacion], 
            T.FechaCreacion AS [DOCUMENTO_FORMULARIO_OTROS.Fecha_Creacion], 
            T.UsrModificacion AS [DOCUMENTO_FORMULARIO_OTROS.Usr_Modificacion], 
            T.FechaModificacion AS [DOCUMENTO_FORMULARIO_OTROS.Fecha_Modificacion], 
            T.RowVersion AS [DOCUMENTO_FORMULARIO_OTROS.Row_Version], 
            T.Dato1 AS [DOCUMENTO_FORMULARIO_OTROS.Dato1], 
            T.Dato2 AS [DOCUMENTO_FORMULARIO_OTROS.Dato2], 
            T.Dato3 AS [DOCUMENTO_FORMULARIO_OTROS.Dato3], 
            T.Dato4 AS [DOCUMENTO_FORMULARIO_OTROS.Dato4], 
            T.Dato5 AS [DOCUMENTO_FORMULARIO_OTROS.Dato5], 
            T.Dato6 AS [DOCUMENTO_FORMULARIO_OTROS.Dato6], 
            T.IDPos AS [DOCUMENTO_FORMULARIO_OTROS.ID_POS], 
            True AS _from0
        FROM MileLioEntities.DocumentoFormularioOtros AS T
    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.DOCUMENTO_FORMULARIO_OTROS", sb.ToString());
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView204()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(2116);
            sb.Append(@"
    SELECT VALUE -- Constructing STOCK_SUCURSAL_LIMITE
        [MileLioModel.Store.STOCK_SUCURSAL_LIMITE](T1.[STOCK_SUCURSAL_LIMITE.ID_STOCK_SUCURSAL_LIMITE], T1.[STOCK_SUCURSAL_LIMITE.ID_SUCURSAL_ORIGEN], T1.[STOCK_SUCURSAL_LIMITE.ID_SUCURSAL_DESTINO], T1.[STOCK_SUCURSAL_LIMITE.ID_DEPOSITO_DESTINO], T1.[STOCK_SUCURSAL_LIMITE.LIMITE_CANTIDAD], T1.[STOCK_SUCURSAL_LIMITE.LIMITE_PTAJE], T1.[STOCK_SUCURSAL_LIMITE.Usr_Creacion], T1.[STOCK_SUCURSAL_LIMITE.Fecha_Creacion], T1.[STOCK_SUCURSAL_LIMITE.Usr_Modificacion], T1.[STOCK_SUCURSAL_LIMITE.Fecha_Modificacion], T1.[STOCK_SUCURSAL_LIMITE.Row_Version], T1.[STOCK_SUCURSAL_LIMITE.Dato1], T1.[STOCK_SUCURSAL_LIMITE.Dato2], T1.[STOCK_SUCURSAL_LIMITE.Dato3], T1.[STOCK_SUCURSAL_LIMITE.Dato4], T1.[STOCK_SUCURSAL_LIMITE.Dato5], T1.[STOCK_SUCURSAL_LIMITE.Dato6])
    FROM (
        SELECT 
            T.IDStockSucursalLimite AS [STOCK_SUCURSAL_LIMITE.ID_STOCK_SUCURSAL_LIMITE], 
            T.IDSucursalOrigen AS [STOCK_SUCURSAL_LIMITE.ID_SUCURSAL_ORIGEN], 
            T.IDSucursalDestino AS [STOCK_SUCURSAL_LIMITE.ID_SUCURSAL_DESTINO], 
            T.IDDepositoDetino AS [STOCK_SUCURSAL_LIMITE.ID_DEPOSITO_DESTINO], 
            T.LimiteCantidad AS [STOCK_SUCURSAL_LIMITE.LIMITE_CANTIDAD], 
            T.LimitePtaje AS [STOCK_SUCURSAL_LIMITE.LIMITE_PTAJE], 
            T.UsrCreacion AS [STOCK_SUCURSAL_LIMITE.Usr_Creacion], 
            T.FechaCreacion AS [STOCK_SUCURSAL_LIMITE.Fecha_Creacion], 
            T.UsrModificacion AS [STOCK_SUCURSAL_LIMITE.Usr_Modificacion], 
            T.FechaModificacion AS [STOCK_SUCURSAL_LIMITE.Fecha_Modificacion], 
            T.RowVersion AS [STOCK_SUCURSAL_LIMITE.Row_Version], 
            T.Dato1 AS [STOCK_SUCURSAL_LIMITE.Dato1], 
            T.Dato2 AS [STOCK_SUCURSAL_LIMITE.Dato2], 
            T.Dato3 AS [STOCK_SUCURSAL_LIMITE.Dato3], 
            T.Dato4 AS [STOCK_SUCURSAL_LIMITE.Dato4], 
            T.Dato5 AS [STOCK_SUCURSAL_LIMITE.Dato5], 
            T.Dato6 AS [STOCK_SUCURSAL_LIMITE.Dato6], 
            True AS _from0
        FROM MileLioEntities.StockSucursalLimiteSet AS T
    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.STOCK_SUCURSAL_LIMITE", sb.ToString());
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView205()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(2067);
            sb.Append(@"
    SELECT VALUE -- Constructing RECIBO_DOCUMENTO_PAGO
        [MileLioModel.Store.RECIBO_DOCUMENTO_PAGO](T1.[RECIBO_DOCUMENTO_PAGO.ID_RECIBO_DOCUMENTO], T1.[RECIBO_DOCUMENTO_PAGO.ID_RECIBO], T1.[RECIBO_DOCUMENTO_PAGO.ID_DOCUMENTO_PAGO], T1.[RECIBO_DOCUMENTO_PAGO.Monto_Pago], T1.[RECIBO_DOCUMENTO_PAGO.Importe_Descuento], T1.[RECIBO_DOCUMENTO_PAGO.Valor_Cotizacion], T1.[RECIBO_DOCUMENTO_PAGO.Usr_Creacion], T1.[RECIBO_DOCUMENTO_PAGO.Fecha_Creacion], T1.[RECIBO_DOCUMENTO_PAGO.Usr_Modificacion], T1.[RECIBO_DOCUMENTO_PAGO.Fecha_Modificacion], T1.[RECIBO_DOCUMENTO_PAGO.Row_Version], T1.[RECIBO_DOCUMENTO_PAGO.Dato1], T1.[RECIBO_DOCUMENTO_PAGO.Dato2], T1.[RECIBO_DOCUMENTO_PAGO.Dato3], T1.[RECIBO_DOCUMENTO_PAGO.Dato4], T1.[RECIBO_DOCUMENTO_PAGO.Dato5], T1.[RECIBO_DOCUMENTO_PAGO.Dato6])
    FROM (
        SELECT 
            T.IDReciboDocumentoPago AS [RECIBO_DOCUMENTO_PAGO.ID_RECIBO_DOCUMENTO], 
            T.IDRecibo AS [RECIBO_DOCUMENTO_PAGO.ID_RECIBO], 
            T.IDDocumentoPago AS [RECIBO_DOCUMENTO_PAGO.ID_DOCUMENTO_PAGO], 
            T.MontoPago AS [RECIBO_DOCUMENTO_PAGO.Monto_Pago], 
            T.ImporteDescuento AS [RECIBO_DOCUMENTO_PAGO.Importe_Descuento], 
            T.ValorCotizacion AS [RECIBO_DOCUMENTO_PAGO.Valor_Cotizacion], 
            T.UsrCreacion AS [RECIBO_DOCUMENTO_PAGO.Usr_Creacion], 
            T.FechaCreacion AS [RECIBO_DOCUMENTO_PAGO.Fecha_Creacion], 
            T.UsrModificacion AS [RECIBO_DOCUMENTO_PAGO.Usr_Modificacion], 
            T.FechaModificacion AS [RECIBO_DOCUMENTO_PAGO.Fecha_Modificacion], 
            T.RowVersion AS [RECIBO_DOCUMENTO_PAGO.Row_Version], 
            T.Dato1 AS [RECIBO_DOCUMENTO_PAGO.Dato1], 
            T.Dato2 AS [RECIBO_DOCUMENTO_PAGO.Dato2], 
            T.Dato3 AS [RECIBO_DOCUMENTO_PAGO.Dato3], 
            T.Dato4 AS [RECIBO_DOCUMENTO_PAGO.Dato4], 
            T.Dato5 AS [RECIBO_DOCUMENTO_PAGO.Dato5], 
            T.Dato6 AS [RECIBO_DOCUMENTO_PAGO.Dato6], 
            True AS _from0
        FROM MileLioEntities.ReciboDocumentoPagoSet AS T
    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.RECIBO_DOCUMENTO_PAGO", sb.ToString());
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView206()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(2276);
            sb.Append(@"
    SELECT VALUE -- Constructing CFE_DATA
        [MileLioModel.Store.CFE_DATA](T1.[CFE_DATA.ID_DOCUMENTO], T1.[CFE_DATA.Cod_Seguridad], T1.[CFE_DATA.Vencimiento_CAE], T1.[CFE_DATA.Inicio_CAE], T1.[CFE_DATA.Fin_CAE], T1.[CFE_DATA.Hora_Firmado], T1.[CFE_DATA.URL_Verif_Texto], T1.[CFE_DATA.URL_QR], T1.[CFE_DATA.XML_GENERADO], T1.[CFE_DATA.Usr_Creacion], T1.[CFE_DATA.Fecha_Creacion], T1.[CFE_DATA.Usr_Modificacion], T1.[CFE_DATA.Fecha_Modificacion], T1.[CFE_DATA.Row_Version], T1.[CFE_DATA.Dato1], T1.[CFE_DATA.Dato2], T1.[CFE_DATA.Dato3], T1.[CFE_DATA.Dato4], T1.[CFE_DATA.Dato5], T1.[CFE_DATA.Dato6], T1.[CFE_DATA.Autorizacion_CAE], T1.[CFE_DATA.XML_ADENDA], T1.[CFE_DATA.TIPO_CFE], T1.[CFE_DATA.Estado], T1.[CFE_DATA.ACTIVE_FOR_REPLICATION], T1.[CFE_DATA.ID_SUCURSAL])
    FROM (
        SELECT 
            T.IDDocumento AS [CFE_DATA.ID_DOCUMENTO], 
            T.CodSeguridad AS [CFE_DATA.Cod_Seguridad], 
            T.VencimientoCAE AS [CFE_DATA.Vencimiento_CAE], 
            T.InicioCAE AS [CFE_DATA.Inicio_CAE], 
            T.FinCAE AS [CFE_DATA.Fin_CAE], 
            T.HoraFirmado AS [CFE_DATA.Hora_Firmado], 
            T.URLVerifTexto AS [CFE_DATA.URL_Verif_Texto], 
            T.URLQR AS [CFE_DATA.URL_QR], 
            T.XMLGenerado AS [CFE_DATA.XML_GENERADO], 
            T.UsrCreacion AS [CFE_DATA.Usr_Creacion], 
            T.FechaCreacion AS [CFE_DATA.Fecha_Creacion], 
            T.UsrModificacion AS [CFE_DATA.Usr_Modificacion], 
            T.FechaModificacion AS [CFE_DATA.Fecha_Modificacion], 
            T.RowVersion AS [CFE_DATA.Row_Version], 
            T.Dato1 AS [CFE_DATA.Dato1], 
            T.Dato2 AS [CFE_DATA.Dato2], 
            T.Dato3 AS [CFE_DATA.Dato3], 
            T.Dato4 AS [CFE_DATA.Dato4], 
            T.Dato5 AS [CFE_DATA.Dato5], 
            T.Dato6 AS [CFE_DATA.Dato6], 
            T.AutorizacionCAE AS [CFE_DATA.Autorizacion_CAE], 
            T.XmlAdenda AS [CFE_DATA.XML_ADENDA], 
            T.TipoCFE AS [CFE_DATA.TIPO_CFE], 
            T.tEstado AS [CFE_DATA.Estado], 
            T.ActiveForReplication AS [CFE_DATA.ACTIVE_FOR_REPLICATION], 
            T.IDSucursal AS [CFE_DATA.ID_SUCURSAL], 
            True AS _from0
        FROM MileLioEntities.CFE_DATA AS T
    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>(@"MileLioModelStoreContainer.CFE_DATA", sb.ToString());
        }
    }
}
