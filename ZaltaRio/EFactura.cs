using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using EFacturaFirmador;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace ZaltaRio
{
    /// <summary>
    /// Firma de CFE: pasa el documento a eFacturaRZ (la base Efactura) y lo firma con el Firmador.
    /// </summary>
    public class EFactura
    {
        private readonly int IDEmpresaFE;
        private readonly string MailEmisor;
        private readonly short CodSucursalDGI;
        private readonly string ConnectionString;
        private readonly string PathFirmador;
        private readonly string PathInstalador;
        private readonly string RUTEmpresa;
        private readonly bool UsarDemonioFirmador;
        private readonly bool EnviarLineasResumidas;
        private readonly bool EnviarRedondeoConIVA;

        /// <param name="connectionString">La base Efactura; si es vacía, la de la configuración (EfacturaConnectionString)</param>
        public EFactura(int IDEmpresaFE, string MailEmisor, short CodSucursalDGI, string connectionString, string PathFirmador, string PathInstalador,
            string RUTEmpresa, bool UsarDemonioFirmador, bool EnviarLineasResumidas, bool EnviarRedondeoConIVA)
        {
            this.IDEmpresaFE = IDEmpresaFE;
            this.MailEmisor = MailEmisor;
            this.CodSucursalDGI = CodSucursalDGI;
            this.ConnectionString = connectionString.IsNullOrWhiteSpace() ? Properties.Settings.Default.EfacturaConnectionString : connectionString;
            this.PathFirmador = PathFirmador;
            this.PathInstalador = PathInstalador;
            this.RUTEmpresa = RUTEmpresa;
            this.UsarDemonioFirmador = UsarDemonioFirmador;
            this.EnviarLineasResumidas = EnviarLineasResumidas;
            this.EnviarRedondeoConIVA = EnviarRedondeoConIVA;
        }

        /// <summary>
        /// Genera el CFE del documento, lo guarda en eFacturaRZ y lo firma.
        /// </summary>
        public RetornoFirmaFactura FirmarFactura(IDocumentoSelectionData documento)
        {
            EfacturaRZ_DataSet ds = EfacturaDataSetGenerator.CreateDataSet(IDEmpresaFE, MailEmisor, CodSucursalDGI, ConnectionString, PathFirmador, PathInstalador,
                RUTEmpresa, UsarDemonioFirmador, EnviarLineasResumidas, EnviarRedondeoConIVA, documento);
            EfacturaRZ_DataSet.FEFacturaRow cabezal = ds.FEFactura[0];
            BaseEfactura.Guardar(ConnectionString, cabezal.EmpresaId, cabezal.FECabId, ds);

            ResultadoFirma firma = new Firmador(PathFirmador, ConnectionString).Firmar(cabezal.EmpresaId, cabezal.FECabId);
            if (!firma.Firmado)
                throw new BusinessException(StringUtils.FormatString("No se pudo firmar el documento {0}: {1}", documento.ID, firma.Error), ExceptionType.Error);

            return new RetornoFirmaFactura
            {
                TipoCFE = firma.TipoCFE,
                Serie = firma.Serie,
                NumeroLong = firma.Numero,
                CodSeguridad = firma.CodSeguridad,
                NumeroAutorizacionCAE = firma.NroAutorizacionCAE,
                Inicio_CAE = firma.CAEDesde,
                Fin_CAE = firma.CAEHasta,
                Vencimiento_CAE = firma.VencimientoCAE,
                Hora_Firmado = firma.HoraFirmado,
                Estado = EstadoCFE.Firmado,
                URL_QR = firma.UrlQR,
                XML_GENERADO = firma.Xml
            };
        }

        /// <summary>
        /// El estado del CFE del documento en eFacturaRZ; null si no está.
        /// </summary>
        public EstadoCFE? GetEstadoFactura(long idDocumento)
        {
            var doc = BaseEfactura.Obtener(ConnectionString, IDEmpresaFE, idDocumento);
            return doc == null ? (EstadoCFE?)null : (EstadoCFE)doc.Estado;
        }

        /// <summary>
        /// Elimina el CFE del documento en eFacturaRZ: lo marca Eliminado, o borra sus filas si borradoFisico.
        /// </summary>
        public void DeleteFactura(long idDocumento, bool borradoFisico)
        {
            if (borradoFisico)
                BaseEfactura.Borrar(ConnectionString, IDEmpresaFE, idDocumento);
            else
            {
                var doc = BaseEfactura.Obtener(ConnectionString, IDEmpresaFE, idDocumento);
                if (doc != null)
                    doc.Estado = (int)EstadoCFE.Eliminado;
            }
        }

        /// <summary>
        /// El tipo de CFE: e-Remito (181) o e-Remito de Exportación (124); e-Factura de Exportación (121, nota de crédito 122);
        /// e-Factura (111, nota de crédito 112) si el receptor tiene RUT; si no, e-Ticket (101, nota de crédito 102).
        /// </summary>
        /// <param name="esFacturaVenta">true para un remito (así lo llaman los generadores y la numeración de CAE)</param>
        public static short GetTipoCFE(bool esFacturaVenta, ModoTipoDocumento tipoDocumentoModo, bool esDevolucion, string rut)
        {
            bool esExportacion = tipoDocumentoModo == ModoTipoDocumento.Exportación || tipoDocumentoModo == ModoTipoDocumento.ExportaciónAsimilado;
            if (esFacturaVenta)
                return (short)(esExportacion ? 124 : 181);
            if (esExportacion)
                return (short)(esDevolucion ? 122 : 121);
            if (rut.IsNotNullOrWhiteSpace())
                return (short)(esDevolucion ? 112 : 111);
            return (short)(esDevolucion ? 102 : 101);
        }

        /// <summary>
        /// El código ISO de dos letras del país, por su nombre en español, inglés o su idioma; "99" (otro) si no se conoce.
        /// </summary>
        public static string GetCodigoPais(string pais)
        {
            string nombre = Normalizar(pais);
            string codigo;
            if (nombre.Length == 0)
                return "99";
            if (NombresEnEspanol.TryGetValue(nombre, out codigo))
                return codigo;
            var region = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                .Select(c => { try { return new RegionInfo(c.Name); } catch { return null; } })
                .FirstOrDefault(r => r != null && (Normalizar(r.EnglishName) == nombre || Normalizar(r.NativeName) == nombre || Normalizar(r.DisplayName) == nombre
                    || r.TwoLetterISORegionName.Equals(nombre, StringComparison.OrdinalIgnoreCase)));
            return region == null ? "99" : region.TwoLetterISORegionName;
        }

        private static readonly Dictionary<string, string> NombresEnEspanol = new Dictionary<string, string>
        {
            { "ESPANA", "ES" }, { "ESTADOS UNIDOS", "US" }, { "ALEMANIA", "DE" }, { "FRANCIA", "FR" }, { "REINO UNIDO", "GB" }, { "JAPON", "JP" }
        };

        private static string Normalizar(string texto)
        {
            if (texto == null)
                return "";
            var sinAcentos = texto.Trim().Normalize(NormalizationForm.FormD).Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark);
            return new string(sinAcentos.ToArray()).Normalize(NormalizationForm.FormC).ToUpperInvariant();
        }
    }
}
