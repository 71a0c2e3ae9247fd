using System;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using MileLio.Common.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Los cupones de descuento que se dan a los clientes (por ejemplo al actualizar su mail), su reporte y su envío por mail.
    /// </summary>
    public partial class CuponesMgr : BLManager
    {
        public const int DiasVencimientoPorDefecto = 30;

        public CuponesMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }

        /// <summary>
        /// El cupón de descuento (parámetro CUPON_MAIL_DESCUENTO, en %) que gana el cliente al actualizar su mail, que
        /// vence a los CUPON_MAIL_DIAS_VENCIMIENTO días (30 si no está dado), con su reporte.
        /// </summary>
        public Tuple<CuponPromo, XtraReport> GenerarCuponDescuentoActualizacionMail(ClienteFinalRetail cliente)
        {
            if (cliente == null)
                throw new ArgumentNullException("cliente");
            long idCliente = cliente.IDCliente;

            var cfg = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal);
            ISTEntity nivel = (ISTEntity)Sucursal ?? Empresa;
            ParametroInst descuento = cfg.GetValorParametro(nivel, ParametrosCodes.CUPON_MAIL_DESCUENTO, true);
            if (descuento == null || descuento.GetString().IsNullOrWhiteSpace())
                throw new BusinessException(ExceptionsMsgs.ParameterNotConfigured.FormatString(ParametrosCodes.CUPON_MAIL_DESCUENTO), ExceptionType.Configuration);
            ParametroInst dias = cfg.GetValorParametro(nivel, ParametrosCodes.CUPON_MAIL_DIAS_VENCIMIENTO, true);
            int diasVencimiento = dias == null || dias.GetString().IsNullOrWhiteSpace() ? DiasVencimientoPorDefecto : Convert.ToInt32(dias.GetString());
            double valorDto = Convert.ToDouble(descuento.GetString(), System.Globalization.CultureInfo.InvariantCulture);

            var cupon = new CuponPromo
            {
                IDCliente = idCliente,
                ValorDto = valorDto,
                Vencimiento = DateTime.Today.AddDays(diasVencimiento),
                IDSucursalEmision = Sucursal == null ? (long?)null : Sucursal.IDSucursal,
                IDUsuarioGeneracion = CallerUser.IDUsuario,
                TextoCupon = StringUtils.FormatString("{0}% de descuento por actualizar su mail", valorDto),
                MailEnviado = false,
                Cliente = Context.EmptyClienteSet.First(x => x.IDCliente == idCliente)
            };
            Context.AddObject("CUPON_PROMO", cupon);
            return Tuple.Create(cupon, CrearReporte(cupon));
        }

        /// <summary>
        /// El último cupón del cliente (o, sin cliente, del cliente con ese mail), con su reporte; null si no tiene.
        /// </summary>
        public Tuple<CuponPromo, XtraReport> GetUltimoCupon(EntityID<Cliente> idCliente, string mailCliente)
        {
            IQueryable<CuponPromo> query = Context.EmptyCuponPromoSet.Include(x => x.Cliente);
            if (idCliente != null)
                query = query.Where(x => x.IDCliente == idCliente.ID);
            else if (!mailCliente.IsNullOrWhiteSpace())
                query = query.Where(x => x.Cliente.Email == mailCliente);
            else
                throw new ArgumentNullException("idCliente");
            var cupon = query.OrderByDescending(x => x.IDCuponPromo).FirstOrDefault();
            return cupon == null ? null : Tuple.Create(cupon, CrearReporte(cupon));
        }

        /// <summary>
        /// Manda el cupón con su reporte (en PDF) al mail de su cliente; sin contexto, no graba nada.
        /// </summary>
        public bool EnviarCuponMail(CuponPromo cupon, XtraReport reporteCupon, MailConfig mailConfig, MailUtils.AsyncMailSendCompleted asyncCompleted)
        {
            if (cupon == null)
                throw new ArgumentNullException("cupon");
            if (cupon.Cliente == null || cupon.Cliente.Email.IsNullOrWhiteSpace())
                throw new BusinessException("El cliente del cupón no tiene mail", ExceptionType.ObjectValidation);
            byte[] pdf;
            using (var ms = new MemoryStream())
            {
                reporteCupon.ExportToPdf(ms);
                pdf = ms.ToArray();
            }
            string cuerpo = StringUtils.FormatString("{0}. Válido hasta el {1:dd/MM/yyyy}.", cupon.TextoCupon, cupon.Vencimiento);
            MailUtils.SendMailAsync(mailConfig, cupon.Cliente.Email, "Su cupón de descuento", cuerpo, pdf, "Cupon" + cupon.IDCuponPromo + ".pdf", asyncCompleted);
            return true;
        }

        private static XtraReport CrearReporte(CuponPromo cupon)
        {
            var reporte = new XtraReport { DataSource = new[] { cupon } };
            reporte.CreateDocument();
            return reporte;
        }
    }
}
