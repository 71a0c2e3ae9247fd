// Stand-in for the e-invoice signer program (installed at PathFirmador, outside the product): it signs a
// document kept in its Efactura database: takes the next number of a current CAE of its CFE type (or the
// series and number of a manual document), computes a security code from the document's XML and leaves
// the document signed (state 1), keeping the result. Without a current CAE it refuses.
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;

namespace EFacturaFirmador
{
    public class ResultadoFirma
    {
        public bool Firmado { get; set; }
        public string Error { get; set; }
        public short TipoCFE { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string CodSeguridad { get; set; }
        public long NroAutorizacionCAE { get; set; }
        public long CAEDesde { get; set; }
        public long CAEHasta { get; set; }
        public DateTime VencimientoCAE { get; set; }
        public DateTime HoraFirmado { get; set; }
        public string UrlQR { get; set; }
        public string Xml { get; set; }
    }

    public class Firmador
    {
        public const int EstadoFirmado = 1;

        public string Path { get; private set; }
        public string ConnectionString { get; private set; }

        public Firmador(string path, string connectionString)
        {
            Path = path;
            ConnectionString = connectionString;
        }

        public ResultadoFirma Firmar(int empresaId, long feCabId)
        {
            var doc = BaseEfactura.Obtener(ConnectionString, empresaId, feCabId);
            if (doc == null)
                return new ResultadoFirma { Error = "No existe el documento " + feCabId + " de la empresa " + empresaId };
            DataRow cab = doc.Datos.Tables["FEFactura"].Rows[0];
            var res = new ResultadoFirma { TipoCFE = (short)cab["FEIDDocTipoCFE"], HoraFirmado = DateTime.Now, Xml = doc.Datos.GetXml() };
            if (!cab.IsNull("FEIDDocSerie"))
            {
                res.Serie = (string)cab["FEIDDocSerie"];
                res.Numero = (long)cab["FEIDDocNro"];
            }
            else
            {
                var cae = BaseEfactura.GetCAEVigente(ConnectionString, empresaId, res.TipoCFE, res.HoraFirmado);
                if (cae == null)
                    return new ResultadoFirma { Error = "No hay un CAE vigente para el tipo de CFE " + res.TipoCFE };
                cae.UltimoUsado = cae.UltimoUsado == 0 ? cae.Desde : cae.UltimoUsado + 1;
                res.Serie = cae.Serie;
                res.Numero = cae.UltimoUsado;
                res.NroAutorizacionCAE = cae.NroAutorizacion;
                res.CAEDesde = cae.Desde;
                res.CAEHasta = cae.Hasta;
                res.VencimientoCAE = cae.Vencimiento;
            }
            using (var sha = SHA1.Create())
                res.CodSeguridad = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(res.Xml))).Substring(0, 6);
            res.UrlQR = string.Format("https://www.efactura.dgi.gub.uy/consultaQR/cfe?{0},{1},{2},{3},{4},{5:dd/MM/yyyy},{6}",
                cab["FEEMIRUCEmisor"], res.TipoCFE, res.Serie, res.Numero, cab["FETOTMntTotal"], cab["FEIDDocFchEmis"], res.CodSeguridad);
            res.Firmado = true;
            doc.Estado = EstadoFirmado;
            doc.Firma = res;
            return res;
        }
    }
}
