/*
 * Supplies mapping views as pairs that hold an entity set name and the Entity SQL text that builds
 * that set's entities from one store table. All eight methods share one shape. An inner SELECT
 * reads columns of a single table and renames each to an alias such as Type_Property. An outer
 * SELECT VALUE then passes those aliases, in order, to the entity type's constructor. The methods
 * keep no fields, share no state and can run in any order; being private, only code in this
 * partial class can call them.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System;
    
    /// <summary>
    /// Mapping Views for Entity Sets and Query Views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns mapping view for EntitySet MileLioEntities.DocumentoFormularioOtros
        /// based on Model/Store EntitySet DOCUMENTO_FORMULARIO_OTROS
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView440()
        {
            // The capacity of 3065 only sizes the first buffer and never changes the result: a
            // longer appended text makes the builder grow rather than be cut short, and a shorter
            // one just leaves spare room.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3065);
            // The + pieces form one string, and each split falls wherever the line wrapped, even
            // mid-identifier (for example "DocumentoFormularioO" + "tros"). To edit a name, rejoin
            // the text first so no stray quote or space ends up inside it. The line break after
            // "-- Constructing" closes that Entity SQL comment; without it the rest of the query
            // would become part of the comment. Arguments to the type constructor are positional,
            // so these 25 T1 columns must stay in the entity type's property order. Note that
            // ID_IMPRESORA feeds the property aliased IDFormularioNumerador.
            builder.Append("\r\n    SELECT VALUE -- Constructing DocumentoFormularioOtros\r\n        [MileLioM" +
                    "odel.DocumentoFormularioOtros](T1.DocumentoFormularioOtros_IDDocumentoFormularioO" +
                    "tros, T1.DocumentoFormularioOtros_IDTipoDocumento, T1.DocumentoFormularioOtros_C" +
                    "antidad, T1.DocumentoFormularioOtros_IDCliente, T1.DocumentoFormularioOtros_Deta" +
                    "lle, T1.DocumentoFormularioOtros_IDSucursal, T1.DocumentoFormularioOtros_IDFormu" +
                    "larioNumerador, T1.DocumentoFormularioOtros_FormularioSerie, T1.DocumentoFormula" +
                    "rioOtros_FormularioNumero, T1.DocumentoFormularioOtros_DocumentoSerie, T1.Documen" +
                    "toFormularioOtros_DocumentoNumero, T1.DocumentoFormularioOtros_ActiveForReplicat" +
                    "ion, T1.DocumentoFormularioOtros_UsrCreacion, T1.DocumentoFormularioOtros_IDArque" +
                    "oApertura, T1.DocumentoFormularioOtros_FechaCreacion, T1.DocumentoFormularioOtros" +
                    "_UsrModificacion, T1.DocumentoFormularioOtros_FechaModificacion, T1.DocumentoForm" +
                    "ularioOtros_RowVersion, T1.DocumentoFormularioOtros_Dato1, T1.DocumentoFormularioO" +
                    "tros_Dato2, T1.DocumentoFormularioOtros_Dato3, T1.DocumentoFormularioOtros_Dato4," +
                    " T1.DocumentoFormularioOtros_Dato5, T1.DocumentoFormularioOtros_Dato6, T1.Documen" +
                    "toFormularioOtros_IDPos)\r\n    FROM (\r\n        SELECT \r\n            T.ID_DOCUMENTO_F" +
                    "ORMULARIO_OTROS AS DocumentoFormularioOtros_IDDocumentoFormularioOtros, \r\n        " +
                    "    T.ID_TIPO_DOCUMENTO AS DocumentoFormularioOtros_IDTipoDocumento, \r\n           " +
                    " T.CANTIDAD AS DocumentoFormularioOtros_Cantidad, \r\n            T.ID_CLIENTE AS D" +
                    "ocumentoFormularioOtros_IDCliente, \r\n            T.DETALLE AS DocumentoFormularioO" +
                    "tros_Detalle, \r\n            T.ID_SUCURSAL AS DocumentoFormularioOtros_IDSucursal, \r" +
                    "\n            T.ID_IMPRESORA AS DocumentoFormularioOtros_IDFormularioNumerador, \r\n     " +
                    "       T.FORMULARIO_Serie AS DocumentoFormularioOtros_FormularioSerie, \r\n         " +
                    "   T.FORMULARIO_Numero AS DocumentoFormularioOtros_FormularioNumero, \r\n           " +
                    " T.DOCUMENTO_SERIE AS DocumentoFormularioOtros_DocumentoSerie, \r\n            T.DOC" +
                    "UMENTO_NUMERO AS DocumentoFormularioOtros_DocumentoNumero, \r\n            T.ACTIVE_" +
                    "FOR_REPLICATION AS DocumentoFormularioOtros_ActiveForReplication, \r\n            T.U" +
                    "sr_Creacion AS DocumentoFormularioOtros_UsrCreacion, \r\n            T.ID_ARQUEO_APER" +
                    "TURA AS DocumentoFormularioOtros_IDArqueoApertura, \r\n            T.Fecha_Creacion AS" +
                    " DocumentoFormularioOtros_FechaCreacion, \r\n            T.Usr_Modificacion AS Documen" +
                    "toFormularioOtros_UsrModificacion, \r\n            T.Fecha_Modificacion AS DocumentoF" +
                    "ormularioOtros_FechaModificacion, \r\n            T.Row_Version AS DocumentoFormularioOtr" +
                    "os_RowVersion, \r\n            T.Dato1 AS DocumentoFormularioOtros_Dato1, \r\n          " +
                    "  T.Dato2 AS DocumentoFormularioOtros_Dato2, \r\n            T.Dato3 AS DocumentoForm" +
                    "ularioOtros_Dato3, \r\n            T.Dato4 AS DocumentoFormularioOtros_Dato4, \r\n       " +
                    "     T.Dato5 AS DocumentoFormularioOtros_Dato5, \r\n            T.Dato6 AS DocumentoF" +
                    "ormularioOtros_Dato6, \r\n            T.ID_POS AS DocumentoFormularioOtros_IDPos, \r\n    " +
                    "        True AS _from0\r\n        FROM MileLioModelStoreContainer.DOCUMENTO_FORMULARIO_O" +
                    "TROS AS T\r\n    ) AS T1");
            // The key is the container-qualified entity set name, not the entity type name; the
            // value is the finished query text taken from the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DocumentoFormularioOtros", builder.ToString());
        }
        
        /// <summary>
        /// Returns mapping view for EntitySet MileLioEntities.StockSucursalLimiteSet
        /// based on Model/Store EntitySet STOCK_SUCURSAL_LIMITE
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView441()
        {
            // Unlike GetView440, this method returns the string literal directly with no builder,
            // and yields the same kind of pair. The 17 constructor arguments follow the type's
            // property order. ID_DEPOSITO_DESTINO is aliased as
            // StockSucursalLimite_IDDepositoDetino, and the outer list must use that exact
            // spelling, because it matches aliases by text. Renaming one side alone would leave
            // the constructor pointing at a column that does not exist.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.StockSucursalLimiteSet", "\r\n    SELECT VALUE -- Constructing StockSucursalLimiteSet\r\n        [MileLioModel" +
                    ".StockSucursalLimite](T1.StockSucursalLimite_IDStockSucursalLimite, T1.StockSucu" +
                    "rsalLimite_IDSucursalOrigen, T1.StockSucursalLimite_IDSucursalDestino, T1.StockSu" +
                    "cursalLimite_IDDepositoDetino, T1.StockSucursalLimite_LimiteCantidad, T1.StockSuc" +
                    "ursalLimite_LimitePtaje, T1.StockSucursalLimite_UsrCreacion, T1.StockSucursalLimi" +
                    "te_FechaCreacion, T1.StockSucursalLimite_UsrModificacion, T1.StockSucursalLimite_" +
                    "FechaModificacion, T1.StockSucursalLimite_RowVersion, T1.StockSucursalLimite_Dato1" +
                    ", T1.StockSucursalLimite_Dato2, T1.StockSucursalLimite_Dato3, T1.StockSucursalLimit" +
                    "e_Dato4, T1.StockSucursalLimite_Dato5, T1.StockSucursalLimite_Dato6)\r\n    FROM (\r" +
                    "\n        SELECT \r\n            T.ID_STOCK_SUCURSAL_LIMITE AS StockSucursalLimite_IDSt" +
                    "ockSucursalLimite, \r\n            T.ID_SUCURSAL_ORIGEN AS StockSucursalLimite_IDSucursa" +
                    "lOrigen, \r\n            T.ID_SUCURSAL_DESTINO AS StockSucursalLimite_IDSucursalDestin" +
                    "o, \r\n            T.ID_DEPOSITO_DESTINO AS StockSucursalLimite_IDDepositoDetino, \r\n     " +
                    "       T.LIMITE_CANTIDAD AS StockSucursalLimite_LimiteCantidad, \r\n            T.LI" +
                    "MITE_PTAJE AS StockSucursalLimite_LimitePtaje, \r\n            T.Usr_Creacion AS Stoc" +
                    "kSucursalLimite_UsrCreacion, \r\n            T.Fecha_Creacion AS StockSucursalLimite_Fec" +
                    "haCreacion, \r\n            T.Usr_Modificacion AS StockSucursalLimite_UsrModificacion, \r\n" +
                    "            T.Fecha_Modificacion AS StockSucursalLimite_FechaModificacion, \r\n        " +
                    "    T.Row_Version AS StockSucursalLimite_RowVersion, \r\n            T.Dato1 AS StockS" +
                    "ucursalLimite_Dato1, \r\n            T.Dato2 AS StockSucursalLimite_Dato2, \r\n          " +
                    "  T.Dato3 AS StockSucursalLimite_Dato3, \r\n            T.Dato4 AS StockSucursalLimite" +
                    "_Dato4, \r\n            T.Dato5 AS StockSucursalLimite_Dato5, \r\n            T.Dato6 A" +
                    "S StockSucursalLimite_Dato6, \r\n            True AS _from0\r\n        FROM MileLioModelSt" +
                    "oreContainer.STOCK_SUCURSAL_LIMITE AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns mapping view for EntitySet MileLioEntities.ReciboDocumentoPagoSet
        /// based on Model/Store EntitySet RECIBO_DOCUMENTO_PAGO
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView442()
        {
            // The set is keyed ReciboDocumentoPagoSet while the constructed type is
            // ReciboDocumentoPago. Its key column ID_RECIBO_DOCUMENTO maps to the alias
            // ReciboDocumentoPago_IDReciboDocumentoPago, so the store and entity names differ
            // here. There are 17 positional arguments: the six mapped columns up to
            // ValorCotizacion, five audit columns ending at RowVersion, then Dato1 to Dato6. Any
            // column added to the table reaches the entity only if it is added both to the inner
            // projection and, in the right position, to the constructor list.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ReciboDocumentoPagoSet", "\r\n    SELECT VALUE -- Constructing ReciboDocumentoPagoSet\r\n        [MileLioMode" +
                    "l.ReciboDocumentoPago](T1.ReciboDocumentoPago_IDReciboDocumentoPago, T1.ReciboDoc" +
                    "umentoPago_IDRecibo, T1.ReciboDocumentoPago_IDDocumentoPago, T1.ReciboDocumentoPa" +
                    "go_MontoPago, T1.ReciboDocumentoPago_ImporteDescuento, T1.ReciboDocumentoPago_Val" +
                    "orCotizacion, T1.ReciboDocumentoPago_UsrCreacion, T1.ReciboDocumentoPago_FechaCre" +
                    "acion, T1.ReciboDocumentoPago_UsrModificacion, T1.ReciboDocumentoPago_FechaModifi" +
                    "cacion, T1.ReciboDocumentoPago_RowVersion, T1.ReciboDocumentoPago_Dato1, T1.ReciboD" +
                    "ocumentoPago_Dato2, T1.ReciboDocumentoPago_Dato3, T1.ReciboDocumentoPago_Dato4, T1." +
                    "ReciboDocumentoPago_Dato5, T1.ReciboDocumentoPago_Dato6)\r\n    FROM (\r\n        SELEC" +
                    "T \r\n            T.ID_RECIBO_DOCUMENTO AS ReciboDocumentoPago_IDReciboDocumentoPago" +
                    ", \r\n            T.ID_RECIBO AS ReciboDocumentoPago_IDRecibo, \r\n            T.ID_D" +
                    "OCUMENTO_PAGO AS ReciboDocumentoPago_IDDocumentoPago, \r\n            T.Monto_Pago AS" +
                    " ReciboDocumentoPago_MontoPago, \r\n            T.Importe_Descuento AS ReciboDocumento" +
                    "Pago_ImporteDescuento, \r\n            T.Valor_Cotizacion AS ReciboDocumentoPago_Valor" +
                    "Cotizacion, \r\n            T.Usr_Creacion AS ReciboDocumentoPago_UsrCreacion, \r\n       " +
                    "     T.Fecha_Creacion AS ReciboDocumentoPago_FechaCreacion, \r\n            T.Usr_Mod" +
                    "ificacion AS ReciboDocumentoPago_UsrModificacion, \r\n            T.Fecha_Modificacio" +
                    "n AS ReciboDocumentoPago_FechaModificacion, \r\n            T.Row_Version AS ReciboD" +
                    "ocumentoPago_RowVersion, \r\n            T.Dato1 AS ReciboDocumentoPago_Dato1, \r\n    " +
                    "        T.Dato2 AS ReciboDocumentoPago_Dato2, \r\n            T.Dato3 AS ReciboDocumen" +
                    "toPago_Dato3, \r\n            T.Dato4 AS ReciboDocumentoPago_Dato4, \r\n            T.Da" +
                    "to5 AS ReciboDocumentoPago_Dato5, \r\n            T.Dato6 AS ReciboDocumentoPago_Dato6," +
                    " \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.RECIBO_DOCUMENTO_P" +
                    "AGO AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns mapping view for EntitySet MileLioEntities.CFE_DATA
        /// based on Model/Store EntitySet CFE_DATA
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView443()
        {
            // As in GetView440, the capacity of 2104 is only a starting size for the buffer; text
            // of any length still comes back whole.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2104);
            // The constructor receives 26 values in property order. These are the ten document
            // fields from IDDocumento to XMLGenerado, the five audit fields ending at RowVersion,
            // Dato1 to Dato6, and then XmlAdenda, TipoCFE, tEstado, ActiveForReplication and
            // IDSucursal. The store column Estado maps to the property aliased CFEData_tEstado.
            // The type is named CFEData, while both the set and the table are named CFE_DATA.
            builder.Append("\r\n    SELECT VALUE -- Constructing CFE_DATA\r\n        [MileLioModel.CFEData](T1.CFEDat" +
                    "a_IDDocumento, T1.CFEData_CodSeguridad, T1.CFEData_AutorizacionCAE, T1.CFEData_Ven" +
                    "cimientoCAE, T1.CFEData_InicioCAE, T1.CFEData_FinCAE, T1.CFEData_HoraFirmado, T1.CFE" +
                    "Data_URLVerifTexto, T1.CFEData_URLQR, T1.CFEData_XMLGenerado, T1.CFEData_UsrCreacio" +
                    "n, T1.CFEData_FechaCreacion, T1.CFEData_UsrModificacion, T1.CFEData_FechaModificaci" +
                    "on, T1.CFEData_RowVersion, T1.CFEData_Dato1, T1.CFEData_Dato2, T1.CFEData_Dato3, T1." +
                    "CFEData_Dato4, T1.CFEData_Dato5, T1.CFEData_Dato6, T1.CFEData_XmlAdenda, T1.CFEData_" +
                    "TipoCFE, T1.CFEData_tEstado, T1.CFEData_ActiveForReplication, T1.CFEData_IDSucursal)" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.ID_DOCUMENTO AS CFEData_IDDocumento" +
                    ", \r\n            T.Cod_Seguridad AS CFEData_CodSeguridad, \r\n            T.Autorizaci" +
                    "on_CAE AS CFEData_AutorizacionCAE, \r\n            T.Vencimiento_CAE AS CFEData_Venci" +
                    "mientoCAE, \r\n            T.Inicio_CAE AS CFEData_InicioCAE, \r\n            T.Fin_CAE" +
                    " AS CFEData_FinCAE, \r\n            T.Hora_Firmado AS CFEData_HoraFirmado, \r\n         " +
                    "   T.URL_Verif_Texto AS CFEData_URLVerifTexto, \r\n            T.URL_QR AS CFEData_URL" +
                    "QR, \r\n            T.XML_GENERADO AS CFEData_XMLGenerado, \r\n            T.Usr_Creaci" +
                    "on AS CFEData_UsrCreacion, \r\n            T.Fecha_Creacion AS CFEData_FechaCreacion, " +
                    "\r\n            T.Usr_Modificacion AS CFEData_UsrModificacion, \r\n            T.Fech" +
                    "a_Modificacion AS CFEData_FechaModificacion, \r\n            T.Row_Version AS CFEData_Row" +
                    "Version, \r\n            T.Dato1 AS CFEData_Dato1, \r\n            T.Dato2 AS CFEData_Dato2" +
                    ", \r\n            T.Dato3 AS CFEData_Dato3, \r\n            T.Dato4 AS CFEData_Dato4, \r\n   " +
                    "         T.Dato5 AS CFEData_Dato5, \r\n            T.Dato6 AS CFEData_Dato6, \r\n        " +
                    "    T.XML_ADENDA AS CFEData_XmlAdenda, \r\n            T.TIPO_CFE AS CFEData_TipoCFE, " +
                    "\r\n            T.Estado AS CFEData_tEstado, \r\n            T.ACTIVE_FOR_REPLICATION AS" +
                    " CFEData_ActiveForReplication, \r\n            T.ID_SUCURSAL AS CFEData_IDSucursal, " +
                    "\r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.CFE_DATA AS T\r" +
                    "\n    ) AS T1");
            // The key reads CFE_DATA, the entity set's own name, which differs from the type
            // CFEData built in the query. A lookup by type name would not match this pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CFE_DATA", builder.ToString());
        }
        
        /// <summary>
        /// Returns mapping view for EntitySet MileLioEntities.PlanVentaDiariaSet
        /// based on Model/Store EntitySet PLAN_VENTA_DIARIA
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView444()
        {
            // The capacity of 2549 is a sizing hint only; it neither limits nor pads the query
            // text that is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2549);
            // Aliases such as [PlanVentaDiaria.ID_CAT_PLAN_1] contain a dot, so both the inner AS
            // clause and the outer T1 reference need the square brackets. Unbracketed,
            // T1.PlanVentaDiaria.ID_CAT_PLAN_1 would read as member access on a PlanVentaDiaria
            // column. There are 25 positional arguments: four leading fields, the nine category
            // columns in order 1 to 9, five audit fields, Dato1 to Dato6 and finally GANANCIA.
            // ID_OBJETIVO_VENTA_DIARIA is aliased PlanVentaDiaria_IDObjetivoVentaDiara, and that
            // spelling must match on both sides.
            builder.Append("\r\n    SELECT VALUE -- Constructing PlanVentaDiariaSet\r\n        [MileLioModel.Pl" +
                    "anVentaDiaria](T1.PlanVentaDiaria_IDObjetivoVentaDiara, T1.PlanVentaDiaria_IDSucu" +
                    "rsal, T1.PlanVentaDiaria_FECHA, T1.PlanVentaDiaria_VentaIVAInc, T1.[PlanVentaDiari" +
                    "a.ID_CAT_PLAN_1], T1.[PlanVentaDiaria.ID_CAT_PLAN_2], T1.[PlanVentaDiaria.ID_CAT_PL" +
                    "AN_3], T1.[PlanVentaDiaria.ID_CAT_PLAN_4], T1.[PlanVentaDiaria.ID_CAT_PLAN_5], T1.[P" +
                    "lanVentaDiaria.ID_CAT_PLAN_6], T1.[PlanVentaDiaria.ID_CAT_PLAN_7], T1.[PlanVentaDiari" +
                    "a.ID_CAT_PLAN_8], T1.[PlanVentaDiaria.ID_CAT_PLAN_9], T1.PlanVentaDiaria_UsrCreacion" +
                    ", T1.PlanVentaDiaria_FechaCreacion, T1.PlanVentaDiaria_UsrModificacion, T1.PlanVentaDia" +
                    "ria_FechaModificacion, T1.PlanVentaDiaria_RowVersion, T1.PlanVentaDiaria_Dato1, T1." +
                    "PlanVentaDiaria_Dato2, T1.PlanVentaDiaria_Dato3, T1.PlanVentaDiaria_Dato4, T1.PlanVen" +
                    "taDiaria_Dato5, T1.PlanVentaDiaria_Dato6, T1.PlanVentaDiaria_GANANCIA)\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.ID_OBJETIVO_VENTA_DIARIA AS PlanVentaDiaria_IDObjetivo" +
                    "VentaDiara, \r\n            T.ID_SUCURSAL AS PlanVentaDiaria_IDSucursal, \r\n            T" +
                    ".FECHA AS PlanVentaDiaria_FECHA, \r\n            T.VENTA_IVA_INC AS PlanVentaDiaria_" +
                    "VentaIVAInc, \r\n            T.ID_CAT_PLAN_1 AS [PlanVentaDiaria.ID_CAT_PLAN_1], \r\n   " +
                    "         T.ID_CAT_PLAN_2 AS [PlanVentaDiaria.ID_CAT_PLAN_2], \r\n            T.ID_CAT_" +
                    "PLAN_3 AS [PlanVentaDiaria.ID_CAT_PLAN_3], \r\n            T.ID_CAT_PLAN_4 AS [PlanVen" +
                    "taDiaria.ID_CAT_PLAN_4], \r\n            T.ID_CAT_PLAN_5 AS [PlanVentaDiaria.ID_CAT_PLAN_" +
                    "5], \r\n            T.ID_CAT_PLAN_6 AS [PlanVentaDiaria.ID_CAT_PLAN_6], \r\n            T.I" +
                    "D_CAT_PLAN_7 AS [PlanVentaDiaria.ID_CAT_PLAN_7], \r\n            T.ID_CAT_PLAN_8 AS [Plan" +
                    "VentaDiaria.ID_CAT_PLAN_8], \r\n            T.ID_CAT_PLAN_9 AS [PlanVentaDiaria.ID_CAT_P" +
                    "LAN_9], \r\n            T.Usr_Creacion AS PlanVentaDiaria_UsrCreacion, \r\n            T.Fe" +
                    "cha_Creacion AS PlanVentaDiaria_FechaCreacion, \r\n            T.Usr_Modificacion AS Plan" +
                    "VentaDiaria_UsrModificacion, \r\n            T.Fecha_Modificacion AS PlanVentaDiaria_FechaModifi" +
                    "cacion, \r\n            T.Row_Version AS PlanVentaDiaria_RowVersion, \r\n            T.D" +
                    "ato1 AS PlanVentaDiaria_Dato1, \r\n            T.Dato2 AS PlanVentaDiaria_Dato2, \r\n       " +
                    "     T.Dato3 AS PlanVentaDiaria_Dato3, \r\n            T.Dato4 AS PlanVentaDiaria_Dato4" +
                    ", \r\n            T.Dato5 AS PlanVentaDiaria_Dato5, \r\n            T.Dato6 AS PlanVentaD" +
                    "iaria_Dato6, \r\n            T.GANANCIA AS PlanVentaDiaria_GANANCIA, \r\n            True" +
                    " AS _from0\r\n        FROM MileLioModelStoreContainer.PLAN_VENTA_DIARIA AS T\r\n    ) AS T1");
            // The key is PlanVentaDiariaSet; the set name carries the Set suffix that the type
            // name PlanVentaDiaria lacks.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PlanVentaDiariaSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns mapping view for EntitySet MileLioEntities.PlanVentaDiariaConfigSet
        /// based on Model/Store EntitySet PLAN_VENTA_DIARIA_CONFIG
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView445()
        {
            // This is the smallest view: the constructor takes two arguments, Orden first and then
            // the category id. Swapping them would bind each value to the other property. The
            // store column ID_CAT_PLAN surfaces as the property IDCategoriaProducto, so code
            // reading the entity sees that name rather than the column's.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PlanVentaDiariaConfigSet", "\r\n    SELECT VALUE -- Constructing PlanVentaDiariaConfigSet\r\n        [MileLioModel" +
                    ".PlanVentaDiariaConfig](T1.PlanVentaDiariaConfig_Orden, T1.PlanVentaDiaria" +
                    "Config_IDCategoriaProducto)\r\n    FROM (\r\n        SELECT \r\n            T.Orden AS Pl" +
                    "anVentaDiariaConfig_Orden, \r\n            T.ID_CAT_PLAN AS PlanVentaDiariaConfig_IDCat" +
                    "egoriaProducto, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContaine" +
                    "r.PLAN_VENTA_DIARIA_CONFIG AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns mapping view for EntitySet MileLioEntities.ChequesEmitidosSet
        /// based on Model/Store EntitySet C_Cheque_Emitido
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView446()
        {
            // The capacity of 2338 only presizes the builder; the appended text decides the
            // result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2338);
            // The table C_Cheque_Emitido with key column ID_C_Cheque_Emitido feeds the type
            // ChequeEmitido through 25 positional arguments. These run from IDChequeEmitido
            // through FechaImpresion (13 fields), then five audit fields, Dato1 to Dato6, and
            // IDBanco last. The store column Estado is aliased ChequeEmitido_tEstado, and
            // Paguese_A becomes PagueseA. Every inner alias must appear exactly once in the outer
            // list at its property's position.
            builder.Append("\r\n    SELECT VALUE -- Constructing ChequesEmitidosSet\r\n        [MileLioModel.Che" +
                    "queEmitido](T1.ChequeEmitido_IDChequeEmitido, T1.ChequeEmitido_IngresoManual, T1.Ch" +
                    "equeEmitido_FechaEmision, T1.ChequeEmitido_Importe, T1.ChequeEmitido_DiasVencimient" +
                    "o, T1.ChequeEmitido_IDMoneda, T1.ChequeEmitido_tEstado, T1.ChequeEmitido_Serie, T1.C" +
                    "hequeEmitido_Numero, T1.ChequeEmitido_IDProveedor, T1.ChequeEmitido_PagueseA, T1.Che" +
                    "queEmitido_FechaPagoDiferido, T1.ChequeEmitido_FechaImpresion, T1.ChequeEmitido_Usr" +
                    "Creacion, T1.ChequeEmitido_FechaCreacion, T1.ChequeEmitido_UsrModificacion, T1.Chequ" +
                    "eEmitido_FechaModificacion, T1.ChequeEmitido_RowVersion, T1.ChequeEmitido_Dato1, T1." +
                    "ChequeEmitido_Dato2, T1.ChequeEmitido_Dato3, T1.ChequeEmitido_Dato4, T1.ChequeEmitid" +
                    "o_Dato5, T1.ChequeEmitido_Dato6, T1.ChequeEmitido_IDBanco)\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.ID_C_Cheque_Emitido AS ChequeEmitido_IDChequeEmitido, \r\n         " +
                    "   T.INGRESO_MANUAL AS ChequeEmitido_IngresoManual, \r\n            T.FECHA_EMISION A" +
                    "S ChequeEmitido_FechaEmision, \r\n            T.IMPORTE AS ChequeEmitido_Importe, \r\n    " +
                    "        T.DIAS_VENCIMIENTO AS ChequeEmitido_DiasVencimiento, \r\n            T.ID_MONE" +
                    "DA AS ChequeEmitido_IDMoneda, \r\n            T.Estado AS ChequeEmitido_tEstado, \r\n        " +
                    "    T.Serie AS ChequeEmitido_Serie, \r\n            T.Numero AS ChequeEmitido_Numero, \r" +
                    "\n            T.ID_PROVEEDOR AS ChequeEmitido_IDProveedor, \r\n            T.Paguese_A AS" +
                    " ChequeEmitido_PagueseA, \r\n            T.FECHA_PAGO_DIFERIDO AS ChequeEmitido_Fecha" +
                    "PagoDiferido, \r\n            T.FECHA_Impresion AS ChequeEmitido_FechaImpresion, \r\n       " +
                    "     T.Usr_Creacion AS ChequeEmitido_UsrCreacion, \r\n            T.Fecha_Creacion AS Cheq" +
                    "ueEmitido_FechaCreacion, \r\n            T.Usr_Modificacion AS ChequeEmitido_UsrModificacio" +
                    "n, \r\n            T.Fecha_Modificacion AS ChequeEmitido_FechaModificacion, \r\n        " +
                    "    T.Row_Version AS ChequeEmitido_RowVersion, \r\n            T.Dato1 AS ChequeEmitido" +
                    "_Dato1, \r\n            T.Dato2 AS ChequeEmitido_Dato2, \r\n            T.Dato3 AS Cheq" +
                    "ueEmitido_Dato3, \r\n            T.Dato4 AS ChequeEmitido_Dato4, \r\n            T.Dato5 AS" +
                    " ChequeEmitido_Dato5, \r\n            T.Dato6 AS ChequeEmitido_Dato6, \r\n            T.ID_" +
                    "BANCO AS ChequeEmitido_IDBanco, \r\n            True AS _from0\r\n        FROM MileLioMode" +
                    "lStoreContainer.C_Cheque_Emitido AS T\r\n    ) AS T1");
            // The pair is keyed by the plural set name ChequesEmitidosSet, not by the singular
            // type or the table name.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ChequesEmitidosSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns mapping view for EntitySet MileLioEntities.ConfContableEmpresaGenSet
        /// based on Model/Store EntitySet Conf_Contable_Empresa_Gen
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView447()
        {
            // There are 16 positional arguments: the id, IDEmpresa, tTipoCuenta, IDMoneda and
            // IDCuentaContable, then five audit fields ending at RowVersion, then Dato1 to Dato6.
            // TIPO_CUENTA is aliased ConfContableEmpresaGen_tTipoCuenta. The key names the set
            // ConfContableEmpresaGenSet, while the query reads the table Conf_Contable_Empresa_Gen
            // and constructs ConfContableEmpresaGen.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConfContableEmpresaGenSet", "\r\n    SELECT VALUE -- Constructing ConfContableEmpresaGenSet\r\n        [MileLioModel" +
                    ".ConfContableEmpresaGen](T1.ConfContableEmpresaGen_IDConfContableEmpresaGen" +
                    ", T1.ConfContableEmpresaGen_IDEmpresa, T1.ConfContableEmpresaGen_tTipoCuenta, T1." +
                    "ConfContableEmpresaGen_IDMoneda, T1.ConfContableEmpresaGen_IDCuentaContable, T1.Co" +
                    "nfContableEmpresaGen_UsrCreacion, T1.ConfContableEmpresaGen_FechaCreacion, T1.ConfC" +
                    "ontableEmpresaGen_UsrModificacion, T1.ConfContableEmpresaGen_FechaModificacion, T1" +
                    ".ConfContableEmpresaGen_RowVersion, T1.ConfContableEmpresaGen_Dato1, T1.ConfContabl" +
                    "eEmpresaGen_Dato2, T1.ConfContableEmpresaGen_Dato3, T1.ConfContableEmpresaGen_Dato4" +
                    ", T1.ConfContableEmpresaGen_Dato5, T1.ConfContableEmpresaGen_Dato6)\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.ID_Conf_Contable_Empresa_Gen AS ConfContableEmpresaGen_" +
                    "IDConfContableEmpresaGen, \r\n            T.ID_EMPRESA AS ConfContableEmpresaGen_IDE" +
                    "mpresa, \r\n            T.TIPO_CUENTA AS ConfContableEmpresaGen_tTipoCuenta, \r\n        " +
                    "    T.ID_MONEDA AS ConfContableEmpresaGen_IDMoneda, \r\n            T.ID_CUENTA_CONTAB" +
                    "LE AS ConfContableEmpresaGen_IDCuentaContable, \r\n            T.Usr_Creacion AS Conf" +
                    "ContableEmpresaGen_UsrCreacion, \r\n            T.Fecha_Creacion AS ConfContableEmpres" +
                    "aGen_FechaCreacion, \r\n            T.Usr_Modificacion AS ConfContableEmpresaGen_UsrMod" +
                    "ificacion, \r\n            T.Fecha_Modificacion AS ConfContableEmpresaGen_FechaModifica" +
                    "cion, \r\n            T.Row_Version AS ConfContableEmpresaGen_RowVersion, \r\n           " +
                    " T.Dato1 AS ConfContableEmpresaGen_Dato1, \r\n            T.Dato2 AS ConfContableEmpres" +
                    "aGen_Dato2, \r\n            T.Dato3 AS ConfContableEmpresaGen_Dato3, \r\n            T.D" +
                    "ato4 AS ConfContableEmpresaGen_Dato4, \r\n            T.Dato5 AS ConfContableEmpresaGe" +
                    "n_Dato5, \r\n            T.Dato6 AS ConfContableEmpresaGen_Dato6, \r\n            True " +
                    "AS _from0\r\n        FROM MileLioModelStoreContainer.Conf_Contable_Empresa_Gen AS T\r\n  " +
                    "  ) AS T1");
        }
    }
}
