using System;

using DevExpress.XtraReports.UI;

using MileLio.Entities;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Utils;
using MileLio.Commons.Interfaces;
using MileLio.Commons;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Managers comunes para ser consumidos por otras capas.
    /// </summary>
    public partial class CommonFacade
    {
        #region Propiedades


        #endregion

        #region Configuraciones y Seguridad

        /// <param name="idUsuario">Identificador del Usuario a obtener su puesto</param>
        public TipoEmpleado GetPuestoActualEmpleado(EntityID<Usuario> idUsuario,
            EntityID<Sucursal> idSucursal = null, QueryHelper qHelper = null)
        {
            MileLioEntities context = this.GetContext(qHelper);
            try
            {
                if (idSucursal == null) idSucursal = IDsHelper.GetEntityID(this.Sucursal);
                if (idSucursal == null) throw new ArgumentNullException("idSucursal");

                SeguridadCommonMgr mgr = new SeguridadCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);

                return mgr.GetPuestoEmpleado(idUsuario, idSucursal, DateTime.Now);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// Obtiene el Valor de un Parametro para una Entidad especifica
        /// </summary>
        /// <param name="entity">Entidad para la que buscamos el Parámetro</param>
        /// <param name="codParametro">Codigo del Parámetro a Buscar</param>
        /// <param name="recursivo">true para incluir en la búsqueda los niveles de jerarquía superiores, false en caso contrario</param>
        /// <returns>Valor del Parametro</returns>
        public ParametroInst GetValorParametro(ISTEntity entity, string codParametro, bool recursivo, QueryHelper qHelper = null)
        {
            MileLioEntities context = this.GetContext(qHelper);
            try
            {
                ConfiguracionCommonMgr mgr = new ConfiguracionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);

                return mgr.GetValorParametro(entity, codParametro, recursivo);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// Obtiene el Valor de un Parámetro
        /// </summary>
        /// <param name="param">Parametro a Buscar</param>
        /// <param name="entity">En caso de que null -> Global, de lo contrario se usan los Valores de la Entidad</param>
        /// <param name="recursivo">true para incluir en la búsqueda los niveles de jerarquía superiores, false en caso contrario</param>
        /// <returns>Valor del Param</returns>
        public ParametroInst GetValorParametro(Parametro param, ISTEntity entity, bool recursivo)
        {
            try
            {
                ConfiguracionCommonMgr mgr = new ConfiguracionCommonMgr(null, this.CallerUser, this.Empresa, this.Sucursal);
                return mgr.GetValorParametro(param, entity, recursivo);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion
        #region facturación

        public FacturaSelectionData PrintFactura(long idFactura, EntityID<POS> idPos, bool callIShopping = false)
        {
            try
            {
                FacturaSelectionData factura = null;
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    if (context.Connection.State != System.Data.ConnectionState.Open) context.Connection.Open();

                    LogHelper.LogFacturacionMessage("Conectando a la base de datos para obtener la factura a Imprimir");

                    using (System.Data.Common.DbTransaction transaction = context.Connection.BeginTransaction())
                    {
                        factura = this.PrintFacturaPrivate(context, idFactura, idPos, callIShopping);

                        transaction.Commit();
                    }
                }

                return factura;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion
    }
}
