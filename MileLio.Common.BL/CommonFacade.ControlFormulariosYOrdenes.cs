using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MileLio.Commons;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Utils;
using MileLio.Entities;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Data.Entity.Core.Objects;
using ObjectContext = System.Data.Entity.Core.Objects.ObjectContext;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        #region Services - Control de Formularios 

        public void RenumararFormularios(List<MileLio.Entities.VWControlFormularios> forms, List<MileLio.Entities.VWControlFormularios> anulacionesRemoved)
        {
            try
            {
                if (!forms.Any() && !anulacionesRemoved.Any())
                    return;

                using (MileLioEntities context = CreateNewContext())
                {
                    if (context.Connection.State != System.Data.ConnectionState.Open)
                        context.Connection.Open();

                    using (var conTransaction = context.Connection.BeginTransaction())
                    {
                        if (forms.Any())
                        {
                            var formsDocNormalID = forms.Where(x => x.TipoRegistro == TipoRegistroControl.Normal).Select(x => x.IDDocFormularioOAnulacion).ToList();
                            var doc = context.EmptyDocumentoFormularioSet.Where(x => formsDocNormalID.Contains(x.IDDocumentoFormulario)).ToList();
                            var doc3 = context.EmptyDocumentoFormularioSet.Include(x => x.Documento.TipoDocumento).Where(x => formsDocNormalID.Contains(x.IDDocumentoFormulario) && x.Documento.TipoDocumento.tModo != 0).ToList();
                            foreach (var f in doc)
                            {
                                var unificado = forms.Where(x => x.TipoRegistro == TipoRegistroControl.Normal && x.IDDocFormularioOAnulacion == f.IDDocumentoFormulario).FirstOrDefault();
                                if (unificado == null)
                                    continue;
                                f.StartTracking();
                                f.Renumerando = true;
                                f.SeriePreImp = unificado.SeriePreImpresa;
                                f.NumeroPreImp = unificado.NumeroPreImpreso;
                                context.ApplyChanges(f);

                                var documento = doc3.Where(x => x.IDDocumentoFormulario == f.IDDocumentoFormulario).FirstOrDefault();
                                if (documento != null)
                                {
                                    var doc1 = documento.Documento;
                                    doc1.StartTracking();
                                    doc1.Renumerando = true;
                                    doc1.Dato4 = "FACTURA_MANUAL";
                                    doc1.SerieInterna = unificado.SeriePreImpresa;
                                    doc1.NumeroInterno = unificado.NumeroPreImpreso;
                                    context.ApplyChanges(doc1);
                                }
                            }
                            context.SaveChanges();
                            //Bajamos el comentario Renumerando a los que se que trackearon, para que no se crucen datos con lo que sigue debajo,
                            //las lineas siguientes llaman al AceptarChanges del doc, y el de AnulacionDocFormulario, y se que se estaban
                            //trackeando por que vinieron por esta linea de codigo.
                            doc3.ForEach(x =>
                            {
                                //Entendemos que deacuerdo al codigo hasta arriba, el documento siempre va a estar trackeado, ya que solo
                                //se llama AcceptChanges cuando este sea != de null
                                if (x.Documento != null)
                                {
                                    x.Documento.AcceptChanges();
                                }
                            });

                            foreach (var f in doc)
                            {
                                //en el caso que coincida el track especial de que se esta eliminando el track del documento, 
                                //aca se obtiene igual, ya que es a propósito para reemplazar desde abajo
                                var unificado = forms.Where(x => x.TipoRegistro == TipoRegistroControl.Normal && x.IDDocFormularioOAnulacion == f.IDDocumentoFormulario).FirstOrDefault();
                                //Si no se encuentra en la lista de unificados es que no se esta renumerando..entonces no se toca.
                                if (unificado == null)
                                    continue;

                                //El accept changes marca el el changetracking como null y en los metodos de UpdateDocTracking() y otros
                                //se pregunta o se accede aesta variable de changetracking.
                                //si no llamo antes al start tracking explota, entonces es por eso que llamo al start tracking para reinicializar la clase
                                //justo antes de reemplazar los cambios y al momento de hacer el SaveChanges por un ApplyChanges
                                f.AcceptChanges();
                                f.StartTracking();
                                f.Renumerando = false;
                                context.ApplyChanges(f);

                                var dc = doc3.Where(x => x.IDDocumentoFormulario == f.IDDocumentoFormulario);
                                var documento = dc.Select(x => x.Documento).FirstOrDefault();
                                if (documento != null)
                                {
                                    documento.StartTracking();
                                    documento.Renumerando = false;
                                    documento.Dato4 = null;
                                    context.ApplyChanges(documento);
                                }
                            }
                            context.SaveChanges();
                            var formsAnulacionesIds = forms.Where(x => x.TipoRegistro == TipoRegistroControl.Anulacion).Select(x => x.IDDocFormularioOAnulacion).ToList();
                            var anulaciones =
                                context.EmptyAnulacionFormularioSet.Where(x => formsAnulacionesIds.Contains(x.IDAnulacionFormulario)).ToList();
                            foreach (var f in anulaciones)
                            {
                                var unificado =
                                    forms.Where(x => x.TipoRegistro == TipoRegistroControl.Anulacion && x.IDDocFormularioOAnulacion == f.IDAnulacionFormulario).FirstOrDefault();
                                if (unificado == null)
                                    continue;
                                f.StartTracking();
                                f.FechaHora = unificado.FechaImpresion.Value;
                                context.ApplyChanges(f);
                            }
                            context.SaveChanges();
                        }

                        if (anulacionesRemoved.Any())
                        {
                            foreach (var anulacion in anulacionesRemoved)
                            {
                                var anulacionForm = context.EmptyAnulacionFormularioSet.Where(x => x.IDAnulacionFormulario == anulacion.IDDocFormularioOAnulacion).FirstOrDefault();
                                if (anulacionForm != null)
                                    context.DeleteObject(anulacionForm);
                            }
                            context.SaveChanges();
                        }
                        conTransaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Control Ordenes

        public List<OrdenSelectionData> GetOrdenesByFilter(EntityID<Orden> ordenID, TipoOrden? tipoOrden, bool soloAbiertas = false, EntityID<Proveedor> proveedor = null, EntityID<Cliente> cliente = null, EntityID<Sucursal> sucursal = null, DateTime? ordenDesde = null, DateTime? ordenHasta = null)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var mgr = new StockCommonMgr(context, CallerUser, Empresa, Sucursal);
                    return mgr.GetOrdenesByFilter(ordenID, tipoOrden, soloAbiertas, proveedor, cliente, sucursal, ordenDesde, ordenHasta);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public List<OrdenEntregaParcialSelectionData> GetOrdenEntregasParcialesByFilter(TipoOrden tipoOrden, bool MostrarAbiertas, EntityID<Proveedor> proveedor, EntityID<Cliente> cliente, EntityID<Sucursal> sucursal, DateTime? ordenDesde, DateTime? ordenHasta)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var mgr = new StockCommonMgr(context, CallerUser, Empresa, Sucursal);
                    return mgr.GetOrdenEntregasParcialesByFilter(tipoOrden, MostrarAbiertas, proveedor, cliente, sucursal, ordenDesde, ordenHasta);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion
    }
}
