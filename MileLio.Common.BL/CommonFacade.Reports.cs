using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Model;
using MileLio.Entities;
using MileLio.Reports.Models;
using System;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Xml.Serialization;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        #region Recibo

        /// <summary>
        /// Imprime el recibo.
        /// </summary>
        /// <param name="reciboID">Id del recibo</param>
        /// <param name="idPos">Id del POS donde se emite.</param>
        /// <param name="tipoConexion">Si es de tipo WCF o local</param>
        public void PrintRecibo(EntityID<Recibo> reciboID, long idPos, MileLio.Commons.Utils.TipoConexion tipoConexion)
        {
            try
            {                
                if (reciboID == null)
                    throw new ArgumentNullException("idRecibo");

                long idRecibo;
                idRecibo = reciboID.ID;

                string conStr;
                if (tipoConexion == Commons.Utils.TipoConexion.WCF)
                    conStr = GetMainServerConnectionString();
                else
                    conStr = null;

                using (MileLioEntities ctx = CreateNewContext(conStr))
                {
                    if (ctx.Connection.State != ConnectionState.Open)
                        ctx.Connection.Open();

                    

                    DocumentoCommonMgr docMgr = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    FacturacionCommonMgr factMgr = new FacturacionCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                    // Obtenemos los datos del recibo y del cobro.
                    var recibo = factMgr.GetRecibosByFilter(reciboID).FirstOrDefault();

                    if (recibo == null)
                        throw new EntityNotFoundException(typeof(Recibo), idRecibo);

                    if (recibo.ClienteID != null)
                    {
                        var saldoPorSucursales = factMgr.GetSaldoClientePorSucursal(new EntityID<Cliente>(recibo.ClienteID.Value));
                        recibo.SaldosPorSucursal = saldoPorSucursales.ToList();
                    }

                    recibo.LogoSucursal = ctx.SucursalSet.Where(x=>x.IDSucursal ==recibo.IDSucursal).Select(x => x.ImagenReportes.Img).FirstOrDefault();

                    // Buscamos el tipo de documento del documento.
                    var tipoDocumento = ctx.EmptyTipoDocumentoSet
                        .Single(x => x.IDTipoDocumento == recibo.IDTipoDocumento);
                    if (tipoDocumento.ModoImpresion != ModoImpresion.Interna)
                        throw new BusinessException(
                            string.Format(Messages.ConfiguracionImpresoras_TipoDocNotConfiguredForPrinting, 
                            tipoDocumento.Nombre), ExceptionType.Warning);
                    
                    // Leemos los valores del numerador anteriores a comenzar la impresión para poder comparar
                    // contra lo que va a tomar.
                    SucursalNumeradorDoc snd = null;
                    if (tipoConexion == Commons.Utils.TipoConexion.WCF)
                    {
                        using (var emptyCtx = CreateEmptyContext())
                        {
                            snd = new DocumentoCommonMgr(emptyCtx, CallerUser, Empresa, Sucursal)
                                .GetSucursalNumeradorDocumento(tipoDocumento.GetEntityID());
                        }
                    }

                    using (var trans = ctx.Connection.BeginTransaction())
                    {
                        // Si se leyó el numerador de la base local, copiamos sus valores internos
                        // al numerador de la base principal.
                        SucursalNumeradorDoc clonRemSnd = null;
                        if (snd != null)
                        {
                            clonRemSnd = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                                .GetSucursalNumeradorDocumento(tipoDocumento.GetEntityID());
                            clonRemSnd.SerieInt = snd.SerieInt;
                            clonRemSnd.NumeroInt = snd.NumeroInt;
                            ctx.SaveChanges();
                        }

                        // Preparamos el documento para ser impreso.
                        var model = docMgr.PreparePrintDocument(
                            new EntityID<Documento>(idRecibo), tipoDocumento.GetEntityID(), new EntityID<POS>( 
                            idPos ), recibo.DocumentosPagos.Count);

                        ctx.SaveChanges();

                        var actValuesQ = ctx.EmptyDocumentoSet
                            .Where(x => x.IDDocumento == idRecibo)
                            .Select(x => new { Serie = x.SerieInterna, Numero = x.NumeroInterno, 
                                FechaDocumento = x.FechaDocumento, FechaImpresion = x.FechaImpresion });
                        var actValues = actValuesQ.FirstOrDefault();

                        recibo.SerieInterna = actValues.Serie;
                        recibo.NumeroInterno = actValues.Numero;
                        recibo.FechaDocumento = actValues.FechaDocumento;
                        recibo.FechaImpresion = actValues.FechaImpresion;
                        
                        
                        // Mostramos el cuadro de diálogo del reporte y lo mandamos a la impresora que corresponda.
                        docMgr.RealPrintDocument(recibo, tipoDocumento, model);

                        // Si se trabaja contra el servidor principal, actualizamos los numeradores de la base local.
                        if (tipoConexion == Commons.Utils.TipoConexion.WCF)
                        {
                            // Leemos el numerador actualizado.
                            clonRemSnd = new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                                .GetSucursalNumeradorDocumento(tipoDocumento.GetEntityID());
                            

                            using (var emptyCtx = CreateEmptyContext())
                            {
                                // Leemos el numerador de la base local.
                                snd = new DocumentoCommonMgr(emptyCtx, CallerUser, Empresa, Sucursal)
                                    .GetSucursalNumeradorDocumento(tipoDocumento.GetEntityID());

                                // Modificamos el numerador de la base local con los valores
                                // que tomó la impresión.
                                snd.StartTracking();
                                snd.SerieInt = actValues.Serie;
                                snd.NumeroInt = actValues.Numero;
                                // Guardamos.
                                emptyCtx.SaveChanges();
                            }
                        }

                        trans.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                throw MileLio.Common.BL.Utils.BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion        
        
    }
}
