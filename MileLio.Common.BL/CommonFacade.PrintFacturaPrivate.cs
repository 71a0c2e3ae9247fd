/*
 * Prints a stored invoice for a point of sale and returns its selection data, filled with the
 * series, number and dates assigned while printing. It loads the invoice, checks that its document
 * type can be printed and, for fiscal types, has not been printed yet, then finds the local
 * printer mapping for that type and POS. It then takes one of three paths: electronic (CFE) types
 * get a signature, custom implementations may print and return the number themselves, and all
 * others go through PreparePrintDocument. After saving, it reloads numbering from the database,
 * fills in linked vouchers, optionally runs the after-invoice interface and appends its reply to
 * the observations, and finally sends the document to the printer unless it was already printed or
 * is manual.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using MileLio.Common.BL;
using MileLio.Common.BL.Model;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Common.BL.ParamObjects;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        protected FacturaSelectionData PrintFacturaPrivate(MileLioEntities ctx, long idFactura, EntityID<POS> idPos, bool callIShopping = false)
        {
            // A zero id is rejected as an argument error before any lookup; a nonzero id with no
            // invoice ends in EntityNotFoundException below.
            if (idFactura == 0)
                throw new ArgumentNullException("idFactura");

            DocumentoCommonMgr docMgr = new DocumentoCommonMgr(ctx, this.CallerUser, Empresa, Sucursal);
            ConfiguracionCommonMgr confMgr = new ConfiguracionCommonMgr(ctx, this.CallerUser, Empresa, Sucursal);

            var fcMgr = new FacturacionCommonMgr(ctx, this.CallerUser, Empresa, Sucursal);
            
            FacturaSelectionData facturaSel = fcMgr.GetFactura(new EntityID<Factura>(idFactura))
                ?? 
                throw new EntityNotFoundException(typeof(Factura), idFactura);

            LogHelper.LogFacturacionMessage("Factura Obtenida");

            // The ModoImpresion, EsCFE and Fiscal settings of this type decide every branch that
            // follows.
            var tipoDoc = (from x in ctx.EmptyTipoDocumentoSet where x.IDTipoDocumento == facturaSel.IDTipoDocumento select x).SingleOrDefault();

            // A type left on the default print mode is refused unless it is CFE, because the CFE
            // path below signs the document instead of printing it through a mode.
            if (tipoDoc.ModoImpresion == default(ModoImpresion) && !tipoDoc.EsCFE)
                throw new BusinessException(
                    string.Format(Messages.ConfiguracionImpresoras_TipoDocNotConfiguredForPrinting, tipoDoc.Nombre)
                    , ExceptionType.Warning);

            // Fiscal documents print only once, and a stored FechaImpresion marks them as printed;
            // non-fiscal types may be reprinted.
            if (facturaSel.FechaImpresion != null && tipoDoc.Fiscal)
            {
                throw new BusinessException(
                    string.Format(Messages.ImpresionDocumento_DocumentoYaImpreso
                    , tipoDoc.Nombre)
                    , ExceptionType.Warning);                
            }

            ConfiguracionCommonMgr configMgr = new ConfiguracionCommonMgr(ctx, this.CallerUser, Empresa, Sucursal);
            MapeoImpresoraLocal mapeoImprLocal = configMgr.FindMapeoImpresoraLocal(tipoDoc.GetEntityID(), idPos);

            // A missing mapping for this type and POS is raised as an error, not a warning like
            // the checks above.
            if(mapeoImprLocal == null)
                throw new BusinessException(
                    string.Format(Messages.BadPrinterConfiguration_MapeoNotFound, tipoDoc.Nombre)
                    , ExceptionType.Error);

            Imprimible impl = null;

            if (tipoDoc.EsCFE)
            {
                // On the CFE path PreparePrintDocument is not called and impl stays null, so
                // RealPrintDocument still runs at the end unless the invoice is manual.
                facturaSel.CFEData = GenerarFirmaDocumento(ctx, facturaSel, idPos, docMgr, confMgr, tipoDoc);
            }
            else if (mapeoImprLocal.IsImpresionCustomizada)
            {
                impl = GetImprimible(mapeoImprLocal.ImplImprimible.Value);

                // A null result means no implementation could be loaded for the configured value.
                if (impl == null)
                {
                    throw new BusinessException(StringUtils.FormatString(Messages.ImpresionDocumento_Customizada_DLLImplNotFound, mapeoImprLocal.ImplImprimible.Value)
                        , ExceptionType.Warning);
                }

                // Implementations with this flag print the invoice themselves and return its
                // series and number, and the final RealPrintDocument call is skipped for them.
                if (impl.PrintFacturaRetornaNroFactura)
                {
                    POS pos = ctx.EmptyPOSSet.Where(x => x.IDPOS == idPos.ID).First();
                    RetornoPrintFactura impFact = null;
                    List<string> footer = confMgr.GetFacturaFooterLines();
                    // The POS fiscal number is passed to PrintFactura, so a POS without one cannot
                    // print here.
                    if (!pos.NumeroFiscal.HasValue)
                    {
                        throw new BusinessException(ExceptionsMsgs.ImpresionFiscal_NumeroFiscalPosNull
                        , ExceptionType.Error);
                    }
                    impFact = impl.PrintFactura(facturaSel
                        , 0, ""
                        , footer
                        , pos.NumeroFiscal.Value
                        , mapeoImprLocal.GetParamsImpresora());
                    // The series and number returned by the printer go into PreparePrintDocument,
                    // so the stored document carries the printer's numbering; the returned mapping
                    // replaces the one found earlier.
                    mapeoImprLocal = docMgr.PreparePrintDocument(new EntityID<Documento>(idFactura)
                        , tipoDoc.GetEntityID()
                        , idPos
                        , facturaSel.CantLineas
                        , null
                        , impFact.Serie
                        , impFact.NumeroLong
                    );

                    // Setting the preprinted series here makes it non-null whenever the printer
                    // returned a series, so the database reload below is skipped.
                    facturaSel.NumeroPreImpresoFormVia1 = facturaSel.NumeroInterno = impFact.NumeroLong;
                    facturaSel.SeriePreImpresaFormVia1 = facturaSel.SerieInterna = impFact.Serie;
                    facturaSel.FechaImpresion = DateTime.Now;


                }
                else
                {
                    // Without the flag, PreparePrintDocument assigns the numbering itself and the
                    // actual printing happens at the end through RealPrintDocument.
                    mapeoImprLocal = docMgr.PreparePrintDocument(new EntityID<Documento>(idFactura)
                        , tipoDoc.GetEntityID()
                        , idPos
                        , facturaSel.CantLineas
                    );
                }
            }
            else
            {
                LogHelper.LogFacturacionMessage( StringUtils.FormatString("Invocando a: PreparePrintDocument {0}", tipoDoc.Nombre));
                mapeoImprLocal = docMgr.PreparePrintDocument(new EntityID<Documento>(idFactura)
                    , tipoDoc.GetEntityID()
                    , idPos
                    , facturaSel.CantLineas
                );
                LogHelper.LogFacturacionMessage(StringUtils.FormatString("Fin: PreparePrintDocument {0}", tipoDoc.Nombre));
            }

            LogHelper.LogFacturacionMessage("Inicio: Save Changes");
            // Preparation changes must be saved before the numbering is reread from the database
            // and before the optional interface call.
            ctx.SaveChanges();
            LogHelper.LogFacturacionMessage("FIN: SaveChanges");

            // When no series came from the printer path, the values assigned during preparation
            // are read back from the stored document and its first form; with no form, the
            // preprinted fields stay null.
            if (facturaSel.SeriePreImpresaFormVia1 == null)
            {
                var tmpFact = ctx.EmptyDocumentoSet.Where(x => x.IDDocumento == idFactura).Select(x =>
                            new
                            {
                                x.SerieInterna,
                                x.NumeroInterno,
                                x.FechaDocumento,
                                x.FechaImpresion,
                                Formulario = x.Formularios.FirstOrDefault(),
                                
                            }
                        ).FirstOrDefault();
                facturaSel.SerieInterna = tmpFact.SerieInterna;
                facturaSel.NumeroInterno = tmpFact.NumeroInterno;
                facturaSel.SeriePreImpresaFormVia1 = tmpFact.Formulario?.SeriePreImp;
                facturaSel.NumeroPreImpresoFormVia1 = tmpFact.Formulario?.NumeroPreImp;
                facturaSel.FechaDocumento = tmpFact.FechaDocumento;
                facturaSel.FechaImpresion = tmpFact.FechaImpresion;
            }


            if (facturaSel.ValeAutoGenerado != null)
            {
                // Single throws unless exactly one voucher row matches, so a linked voucher must
                // exist.
                SerieNumero vArtAutoSerNum = ctx.EmptyValeSet.Where(x => x.IDDocumento == facturaSel.ValeAutoGenerado.ID).Select(x => new SerieNumero { Serie = x.SerieInterna, Numero = x.NumeroInterno }).Single();
                facturaSel.ValeAutoGenerado.SerieInternaVale = vArtAutoSerNum.Serie;
                facturaSel.ValeAutoGenerado.NumeroInternoVale = vArtAutoSerNum.Numero;
            }

            if (facturaSel.ValeVendido != null)
            {
                SerieNumero vArtVendProdSerNum = ctx.EmptyValeSet.Where(x => x.IDDocumento == facturaSel.ValeVendido.ID).Select(x => new SerieNumero { Serie = x.SerieInterna, Numero = x.NumeroInterno }).Single();
                facturaSel.ValeVendido.SerieInternaVale = vArtVendProdSerNum.Serie;
                facturaSel.ValeVendido.NumeroInternoVale = vArtVendProdSerNum.Numero;
            }

            if (callIShopping)
            {
                string iShopReturnedString = null;
                // A failure in the interface call does not abort printing; the exception is turned
                // into the marker text "ERROR IFAZ", which is then stored like any other reply.
                try
                {
                    iShopReturnedString = fcMgr.ExecuteAfterFactura(facturaSel, throwException: false);
                }
                catch (Exception)
                {
                    iShopReturnedString = "ERROR IFAZ";
                }

                // A non-blank reply is appended both to the stored invoice and to the returned
                // data, with a newline only when text already exists; for example, "Pago ok" plus
                // the reply "X" becomes "Pago ok", a newline, then "X".
                if (!StringUtils.IsNullOrWhiteSpace(iShopReturnedString))
                {                 
                    Factura factDB = ctx.EmptyFacturaSet
                        .Where(x => x.IDDocumento == idFactura)
                        .First();

                    // Tracking starts before the change so that ApplyChanges records the updated
                    // Observaciones.
                    factDB.StartTracking();

                    if (!StringUtils.IsNullOrWhiteSpace(factDB.Observaciones)) factDB.Observaciones += Environment.NewLine;
                    factDB.Observaciones += iShopReturnedString;

                    if (!StringUtils.IsNullOrWhiteSpace(facturaSel.Observaciones)) facturaSel.Observaciones += Environment.NewLine;
                    facturaSel.Observaciones += iShopReturnedString;

                    ctx.ApplyChanges(factDB);

                    ctx.SaveChanges();
                }
            }

            // The physical print runs only for non-manual invoices that a number-returning
            // implementation has not already printed.
            if (!facturaSel.Manual && (impl == null || !impl.PrintFacturaRetornaNroFactura))
            {
                docMgr.RealPrintDocument(facturaSel, tipoDoc, mapeoImprLocal);
            }

            return facturaSel;
        }
    }
}
