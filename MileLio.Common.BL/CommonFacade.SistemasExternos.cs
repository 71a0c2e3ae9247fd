/*
 * Exposes business operations that each get a data context, hand the work to a manager or a query,
 * and send any failure through the shared exception handler. The Facebook methods read from the
 * Graph API whether and when a customer liked the page, plus the customer's name and picture.
 * LoadClienteSistemasExternosProperties turns a found like date into an external property on the
 * customer. The fingerprint, fiscal-form and purchasing-flag methods each open their own context,
 * which is disposed on exit, and the writing methods call SaveChanges only after the manager call
 * returns. GetEstadisticaCliente instead gets its context from GetContext with the optional query
 * helper, and DisposeIfNeeded handles its disposal.
 */
using MileLio.Common.BL.ParamObjects;
using MileLio.Common.BL.Utils;
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Net.Cache;
using Facebook;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        #region Connections with sistemas externos


        public Tuple<string, Uri, DateTime?> GetFacebookUser(string userId)
        {
            var fb = GetFacebookClient();
            try
            {
                // Asks for the user's like of the page and requests only its creation time. An
                // empty data array means no like was found, so createdTime stays null.
                dynamic likes = fb.Get(string.Format("{0}/likes/{1}?fields=created_time", userId, pageID));
                JsonArray data = likes.data;
                DateTime? createdTime = null;
                if (data != null && data.Count != 0)
                {
                    var time = likes.data[0].created_time;

                    DateTime aux = DateTime.Today;

                    // A time that cannot be parsed still counts as a like: the date falls back to
                    // today, so the result keeps a value and callers still treat the user as a
                    // follower.
                    if (DateTime.TryParse(time, out aux))
                        createdTime = aux;
                    else
                        createdTime = DateTime.Today;
                }

                // A second request reads the name and the picture; the URL sits nested under
                // picture.data.url.
                dynamic user = fb.Get(userId + "?fields=picture,name");
                string url = user.picture.data.url;

                return new Tuple<string, Uri, DateTime?>(user.name, new Uri(url), createdTime);
            }
            catch (Exception e)
            {
                // Any SDK, dynamic-binding or URI failure is converted by the handler and
                // rethrown.
                throw Utils.BLExceptionHandler.HandleException(e);
            }
        }

        public Tuple<int, Uri> GetPageInfo(string userId)
        {
            var fb = GetFacebookClient();
            try
            {
                dynamic likes = fb.Get("me?fields=likes");
                dynamic picture = fb.Get("me?fields=picture");
                string url = picture.picture.data.url;

                return new Tuple<int, Uri>(likes.likes, new Uri(url));
            }
            catch (Exception e)
            {
                throw Utils.BLExceptionHandler.HandleException(e);
            }
        }

        public void LoadClienteSistemasExternosProperties(Factura factura)
        {
            // Only a customer with at least one external account reaches the Facebook lookup; an
            // invoice with a null customer is skipped.
            if (factura.Cliente != null && factura.Cliente.CuentasSistExterno.Any())
            {
                LoadClienteSistemasExternosProperties(factura.Cliente);
            }
        }


        public void LoadClienteSistemasExternosProperties(Cliente cliente, List<CuentaCliente> cuentas = null)
        {
            try
            {
                // When no account list is passed, the customer's own external accounts are read.
                // Only the first account is looked up, whichever comes first.
                if (cuentas == null)
                    cuentas = cliente.CuentasSistExterno.ToList();

                if (!cuentas.Any())
                    return;

                var cuenta = cuentas[0];

                Tuple<string, Uri, DateTime?> face = GetFacebookUser(cuenta.IdentificadorExterno);

                // Only a dated like produces the page_fan property, and the text of that date
                // becomes its Resultado.
                if(face != null && face.Item3.HasValue)
                {
                    var propiedadFB = new PropiedadExternaFactura()
                                       {
                                           IDSistema = 4,
                                           Propiedad = "page_fan",
                                           Autorizado = true,
                                           Resultado = face.Item3.ToString(),
                                       };

                    // The ContainsPropiedadExterna check stops a repeated load for the same
                    // customer from adding the property a second time, as far as that check treats
                    // the two properties as equal.
                    if (!cliente.ContainsPropiedadExterna(propiedadFB))
                        cliente.AddPropiedadExterna(propiedadFB);
                }

            }
            catch (Exception e)
            {
                // Every failure here, including one GetFacebookUser has already converted, is
                // wrapped again as a generic BusinessException. Only the original message text is
                // carried over.
                throw new BusinessException("Error de conección con Facebook: " + e.Message, ExceptionType.Generica);
            }
        }
        #endregion

        public void SaveFingerPrint(EntityID<Usuario> usuario, byte[] registro, int finger)
        {
            try
            {
                // If the manager call throws, SaveChanges is never reached, so nothing is written
                // for that fingerprint.
                using (var ct = CreateNewContext())
                {
                    new SeguridadCommonMgr(ct, CallerUser, Empresa, Sucursal).SaveFingerPrint(usuario, registro, finger);
                    ct.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        public void DeleteFingerPrint(EntityID<Usuario> usuario, int finger)
        {
            try
            {
                using (var ct = CreateNewContext())
                {
                    new SeguridadCommonMgr(ct, CallerUser, Empresa, Sucursal).DeleteFingerPrint(usuario, finger);
                    ct.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Because the method is static, it runs without a facade instance and uses an empty
        /// context; SeguridadCommonMgr does the matching.
        /// </summary>
        public static Usuario GetUsuarioByMinuteae(byte[] minuteae)
        {
            try
            {
                using (var ct = CreateEmptyContext())
                {
                    return SeguridadCommonMgr.GetUsuarioByMinuteae(ct, minuteae);
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        public bool GetModuloDeComprasHabilitado()
        {
            try
            {
                using (var ct = CreateNewContext())
                {
                    // The flag is looked up for the current branch and point of sale, and null is
                    // passed for either one when it is not set. A missing or blank value means
                    // disabled. Any text other than true or false makes bool.Parse throw, and that
                    // exception reaches the handler.
                    var valor = ct.GetPropiedadSucursal("PROPIEDAD_SUCURSAL_MODULO_COMPRAS_HABILITADO", Sucursal == null ? null : (long?)Sucursal.ID, Pos == null ? null : (long?)Pos.ID, true);
                    if (StringUtils.IsNullOrWhiteSpace(valor))
                        return false;
                    else
                        return bool.Parse(valor);
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        public EstadisticaCliente GetEstadisticaCliente(ClienteFinalRetail cliente, QueryHelper qHelper = null)
        {
            var ct = GetContext(qHelper, null, null);
            try
            {
                var clienteMgr = new ClienteCommonMgr(ct, CallerUser, Empresa, Sucursal);
                return clienteMgr.GetEstadisticaCliente(cliente);

            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ct);
            }
        }

        /// <summary>
        /// The target branch and nroFiscal go to the manager unchanged, and all the forms it
        /// creates are saved together in one SaveChanges call.
        /// </summary>
        public void CreateFormulariosFiscales(EntityID<Sucursal> sucursal, int nroFiscal){
            try
            {
                using (var ct = CreateNewContext())
                {
                    new DocumentoCommonMgr(ct, CallerUser, Empresa, Sucursal)
                        .CreateFormulariosFiscales(sucursal, nroFiscal);
                    ct.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        public List<CuentaContableSelectionData> GetCuentasContablesANetear(long idEmpresa)
        {
            try
            {
                using (var ct = CreateNewContext())
                {
                    // The projection runs inside the query, so only the code and name of this
                    // company's accounts flagged for netting are loaded. ToList runs the query
                    // before the context is disposed.
                    return ct.EmptyCuentaContableSet
                        .Where(X => X.IDEmpresa == idEmpresa && X.NetearCuenta == true)
                        .Select(x => new CuentaContableSelectionData()
                        {
                            Codigo = x.Codigo,
                            Nombre = x.Nombre
                        }).ToList();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }
    }
}
