/*
 * Exposes back-office operations as one facade over the database. Each method opens an Entity
 * Framework context and builds the matching manager (purchasing, stock, configuration, coupons,
 * invoicing or documents) with the caller user, company and branch. It then delegates to that
 * manager and, for writes, calls SaveChanges once before the context is disposed. Reads that
 * accept a QueryHelper get their context from GetContext and hand it to DisposeIfNeeded in a
 * finally block. Failures are rethrown as whatever BLExceptionHandler.HandleException returns,
 * except in geocoding. A few paths go around the managers: raw SQL converts customers into
 * employees, plain SqlClient reads the next electronic-invoice number, and the Google Geocoding
 * web service returns coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MileLio.Common.BL.Utils;
using MileLio.Entities;
using MileLio.Common.BL.ParamObjects;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        #region Cheques

        /// <summary>
        /// Guarda la lista de cheques emitidos modificados.
        /// </summary>
        /// <param name="list">Lista de cheques emitidos a modificar</param>
        /// <exception cref="BusinessException">Levanta una exception si el monto total de los cheques es superior a lo aceptado por la BD (campo Monto) hay un error al guardar el cheque emitido.</exception>
        public void SaveChequesEmitidos(List<ChequeEmitidoSelectionData> list)
        {
            // Writes follow one pattern: a fresh context per call, the manager stages changes on
            // it, and the single SaveChanges commits everything staged on this context in one
            // transaction. An exception before that point leaves the staged changes unsaved when
            // the context is disposed.
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    ComprasCommonMgr mgr = new ComprasCommonMgr(context, CallerUser, Empresa, Sucursal);
                    mgr.SaveChequesEmitidos(list);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including database errors raised by SaveChanges, is converted by
                // BLExceptionHandler.HandleException, which returns the exception to throw. The
                // same wrapping is used by almost every method below.
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public List<ChequeEmitidoSelectionData> GetChequesEmitidosByFilter(string NroSerie, long? numeroChequeDesde, long? numeroChequeHasta, Commons.Utils.EntityID<Moneda> idMoneda, Commons.Utils.EntityID<Proveedor> idProveedor = null,
                                                                    Commons.Utils.EntityID<Banco> idBanco = null, DateTime? desde = null, DateTime? hasta = null, string PagueseA = null, decimal? importeDesde = null, decimal? importeHasta = null,
                                                                    Commons.Utils.EstadoChequeEmitido? estado = null, QueryHelper qHelper = null)
        {
            // GetContext receives the optional qHelper, and the finally block passes the same
            // qHelper and context to DisposeIfNeeded. Disposal is therefore decided there rather
            // than by a using block, and the list is built before the finally runs.
            MileLioEntities context = GetContext(qHelper);
            try
            {
                ComprasCommonMgr mgr = new ComprasCommonMgr(context, CallerUser, Empresa, Sucursal);
                return mgr.GetChequesEmitidosByFilter(NroSerie, numeroChequeDesde, numeroChequeHasta, idMoneda, idProveedor, idBanco, desde, hasta, PagueseA, importeDesde, importeHasta, estado);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// fechaImpresion is nullable and is forwarded as given for every ID in chequesIDs. The
        /// change is stored only by the SaveChanges that follows.
        /// </summary>
        public void SetFechaImpresionCheques(List<long> chequesIDs, DateTime? fechaImpresion)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    ComprasCommonMgr mgr = new ComprasCommonMgr(context, CallerUser, Empresa, Sucursal);
                    mgr.SetFechaImpresionCheques(chequesIDs, fechaImpresion);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Configuracion

        public void DeleteChequeEmitido(Commons.Utils.EntityID<ChequeEmitido> chequeID)
        {
            try
            {
                // The null check sits inside the try, so the ArgumentNullException is also routed
                // through BLExceptionHandler like any other failure.
                if (chequeID == null)
                    throw new ArgumentNullException("chequeID");

                using (MileLio.Entities.MileLioEntities context = CreateNewContext())
                {
                    // SingleOrDefault returns null when no cheque has this ID, which becomes an
                    // EntityNotFoundException below. It throws if more than one row matches.
                    var cheque = context.EmptyChequeEmitidoSet.SingleOrDefault(x => x.IDChequeEmitido == chequeID.ID);
                    if (cheque == null)
                        throw new Commons.Exceptions.EntityNotFoundException(typeof(ChequeEmitido), chequeID.ID);
                    // DeleteObject only marks the entity for deletion; the row is removed when
                    // SaveChanges runs.
                    context.DeleteObject(cheque);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(ChequeEmitido).Name);
            }
        }

        #endregion

        #region TipoMovimientoCaja

        public List<TipoMovimientoCaja> GetAllTipoMovimientoCaja(bool includeBorrados = false, QueryHelper qHelper = null)
        {
            // Same QueryHelper-scoped context handling as the other reads. includeBorrados
            // defaults to false and is passed straight to the manager.
            MileLioEntities context = GetContext(qHelper);
            try
            {
                ConfiguracionCommonMgr mgr = new ConfiguracionCommonMgr(context, CallerUser, Empresa, Sucursal);
                return mgr.GetAllTipoMovimientoCaja(includeBorrados);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        #endregion

        #region Cupones

        /// <summary>
        /// Returns the coupon together with its report, which is the pair EnviarCuponMail takes.
        /// SaveChanges has already stored the coupon by the time the caller mails it.
        /// </summary>
        public System.Tuple<CuponPromo, DevExpress.XtraReports.UI.XtraReport> GenerarCuponDescuento(ClienteFinalRetail cliente)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    CuponesMgr mgr = new CuponesMgr(context, CallerUser, Empresa, Sucursal);
                    var tuple = mgr.GenerarCuponDescuentoActualizacionMail(cliente);
                    context.SaveChanges();
                    return tuple;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Read-only: the manager's result is returned without SaveChanges. Both the client ID and
        /// the mail address are forwarded for the lookup.
        /// </summary>
        public Tuple<CuponPromo, DevExpress.XtraReports.UI.XtraReport> GetUltimoCupon(Commons.Utils.EntityID<Cliente> IDCliente, string MailCliente)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    CuponesMgr mgr = new CuponesMgr(context, CallerUser, Empresa, Sucursal);
                    return mgr.GetUltimoCupon(IDCliente, MailCliente);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void EnviarCuponMail(CuponPromo cupon, DevExpress.XtraReports.UI.XtraReport reporteCupon,
                                    Common.Utils.MailConfig mailConfig, Common.Utils.MailUtils.AsyncMailSendCompleted asyncCompleted = null)
        {
            try
            {
                // The manager gets a null context and no context is created here. Sending
                // therefore works only from the coupon, report and mail settings passed in, and
                // asyncCompleted may be null.
                CuponesMgr mgr = new CuponesMgr(null, CallerUser, Empresa, Sucursal);
                var res = mgr.EnviarCuponMail(cupon, reporteCupon, mailConfig, asyncCompleted);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Static, so it needs no caller user, company or branch and reads the setting through
        /// CreateEmptyContext.
        /// </summary>
        public static bool EsSucursalDB()
        {
            try
            {
                using (MileLioEntities context = CreateEmptyContext())
                {
                    String tempValue = context.GetConfigurationDBValue("ES_SUCURSAL");

                    // Only the value "S", compared without regard to case, marks the database as a
                    // branch. A missing setting (null) or any other value gives false.
                    if (tempValue != null && Commons.Utils.StringUtils.EqualsIgnoreCase(tempValue, "S"))
                        return true;

                    return false;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public Temporada GetTemporadaByID(Commons.Utils.EntityID<Temporada> idTemporada, QueryHelper qHelper = null)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                ProductoCommonMgr pMgr = new ProductoCommonMgr(context, CallerUser, Empresa, Sucursal);
                return pMgr.GetTemporadaByID(idTemporada);
            }
            catch (Exception ex)
            {
                throw Common.BL.Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        public List<InventarioSKUSelectionData> GetInventarioSKU(Commons.Utils.EntityID<SKUEmpresa> idSkuEmpresa, Commons.Utils.EntityID<ProductoEmpresa> idProductoEmpresa, Commons.Utils.EntityID<Deposito> idDeposito, DateTime desde, QueryHelper qHelper)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                StockCommonMgr sMgr = new StockCommonMgr(context, CallerUser, Empresa, Sucursal);
                // desde is required and qHelper has no default here, so every caller passes a
                // helper argument explicitly, even if it is null.
                return sMgr.GetInventarioSKU(idSkuEmpresa, idProductoEmpresa, idDeposito, desde);

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        public System.Data.DataTable ExportProductosSQLDataFromRemito(long idRemito)
        {
            try
            {
                using (MileLioEntities context = CreateEmptyContext())
                {
                    ConfiguracionCommonMgr configMgr = new ConfiguracionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    // The parameter is looked up at the most specific scope set on the facade:
                    // Sucursal if present, else Empresa, else GrupoComercial.
                    Commons.Interfaces.ISTEntity source = (Commons.Interfaces.ISTEntity)Sucursal ?? (Commons.Interfaces.ISTEntity)Empresa ?? GrupoComercial;
                    // returnDefaultValue: true lets the manager fall back to the parameter's
                    // default when the chosen scope does not define it.
                    ParametroInst paramQry = configMgr.GetValorParametro(source, Commons.Properties.ParametrosCodes.PRODUCT_DATA_EXPORT_SQL_QUERY, returnDefaultValue: true);

                    // A missing parameter or a blank query text stops here with a
                    // Configuration-type BusinessException naming the parameter code, before any
                    // SQL runs.
                    if (paramQry == null || Commons.Utils.StringUtils.IsNullOrWhiteSpace(paramQry.GetString()))
                        throw new Commons.Exceptions.BusinessException(
                            string.Format(Commons.Properties.ExceptionsMsgs.ParameterNotConfigured, Commons.Properties.ParametrosCodes.PRODUCT_DATA_EXPORT_SQL_QUERY),
                            Commons.Exceptions.ExceptionType.Configuration);

                    string qry = paramQry.GetString();
                    // The configured SQL text runs as is and receives exactly two named Int64
                    // parameters, idRemito and idEmpresa, so the stored query must use those
                    // names. Its rows come back as a DataTable.
                    return context.ExecuteQuery(qry, new Entities.Utils.StoredProcedureParameter("idRemito", idRemito, System.Data.DbType.Int64, true), new Entities.Utils.StoredProcedureParameter("idEmpresa", Empresa.ID, System.Data.DbType.Int64, true));

                }
            }
            catch (Exception ex)
            {
                throw Common.BL.Utils.BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region CAE

        public SerieNumero GetSiguienteNumeroCFE(Factura factura)
        {
            try
            {
                // The CFE type is derived from the invoice with esFacturaVenta set to false, using
                // its document mode, return flag and tax registration number. It decides which CAE
                // rows are eligible in the query below.
                short tipoCFE = ZaltaRio.EFactura.GetTipoCFE(esFacturaVenta: false, tipoDocumentoModo: factura.TipoDocumentoModo, esDevolucion: factura.TipoDocumentoEsDevolucion, rut: factura.NumRegImpositivo);
                using (var context = CreateNewContext())
                {
                    var cfgMgr = new ConfiguracionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    int idempresaFcEDB;
                    // The connection string points at a separate electronic-invoice database.
                    // idempresaFcEDB is the company ID inside that database and is used below
                    // instead of Empresa.ID.
                    var connstr = cfgMgr.GetEFacturaConnectionString(context, out idempresaFcEDB);
                    string caeSerie;
                    long caeUAS;
                    // The read uses plain SqlClient on its own connection, outside Entity
                    // Framework; the context is only used to obtain the connection string.
                    using (var connection = new System.Data.SqlClient.SqlConnection(connstr))
                    {
                            connection.Open();
                            System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand();
                            // Eligible rows belong to this company and CFE type, still have CAEUAS
                            // below CAEHNro, and are current: CAEFA already past and CAEFVD still
                            // ahead. Of these, the row with the earliest CAEFVD is taken.
                            cmd.CommandText =
                                @" SELECT TOP 1 [CAESerie]  ,[CAEUAS], [CAEDNro]   FROM  [CAES]" +
                                @" where [EmpresaId] = @ID_EMPRESA AND [CAETCFE] = @TIPO_CFE AND [CAEUAS] < [CAEHNro] AND [CAEFVD] > GETDATE() AND CAEFA < GETDATE() " +
                                @" ORDER BY [CAEFVD]";
                            cmd.Parameters.AddWithValue("@ID_EMPRESA", idempresaFcEDB);
                            cmd.Parameters.AddWithValue("@TIPO_CFE", tipoCFE);

                            using (var dr = cmd.ExecuteReader())
                            {
                                if (dr.Read())
                                {
                                    caeSerie = Convert.ToString(dr["CAESerie"]);
                                    caeUAS = Convert.ToInt64(dr["CAEUAS"]);
                                    // A CAEUAS of 0 is treated as no number used yet, so the
                                    // result is CAEDNro; otherwise it is CAEUAS plus one. Example:
                                    // CAEUAS 0 with CAEDNro 5001 gives 5001, while CAEUAS 5007
                                    // gives 5008.
                                    if (caeUAS == 0)
                                    {
                                        caeUAS = Convert.ToInt64(dr["CAEDNro"]);
                                    }
                                    else
                                    {
                                        caeUAS++;
                                    }
                                    // The row is only read, and nothing in this method writes
                                    // CAEUAS back. Repeated calls return the same number until
                                    // CAEUAS changes in that database.
                                    return new SerieNumero { Serie = caeSerie, Numero = caeUAS };
                                }
                                // With no eligible row the method returns a marker Serie text and
                                // Numero 0 instead of throwing, so callers have to check for it.
                                return new SerieNumero
                                {
                                    Serie = "CAE NO DISPONIBLE",
                                    Numero = 0
                                };
                            }
                        
                    }                    
                }
            }
            catch (Exception ex)
            {
                throw Common.BL.Utils.BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Google api

        /// <summary>
        /// Consultar coordenadas
        /// </summary>
        /// <param name="numeroDePuerta"></param>
        /// <param name="calle"></param>
        /// <param name="ciudad"></param>
        /// <param name="pais"></param>
        /// <returns></returns>
        /// <exception cref="BusinessException"></exception>
        public Tuple<double, double> GetCoordenadasDireccion(string numeroDePuerta, string calle, string ciudad, string pais)
        {
            try
            {
                // The query string is built by plain concatenation with %20 between parts, and each
                // part is URL-encoded. Example: "1234", "Rivera", "Montevideo",
                // "Uruguay" gives "?address=1234%20Rivera%20Montevideo%20Uruguay".
                const string baseAddress = "?address=";
                string address;
                // Both the door number and the street are required. If either is null or empty, a
                // Business-type exception is raised before any request is made.
                if (!string.IsNullOrEmpty(numeroDePuerta) && !string.IsNullOrEmpty(calle))
                {
                    address = baseAddress + MileLio.Commons.Utils.StringUtils.FormatString("{0}%20{1}", Uri.EscapeDataString(numeroDePuerta), Uri.EscapeDataString(calle));
                }
                else
                {
                    throw new Commons.Exceptions.BusinessException("! Debe especificar por lo menos una calle y un numero para buscar", Commons.Exceptions.ExceptionType.Business);
                }

                // The city is optional and is skipped when null or empty.
                if (!string.IsNullOrEmpty(ciudad))
                {
                    address += MileLio.Commons.Utils.StringUtils.FormatString("%20{0}", Uri.EscapeDataString(ciudad));
                }
                if (!string.IsNullOrEmpty(pais))
                {
                    address += MileLio.Commons.Utils.StringUtils.FormatString("%20{0}", Uri.EscapeDataString(pais));
                }


                string key = "key=YOUR_GOOGLE_MAPS_API_KEY";
                string url = MileLio.Commons.Utils.StringUtils.FormatString("https://maps.googleapis.com/maps/api/geocode/json{0}&{1}", address, key);

                // This is a synchronous GET to the Google Geocoding JSON endpoint: the call blocks
                // until the response arrives, and HTTP errors surface as exceptions from
                // GetResponse.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                request.Method = "GET";
                request.UserAgent = "MileLioReal2b";
                request.ContentType = "application/x-www-form-urlencoded";
                string json;
                using (System.Net.HttpWebResponse jsonResponse = (System.Net.HttpWebResponse)(request).GetResponse())
                using (var sr = new System.IO.StreamReader(jsonResponse.GetResponseStream()))
                {
                    json = sr.ReadToEnd();
                }

                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                // JavaScriptSerializer.DeserializeObject maps JSON objects to Dictionary<string,
                // object> and arrays to object[], which is why the casts below walk the response
                // as nested dictionaries.
                var response = (Dictionary<string, object>)serializer.DeserializeObject(json);

                // A ZERO_RESULTS status becomes a Warning-type BusinessException asking the user
                // to place the point on the map by double click.
                if (response["status"].Equals("ZERO_RESULTS"))
                {
                    throw new Commons.Exceptions.BusinessException("!!! No se han encontrado resultados para la busqueda. Por favor indique manualmente la posicion en el mapa con doble clic.", Commons.Exceptions.ExceptionType.Warning);
                }

                if (!response["status"].Equals("OK"))
                {
                    throw new Commons.Exceptions.BusinessException("!!! Error en la consulta de coordenadas: " + response["status"], Commons.Exceptions.ExceptionType.Business);
                }

                var respuesta0 = (object[])response["results"];

                // Only the first result is used, and its geometry.location entry supplies the
                // coordinates.
                var results = (Dictionary<string, object>)respuesta0[0];
                var geometry = (Dictionary<string, object>)results["geometry"];
                var location = (Dictionary<string, object>)geometry["location"];

                // InvariantCulture keeps the number conversion independent of the machine's
                // regional settings. The returned tuple is (latitude, longitude) in that order.
                double latitude = Convert.ToDouble(location["lat"], System.Globalization.CultureInfo.InvariantCulture);
                double length = Convert.ToDouble(location["lng"], System.Globalization.CultureInfo.InvariantCulture);
                return new Tuple<double, double>(latitude, length);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Stock

        /// <summary>
        /// All movements in the dictionary are applied against a single location and committed
        /// together by one SaveChanges.
        /// </summary>
        public void RealizarCompensacionStock(Dictionary<long, double> movimientosARealizar, Commons.Utils.EntityID<DepositoUbicacion> idUubicacion, string observaciones)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    StockCommonMgr mgr = new StockCommonMgr(context, CallerUser, Empresa, Sucursal);
                    mgr.RealizarCompensacionStock(movimientosARealizar, idUubicacion, observaciones);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Origin and destination locations are passed separately with the same movements
        /// dictionary, and the whole transfer is committed by one SaveChanges.
        /// </summary>
        public void RealizarTransferenciaEntreDepositos(Dictionary<long, double> movimientosARealizar, Commons.Utils.EntityID<DepositoUbicacion> idUbicacionOrigen, Commons.Utils.EntityID<DepositoUbicacion> idUbicacionDestino, string observaciones)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    StockCommonMgr mgr = new StockCommonMgr(context, CallerUser, Empresa, Sucursal);
                    mgr.RealizarTransferenciaEntreDepositos(movimientosARealizar, idUbicacionOrigen, idUbicacionDestino, observaciones);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Webservice
        /// <summary>
        /// Builds an invoice line without calling SaveChanges, so nothing is stored here and the
        /// line is returned after its context is disposed. The manager takes moneda before
        /// proveedor, the reverse of this method's parameter order.
        /// </summary>
        public FacturaLinea CreateLineaFacturaCompra(SKUEmpresa sku, double cantidad, Proveedor proveedor, Moneda moneda, Sucursal sucursalFactura, string formatoTextoFacturaLinea, List<CategoriaProducto> allCategorias, bool tipoDocumentoCalculaImpuestos)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    FacturaLinea lineaFactura = mgr.CreateLineaFacturaCompra(sku, cantidad, moneda, proveedor, sucursalFactura, formatoTextoFacturaLinea, allCategorias, tipoDocumentoCalculaImpuestos);
                    return lineaFactura;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region Facturas a proveedor

        public List<FacturaCompraSelectionData> GetFacturasCompra(Commons.Utils.EntityID<FacturaCompra> facturaID,
                                                    Commons.Utils.EntityID<ArqueoCaja> aperturaID,
                                                    TipoDocumento tipoDoc = null, Moneda moneda = null, DateTime? fechaDesde = null, DateTime? fechaHasta = null, 
                                                    string serie = null, long? numero = null, Commons.Utils.EntityID<Sucursal> sucursalRecepcion = null, Commons.Utils.EntityID<Proveedor> proveedor = null, 
                                                    bool soloPendendientesDePago = false, string numeroSerie_Lote = null)
        {
            try
            {
                // Unlike the other reads, this list method takes no QueryHelper and always uses a
                // fresh context that is disposed before returning.
                using (MileLioEntities context = CreateNewContext())
                {
                    FacturacionCommonMgr fMgr = new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    return fMgr.GetFacturasCompra(facturaID, aperturaID, tipoDoc, moneda, fechaDesde, fechaHasta, serie, numero, sucursalRecepcion, proveedor, soloPendendientesDePago, numeroSerie_Lote);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void EliminarFacturaCompra(Commons.Utils.EntityID<FacturaCompra> facturaCompra, bool borrarFacturaOtraCaja)
        {
            try
            {
                // The null check runs before a context is opened, so a missing ID never touches
                // the database. borrarFacturaOtraCaja is forwarded unchanged.
                if (facturaCompra == null)
                    throw new ArgumentNullException("facturaCompra");

                using (MileLioEntities context = CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    mgr.EliminarFacturaCompra(facturaCompra, borrarFacturaOtraCaja);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Vales

        /// <summary>
        /// Crea un vale con el monto especificado (sin impuestos)
        /// </summary>
        /// <param name="idCliente">ID de cliente retail por el que se va a vender el vale</param>
        /// <param name="idMoneda">Moneda del vale</param>
        /// <param name="montoIVAInc">Monto del vale con IVA incluido</param>
        /// <param name="idTipoDoc">ID del tipo de documento para el vale</param>
        /// <param name="comentarios">Comentarios</param>
        public void CrearVale(Commons.Utils.EntityID<ClienteRetail> idCliente, Commons.Utils.EntityID<Moneda> idMoneda, decimal montoIVAInc, Commons.Utils.EntityID<TipoDocumento> idTipoDoc,
            string comentarios, string sucursalCodigo, string dato4, DateTime? vencimiento, long idEmpresa)
        {
            // All nine arguments, including idEmpresa and the optional vencimiento, go to the
            // manager unchanged, and one SaveChanges stores the vale.
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    mgr.CrearVale(idCliente, idMoneda, montoIVAInc, idTipoDoc, comentarios, sucursalCodigo, dato4,vencimiento, idEmpresa);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Crea un vale por cada fila de la colleccion
        /// </summary>
        /// <param name="data"></param>
        /// <param name="moneda"></param>
        /// <param name="tipoDocumento"></param>
        public void CrearValePorCSV(List<ValeSelectionData> data, Commons.Utils.EntityID<Moneda> moneda, Commons.Utils.EntityID<TipoDocumento> tipoDocumento)
        {
            try
            {
                // Checked before a context is opened: a facade with no Empresa, connected only at
                // GrupoComercial level, cannot create vales.
                if (Empresa == null) throw new Commons.Exceptions.BusinessException("No es posible crear Vales conectado a grupo comercial", Commons.Exceptions.ExceptionType.Business);
                using (MileLioEntities context = CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    mgr.CrearValesPorCSV(data, moneda, tipoDocumento);
                    // Every row of data is staged by the manager first and then committed together
                    // by this single SaveChanges.
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Same shape as SetFechaImpresionCheques, applied to vales; a null fechaImpresion is
        /// forwarded as is.
        /// </summary>
        public void SetFechaImpresionVales(List<long> valesIDs, DateTime? fechaImpresion)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    mgr.SetFechaImpresionVales(valesIDs, fechaImpresion);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region repetidor

        public List<long> GetRemitosSinFirma(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    // Read-only: the list of IDs is returned without saving.
                    return mgr.GetRemitosSinFirma(fechaDesde, fechaHasta);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Empleados

        public long GetLastNumberEmp()
        {
            // The context is created outside the try, so only failures of the query itself fall
            // into the catch below.
            using (MileLioEntities context = CreateNewContext())
            {
                try
                {
                    // Takes the highest NumeroEmpleado; for example, existing numbers 3, 7 and 12
                    // give 12. FirstOrDefault returns 0 when there are no employees; other query
                    // failures are rethrown.
                    long lastNumber = context.EmptyEmpleadoSet.OrderByDescending(x => x.NumeroEmpleado).Select(x => x.NumeroEmpleado).FirstOrDefault();
                    return lastNumber;
                }
                catch (Exception ex)
                {
                    throw BLExceptionHandler.HandleException(ex);
                }
            }
        }

        public void ConvertirCliAEmp(ClienteFinalRetailSelectionData cli, int _nroEmp, long _tipoEmp, string _usuario, string _clave)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    // One T-SQL batch deletes the customer's Cliente_Final_Retail row and inserts
                    // an Empleado row with the same ID_Cliente, enabled, with every monthly limit
                    // and remainder at 0. @@ERROR is checked after each step, and the transaction
                    // is rolled back if either step fails.
                    string commandText = @"begin tran delete from Cliente_Final_Retail where ID_Cliente = @IDCli if(@@Error = 0) begin insert into Empleado (ID_Cliente, Numero_Empleado, Empleado_Habilitado, Limite_Mes_Monto, Limite_Mes_Unidades, Monto_Restante_Mes, Unidades_Restantes_Mes,ID_Tipo_Empleado) values (@IDCli,@NroEmp,1,0,0,0,0,@IDTipoEmp) if(@@ERROR = 0) begin commit end else rollback end else rollback tran";
                    // The customer ID is taken from the selection data and bound as IDCli; all
                    // three parameters are declared as Int32.
                    var cliente = EntitySelectionDataExtenstion.GetSelectionEntityID<Cliente>(cli);
                    context.ExecuteQuery(commandText, new Entities.Utils.StoredProcedureParameter("IDCli", cliente.ID, System.Data.DbType.Int32, true),
                        new Entities.Utils.StoredProcedureParameter("NroEmp", _nroEmp, System.Data.DbType.Int32, true), new Entities.Utils.StoredProcedureParameter("IDTipoEmp", _tipoEmp, System.Data.DbType.Int32, true));

                    // The employee lookup runs after the batch so that the new Empleado row
                    // exists. Its login user is then attached, applied to the context and stored
                    // by the final SaveChanges.
                    var empl = GetEmpleadoByID(cliente.ID);
                    Usuario user = new Usuario() { NombreUsuario = _usuario, Password = _clave };
                    empl.SetUsuario(user);
                    context.ApplyChanges(empl);

                    context.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }
        #endregion

        /// <summary>
        /// valorTeo and valorReal are passed unchanged for one ArqueoValorCaja and saved together
        /// by one SaveChanges.
        /// </summary>
        public void ActualizarValorArqueo(Commons.Utils.EntityID<ArqueoValorCaja> arqueoValorID, decimal valorTeo, decimal valorReal)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    mgr.ActualizarValorArqueo(arqueoValorID, valorTeo, valorReal);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Deletion is delegated to the stock manager and takes effect only at SaveChanges.
        /// </summary>
        public void DeleteRemito(Commons.Utils.EntityID<Remito> remitoID)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    StockCommonMgr mgr = new StockCommonMgr(context, CallerUser, Empresa, Sucursal);
                    mgr.DeleteRemito(remitoID);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Elimina un documento
        /// </summary>
        /// <param name="documento"></param>
        public void EliminarDocumentosFormulariosFactura(Commons.Utils.EntityID<Documento> documento)
        {
            try
            {
                // Null is rejected inside the try, so the ArgumentNullException also passes
                // through BLExceptionHandler.
                if (documento == null)
                    throw new ArgumentNullException("documento");

                using (MileLioEntities context = CreateNewContext())
                {
                    DocumentoCommonMgr dmgr = new DocumentoCommonMgr(context, CallerUser, Empresa, Sucursal);
                    // The second argument is always true from this facade; the deletion is stored
                    // by the SaveChanges that follows.
                    dmgr.EliminarDocumentoFormularios(documento,true);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
    }
}
