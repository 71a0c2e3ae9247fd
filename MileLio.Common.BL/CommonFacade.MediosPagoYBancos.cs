/*
 * Part of CommonFacade that parses delimited import files into EntitySelectionData rows, saves
 * import formats, banks and accounting configuration, and looks up payment-method, cash-movement,
 * bank and form-control data. Saves open a new context, call ApplyChanges on each entity, call
 * SaveChanges, and then call AcceptChanges on the entities. Lookups build a manager over the
 * context returned by GetContext(qHelper) and pass it the facade's CallerUser, Empresa and
 * Sucursal, then call DisposeIfNeeded with the same qHelper in finally. Every public method routes
 * failures through BLExceptionHandler.HandleException and throws what it returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MileLio.Entities;
using System.Data.Entity.Core.Objects;
using System.Threading;
using System.Globalization;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Utils;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Exceptions;
using MileLio.Entities.Utils;


namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        /// <summary>
        /// Reads the file line by line into string arrays, then lets format.GetImportData pick an
        /// import type whose GetData turns those arrays into rows. Every kept line must split into
        /// exactly as many parts as format.Fields lists. For example, with Fields "a,b,c" and
        /// separator ";", the line "1;2" gives 2 parts against 3 expected, and the whole parse
        /// fails with that line's number.
        /// </summary>
        public List<EntitySelectionData> ParseDataFile(string fileName, DataImportFormat format, bool IgnoreFirstLine = false)
        {
            //Para resolver el problema de la separacion de decimales junto con el separador de miles...
            CultureInfo originalCulture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture = (CultureInfo)originalCulture.Clone();
            // Counts every physical line, including skipped header, blank and comment lines, so
            // error messages point at the real line in the file.
            int line = 0;
            try
            {
                // These settings hold while GetData runs on this thread, so "1234.56" parses as
                // 1234.56 whatever the machine's locale, and a value such as "1,234.56" does not
                // parse as a number.
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = "";

                // The argument checks are inside the try, so they are also wrapped as
                // BusinessException and the culture is still restored.
                if (format == null) throw new ArgumentNullException("format");
                if (fileName.IsNullOrWhiteSpace()) throw new ArgumentNullException("fileName");

                // Product categories are loaded once and given both to GetImportData and to
                // GetData.
                List<CategoriaProducto> categoriasProducto = this.GetAllCategoriaProducto(false, null);
                List<EntitySelectionData> importedRows = new List<EntitySelectionData>();
                // StringSplitOptions.None keeps empty names, so "a,,b" counts as 3 fields; this
                // count is the one every line is checked against.
                List<string> fields = format.Fields.Split(new string[] { "," }, StringSplitOptions.None).ToList();
                List<string[]> values = new List<string[]>();

                // Encoding.Default is the platform's default encoding, so a file saved in another
                // encoding may read accented characters differently.
                using (StreamReader sr = new StreamReader(fileName, Encoding.Default))
                {
                    String lineas;

                    while ((lineas = sr.ReadLine()) != null)
                    {
                        line++;
                        //Ver si hay q ignorar la primera linea;
                        if (IgnoreFirstLine)
                        {
                            // Clearing the flag makes only the first physical line skipped, even
                            // when that line is blank or a comment.
                            IgnoreFirstLine = false;
                            continue;
                        }
                        // Blank lines and lines starting with "#" are skipped and need not match
                        // the field count.
                        if (String.IsNullOrWhiteSpace(lineas) || lineas.StartsWith("#"))
                            continue;

                        // Empty parts are kept, so the trailing separator in "1;2;" yields 3
                        // parts, and an empty value still counts toward the field total.
                        string[] lineaDividida = lineas.Split(new string[] { format.FieldSeparator }, StringSplitOptions.None);

                        // The first mismatching line aborts the whole import, so no partial list
                        // is ever returned.
                        if (lineaDividida.Length != fields.Count)
                            throw new Exception(String.Format("Error de Formato en línea {0}. Se esperaban {1} campos y se encontraron {2}", line, fields.Count, lineaDividida.Length));

                        values.Add(lineaDividida);
                    }
                }

                Entities.Utils.DataImportFormatTypes.DataImportFormatType importFormat = format.GetImportData(categoriasProducto);

                return importFormat.GetData(fields, values, categoriasProducto);
            }
            catch (Exception ex)
            {
                // Any failure, including the format and argument errors above, keeps its message
                // and becomes the inner exception of a BusinessException; the handler then decides
                // what is actually thrown.
                BusinessException newEx = new BusinessException(ex.Message, ex, ExceptionType.Error);
                throw MileLio.Common.BL.Utils.BLExceptionHandler.HandleException(newEx);
            }
            finally
            {
                // Runs on success and on failure, so the caller's thread never keeps the modified
                // separators.
                Thread.CurrentThread.CurrentCulture = originalCulture;
            }
        }

        /// <summary>
        /// AcceptChanges runs only after SaveChanges succeeds, so if the save fails e keeps its
        /// pending changes and can be saved again. The entity is also passed to the error handler.
        /// </summary>
        public void SaveDataImportFormat(DataImportFormat e)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    context.ApplyChanges(e);

                    context.SaveChanges();

                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// All nine inputs are applied to one context and written by a single SaveChanges call, so
        /// they are persisted together. Every list must be non-null because ForEach is called on
        /// each one; an empty list simply adds nothing.
        /// </summary>
        public void SaveConfiguracionContable(ConfiguracionContableEmpresa configEmpresa
            , List<ConfiguracionContableUnidadGestion> configUG
            , List<ImpuestoEmpresa> configImpuestos
            , List<ConfiguracionContableTarjetaCredito> configTC
            , List<TipoMovimientoCajaEmpresa> configMovCaja
            , List<TipoMedioPagoEmpresa> configMPago
            , List<ConfiguracionContableVale> configV
            , List<ConfContableEmpresaGen> configCGGral
            , List<Sucursal> sucursales)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    //Guardo los cambios de los manejadores genéricos
                    ctx.ApplyChanges(configEmpresa);
                    configUG.ForEach(x => ctx.ApplyChanges(x));
                    configImpuestos.ForEach(x => ctx.ApplyChanges(x));
                    configTC.ForEach(x => ctx.ApplyChanges(x));
                    configMovCaja.ForEach(x => ctx.ApplyChanges(x));
                    configMPago.ForEach(x => ctx.ApplyChanges(x));
                    configV.ForEach(x => ctx.ApplyChanges(x));
                    configCGGral.ForEach(x => ctx.ApplyChanges(x));
                    sucursales.ForEach(x => ctx.ApplyChanges(x));

                    // Only after this save succeeds are the change states cleared below; a failure
                    // leaves every entity with its pending changes.
                    ctx.SaveChanges();

                    configEmpresa.AcceptChanges();
                    configUG.ForEach(x => x.AcceptChanges());
                    configImpuestos.ForEach(x => x.AcceptChanges());
                    configTC.ForEach(x => x.AcceptChanges());
                    configMovCaja.ForEach(x => x.AcceptChanges());
                    configMPago.ForEach(x => x.AcceptChanges());
                    configV.ForEach(x => x.AcceptChanges());
                    configCGGral.ForEach(x => x.AcceptChanges());
                    sucursales.ForEach(x => x.AcceptChanges());

                }
            }
            catch (Exception ex)
            {
                // Unlike the single-entity saves, no entity is passed to the handler here.
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns the cash payment type through FacturacionCommonMgr, using the shared lookup
        /// pattern of GetContext, a manager and DisposeIfNeeded.
        /// </summary>
        public TipoMedioPago GetTipoMedioPagoEfectivo(QueryHelper qHelper = null)
        {
            var ctx = this.GetContext(qHelper);
            try
            {
                FacturacionCommonMgr fcMgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return fcMgr.GetTipoMedioPagoEfectivo();
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Same lookup pattern as the cash type, returning the cheque payment type.
        /// </summary>
        public TipoMedioPago GetTipoMedioPagoCheque(QueryHelper qHelper = null)
        {
            var ctx = this.GetContext(qHelper);
            try
            {
                FacturacionCommonMgr fcMgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return fcMgr.GetTipoMedioPagoCheque();
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Same lookup pattern, returning the credit card payment type.
        /// </summary>
        public TipoMedioPago GetTipoMedioPagoTarjetaCredito(QueryHelper qHelper = null)
        {
            var ctx = this.GetContext(qHelper);
            try
            {
                FacturacionCommonMgr fcMgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return fcMgr.GetTipoMedioPagoTarjetaCredito();
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Same lookup pattern, returning the loyalty card payment type.
        /// </summary>
        public TipoMedioPago GetTipoMedioPagoTarjetaFidelizacion(QueryHelper qHelper = null)
        {
            var ctx = this.GetContext(qHelper);
            try
            {
                FacturacionCommonMgr fcMgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return fcMgr.GetTipoMedioPagoTarjetaFidelizacion();
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Same lookup pattern, returning the voucher payment type.
        /// </summary>
        public TipoMedioPago GetTipoMedioPagoVale(QueryHelper qHelper = null)
        {
            var ctx = this.GetContext(qHelper);
            try
            {
                FacturacionCommonMgr fcMgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return fcMgr.GetTipoMedioPagoVale();
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Same lookup pattern, but returns the list from GetTiposMediosPagoExternos instead of a
        /// single type.
        /// </summary>
        public List<TipoMedioPago> GetTiposMediosPagoExternos(QueryHelper qHelper = null)
        {
            var ctx = this.GetContext(qHelper);
            try
            {
                FacturacionCommonMgr fcMgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return fcMgr.GetTiposMediosPagoExternos();
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Same lookup pattern, returning the cash-movement type from
        /// GetTipoMovimientoCajaCompensasionMedioPago.
        /// </summary>
        public TipoMovimientoCaja GetTipoMovimientoCajaCompensasionMedioPago(QueryHelper qHelper = null)
        {
            var ctx = this.GetContext(qHelper);
            try
            {
                FacturacionCommonMgr fcMgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return fcMgr.GetTipoMovimientoCajaCompensasionMedioPago();
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Same lookup pattern, returning the cash-movement type from
        /// GetTipoMovimientoCajaCompensasionMoneda.
        /// </summary>
        public TipoMovimientoCaja GetTipoMovimientoCajaCompensasionMoneda(QueryHelper qHelper = null)
        {
            var ctx = this.GetContext(qHelper);
            try
            {
                FacturacionCommonMgr fcMgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return fcMgr.GetTipoMovimientoCajaCompensasionMoneda();
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Uses ConfiguracionCommonMgr instead of FacturacionCommonMgr and passes includeBorrados
        /// through unchanged.
        /// </summary>
        public List<Banco> GetBancos(bool includeBorrados = false, QueryHelper qHelper = null)
        {
            var ctx = this.GetContext(qHelper);
            try
            {
                ConfiguracionCommonMgr cfgMgr = new ConfiguracionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return cfgMgr.GetBancos(includeBorrados);
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }

        }

        /// <summary>
        /// Same save sequence as SaveDataImportFormat: AcceptChanges is called only after a
        /// successful SaveChanges, and the bank is passed to the error handler.
        /// </summary>
        public void SaveBanco(Banco e)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    context.ApplyChanges(e);

                    context.SaveChanges();

                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// Loads the bank by ID from EmptyBancoSet in a new context, deletes it and saves. A
        /// missing ID raises EntityNotFoundException, which is passed to the handler like any other
        /// failure.
        /// </summary>
        public void DeleteBanco(EntityID<Banco> e)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext())
                {
                    Banco itemAEliminar = context.EmptyBancoSet.Where(x => x.IDBanco == e.ID).FirstOrDefault();
                    if (itemAEliminar == null)
                        throw new EntityNotFoundException(typeof(Banco), e.ID);

                    context.DeleteObject(itemAEliminar);

                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Always opens its own context, with no qHelper, and disposes it when the using block
        /// ends. All filters are passed unchanged to DocumentoCommonMgr.GetControlFormularios.
        /// </summary>
        public List<VWControlFormularios> GetControlFormularios(EntityID<Sucursal> sucursal
                                                                         , EntityID<FormularioNumerador> formulario
                                                                         , DateTime? fechaDesde
                                                                         , DateTime? fechaHasta
                                                                         , String seriePreImp
                                                                         , long? numeroPreImpDesde
                                                                         , long? numeroPreImpHasta)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    DocumentoCommonMgr docCommonMgr = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    return docCommonMgr.GetControlFormularios(sucursal, formulario, fechaDesde, fechaHasta, seriePreImp, numeroPreImpDesde, numeroPreImpHasta);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
    }
}
